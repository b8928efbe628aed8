/*
 * RemediateFailure subtype that contributes only its type identity. The public constructor takes a
 * message, and the inner-exception, serialization and empty constructors are kept restricted.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeGrubUpdateFailure : RemediateFailure
{
	protected internal HostUpgradeGrubUpdateFailure()
	{
	}

	public HostUpgradeGrubUpdateFailure(string message)
		: base(message)
	{
	}

	protected HostUpgradeGrubUpdateFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostUpgradeGrubUpdateFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
