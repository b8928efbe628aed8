/*
 * Serializable fault type derived from UfaFault and tagged with a VmodlVersion string; outside
 * this assembly and its subclasses, only the message constructor can create it.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class UnableToGetComputerSpec : UfaFault
	{
		protected internal UnableToGetComputerSpec()
		{
		}

		public UnableToGetComputerSpec(string message) : base(message)
		{
		}

		protected UnableToGetComputerSpec(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Deserialization builds the fault through this constructor, passing the stored data up to
		/// UfaFault.
		/// </summary>
		protected UnableToGetComputerSpec(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
