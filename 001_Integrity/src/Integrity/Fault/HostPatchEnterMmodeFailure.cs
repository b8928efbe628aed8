/*
 * Adds no state to RemediateFailure and only forwards constructor arguments to it. The public
 * overload takes a message; the empty, inner-exception and serialization overloads are limited to
 * subclasses or the assembly.
 */
using System;
using System.Runtime.Serialization;
using VirtualInfrastructure;

namespace Integrity.Fault;

[Serializable]
[VmodlVersion("integrity.version.version1")]
public class HostPatchEnterMmodeFailure : RemediateFailure
{
	protected internal HostPatchEnterMmodeFailure()
	{
	}

	public HostPatchEnterMmodeFailure(string message)
		: base(message)
	{
	}

	protected HostPatchEnterMmodeFailure(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected HostPatchEnterMmodeFailure(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
