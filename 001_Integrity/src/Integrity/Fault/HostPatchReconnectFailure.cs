/*
 * Distinct RemediateFailure subtype, so handlers can tell this case apart by type alone. Its
 * constructors add nothing; outside the assembly only the message form is callable.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchReconnectFailure : RemediateFailure
{
	protected internal HostPatchReconnectFailure()
	{
	}

	public HostPatchReconnectFailure(string message)
		: base(message)
	{
	}

	protected HostPatchReconnectFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchReconnectFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
