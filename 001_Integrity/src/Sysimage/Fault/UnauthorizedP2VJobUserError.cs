/*
 * Serializable fault derived from P2VJobManagerError rather than UfaFault, so it can be handled as
 * that error type; callers create it from a message string.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Sysimage.Fault
{
	[Serializable]
	[VmodlVersion("sysimage.version.version1")]
	public class UnauthorizedP2VJobUserError : P2VJobManagerError
	{
		protected internal UnauthorizedP2VJobUserError()
		{
		}

		public UnauthorizedP2VJobUserError(string message) : base(message)
		{
		}

		protected UnauthorizedP2VJobUserError(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Deserialization rebuilds this type here, and the stored data is read entirely by
		/// P2VJobManagerError.
		/// </summary>
		protected UnauthorizedP2VJobUserError(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
