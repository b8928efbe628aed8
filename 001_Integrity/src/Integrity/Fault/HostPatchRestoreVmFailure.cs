/*
 * Adds no state to RemediateFailure. The protected serialization constructor lets the base rebuild
 * the message and inner exception when an instance is deserialized.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchRestoreVmFailure : RemediateFailure
{
	protected internal HostPatchRestoreVmFailure()
	{
	}

	public HostPatchRestoreVmFailure(string message)
		: base(message)
	{
	}

	protected HostPatchRestoreVmFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchRestoreVmFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
