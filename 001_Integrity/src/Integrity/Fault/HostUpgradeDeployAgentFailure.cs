/*
 * Marker fault: every constructor hands its arguments to RemediateFailure unchanged. Code outside
 * the assembly constructs it with a message only, because the inner-exception overload is
 * protected.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeDeployAgentFailure : RemediateFailure
{
	protected internal HostUpgradeDeployAgentFailure()
	{
	}

	public HostUpgradeDeployAgentFailure(string message)
		: base(message)
	{
	}

	protected HostUpgradeDeployAgentFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostUpgradeDeployAgentFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
