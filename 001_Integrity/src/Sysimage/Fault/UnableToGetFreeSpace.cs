/*
 * Serializable UfaFault subclass carrying a VmodlVersion tag; code outside this assembly builds it
 * only through the public constructor that takes a message.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class UnableToGetFreeSpace : UfaFault
	{
		protected internal UnableToGetFreeSpace()
		{
		}

		public UnableToGetFreeSpace(string message) : base(message)
		{
		}

		protected UnableToGetFreeSpace(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Runtime deserialization calls this constructor; all restored state is handled by the
		/// base class.
		/// </summary>
		protected UnableToGetFreeSpace(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
