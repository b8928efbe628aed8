/*
 * Marker subclass of RemediateFailure with no members beyond its constructors. The message
 * constructor is public, while the inner-exception and serialization constructors are protected
 * and the empty one is protected internal.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchPxeRebootSkipFailure : RemediateFailure
{
	protected internal HostPatchPxeRebootSkipFailure()
	{
	}

	public HostPatchPxeRebootSkipFailure(string message)
		: base(message)
	{
	}

	protected HostPatchPxeRebootSkipFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchPxeRebootSkipFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
