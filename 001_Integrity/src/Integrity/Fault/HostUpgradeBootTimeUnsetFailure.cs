/*
 * Subtype of RemediateFailure with no data of its own, carrying the same Serializable and
 * VmodlVersion version1 attributes as its sibling faults. Constructors only forward message, inner
 * exception or serialization data upward.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeBootTimeUnsetFailure : RemediateFailure
{
	protected internal HostUpgradeBootTimeUnsetFailure()
	{
	}

	public HostUpgradeBootTimeUnsetFailure(string message)
		: base(message)
	{
	}

	protected HostUpgradeBootTimeUnsetFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostUpgradeBootTimeUnsetFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
