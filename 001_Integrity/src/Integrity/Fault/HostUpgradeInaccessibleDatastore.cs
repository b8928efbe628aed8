/*
 * Unlike most of its siblings, this name lacks a Failure or Fault suffix, yet it is still a plain
 * RemediateFailure subtype. It adds no fields, and each constructor forwards straight to the base.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostUpgradeInaccessibleDatastore : RemediateFailure
{
	protected internal HostUpgradeInaccessibleDatastore()
	{
	}

	public HostUpgradeInaccessibleDatastore(string message)
		: base(message)
	{
	}

	protected HostUpgradeInaccessibleDatastore(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostUpgradeInaccessibleDatastore(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
