/*
 * Remediation fault that adds an optional host string to what RemediateFailure carries. Code
 * outside the assembly can build it only from a message, and every constructor just forwards to
 * the base.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class ClusterRemediationPrecheckFailure : RemediateFailure
{
	protected string mHost;

	/// <summary>
	/// Host is stored straight in the protected mHost field, so subclasses share it. The setter
	/// accepts any value, null included, without validation.
	/// </summary>
	[FilteredAs("host")]
	[Optional]
	public string Host
	{
		get
		{
			return mHost;
		}
		set
		{
			mHost = value;
		}
	}

	protected internal ClusterRemediationPrecheckFailure()
	{
	}

	public ClusterRemediationPrecheckFailure(string message)
		: base(message)
	{
	}

	protected ClusterRemediationPrecheckFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected ClusterRemediationPrecheckFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
