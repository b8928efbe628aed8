/*
 * Stateless fault type derived from UfaFault, serializable and version-tagged; outside code
 * creates it with a message through the single public constructor.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class VmCreationFault : UfaFault
	{
		/// <summary>
		/// Only this assembly or subclasses can create the fault without a message.
		/// </summary>
		protected internal VmCreationFault()
		{
		}

		public VmCreationFault(string message) : base(message)
		{
		}

		protected VmCreationFault(string message, Exception inner) : base(message, inner)
		{
		}

		protected VmCreationFault(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
