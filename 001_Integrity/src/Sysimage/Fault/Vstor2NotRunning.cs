/*
 * Fault type derived from UfaFault, serializable and version-tagged, with no state of its own; the
 * public message constructor is the only way to create it from outside.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class Vstor2NotRunning : UfaFault
	{
		protected internal Vstor2NotRunning()
		{
		}

		public Vstor2NotRunning(string message) : base(message)
		{
		}

		protected Vstor2NotRunning(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Needed for deserialization, which passes the stored data on to UfaFault.
		/// </summary>
		protected Vstor2NotRunning(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
