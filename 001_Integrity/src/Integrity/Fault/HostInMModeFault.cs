/*
 * Remediation fault with no fields of its own. Code outside the assembly can create it only from a
 * message, and each constructor passes its arguments straight to RemediateFailure.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostInMModeFault : RemediateFailure
{
	protected internal HostInMModeFault()
	{
	}

	public HostInMModeFault(string message)
		: base(message)
	{
	}

	protected HostInMModeFault(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostInMModeFault(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
