/*
 * Serializable fault derived from WindowsRegistryNotReadable, so it can be handled as that broader
 * fault; it adds no state and only forwards its constructors to the base.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class WindowsXPRegistryNotReadable : WindowsRegistryNotReadable
	{
		protected internal WindowsXPRegistryNotReadable()
		{
		}

		public WindowsXPRegistryNotReadable(string message) : base(message)
		{
		}

		protected WindowsXPRegistryNotReadable(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Deserialization rebuilds the fault here, with the stored data handled by
		/// WindowsRegistryNotReadable and the classes above it.
		/// </summary>
		protected WindowsXPRegistryNotReadable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
