/*
 * UfaFault subclass marked serializable and versioned with the same VmodlVersion string as its
 * siblings; it adds no state, only constructors forwarding to the base.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class UndoableVpcDiskNotSupported : UfaFault
	{
		protected internal UndoableVpcDiskNotSupported()
		{
		}

		public UndoableVpcDiskNotSupported(string message) : base(message)
		{
		}

		/// <summary>
		/// Derived types can use this constructor to keep an inner exception; from outside, only
		/// the message constructor is public.
		/// </summary>
		protected UndoableVpcDiskNotSupported(string message, Exception inner) : base(message, inner)
		{
		}

		protected UndoableVpcDiskNotSupported(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
