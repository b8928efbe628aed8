/*
 * Serializable UfaFault subclass with a VmodlVersion tag and no fields of its own; every
 * constructor forwards directly to the base class.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class UnknownFileSystem : UfaFault
	{
		protected internal UnknownFileSystem()
		{
		}

		public UnknownFileSystem(string message) : base(message)
		{
		}

		protected UnknownFileSystem(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Deserialization goes through this constructor, with the base class restoring all state.
		/// </summary>
		protected UnknownFileSystem(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
