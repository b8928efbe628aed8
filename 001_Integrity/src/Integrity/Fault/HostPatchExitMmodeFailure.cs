/*
 * Marker fault deriving from RemediateFailure, tagged Serializable and with a VmodlVersion of
 * version1. Every constructor only forwards to the base, and only the message overload is public.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchExitMmodeFailure : RemediateFailure
{
	protected internal HostPatchExitMmodeFailure()
	{
	}

	public HostPatchExitMmodeFailure(string message)
		: base(message)
	{
	}

	protected HostPatchExitMmodeFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchExitMmodeFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
