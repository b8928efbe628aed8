/*
 * Serializable UfaFault subclass tagged with a VmodlVersion string; it has no members beyond
 * constructors, each of which forwards unchanged to the base class.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class VmReconfigurationFault : UfaFault
	{
		protected internal VmReconfigurationFault()
		{
		}

		public VmReconfigurationFault(string message) : base(message)
		{
		}

		protected VmReconfigurationFault(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Deserialization calls this constructor, and UfaFault reads back every stored value.
		/// </summary>
		protected VmReconfigurationFault(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
