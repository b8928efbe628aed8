/*
 * Fault type whose only role is a distinct RemediateFailure subtype that callers can catch
 * separately. It adds no data, and all four constructors defer entirely to the base.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchRebootFailure : RemediateFailure
{
	protected internal HostPatchRebootFailure()
	{
	}

	public HostPatchRebootFailure(string message)
		: base(message)
	{
	}

	protected HostPatchRebootFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchRebootFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
