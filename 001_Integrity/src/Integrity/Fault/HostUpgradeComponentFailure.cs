/*
 * Narrows RemediateFailure to a separate catchable type without extra fields. The empty
 * constructor is protected internal, so only this assembly or subclasses can create an instance
 * without a message.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeComponentFailure : RemediateFailure
{
	protected internal HostUpgradeComponentFailure()
	{
	}

	public HostUpgradeComponentFailure(string message)
		: base(message)
	{
	}

	protected HostUpgradeComponentFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostUpgradeComponentFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
