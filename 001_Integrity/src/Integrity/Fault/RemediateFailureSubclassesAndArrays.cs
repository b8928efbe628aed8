/*
 * Defines two remediation failure types that carry extra data, plus typed list wrappers over
 * ArrayObject for them and for a set of other fault types. IncompatibleBaselineFault adds a Vm
 * string and HostUpgradeNoSpaceOnDatastore adds an optional integer RequiredSpace; both pass each
 * constructor's arguments straight to RemediateFailure. Every wrapper follows one pattern:
 * constructors, an implicit conversion from a plain typed array, a get-only indexer that casts
 * what GetElement returns, and Append, Insert and Remove overloads that accept only the element
 * type before calling the base. The wrappers hold no state of their own, so storage, ordering and
 * index bounds are entirely ArrayObject's concern.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using VirtualInfrastructure;

#pragma warning disable 109

namespace Integrity.Fault {
	/// <summary>
	/// Remediation failure that adds one field, Vm; message, inner exception and serialized state
	/// are all handled by RemediateFailure.
	/// </summary>
	[Serializable()]
	[VmodlVersion("integrity.version.version1")]
	public class IncompatibleBaselineFault : RemediateFailure
	{
		/// <summary>
		/// The attribute gives the wire name "vm"; the setter stores whatever it receives, null
		/// included, with no check.
		/// </summary>
		[FilteredAs("vm")]
		public string Vm
		{
			get
			{
				return mVm;
			}
			set
			{
				mVm = value;
			}
		}
		/// <summary>
		/// Starts as the empty string rather than null, so a fault built from a message alone
		/// reports "" for Vm until something assigns it.
		/// </summary>
		protected string mVm = "";

		/// <summary>
		/// Visible only inside the assembly and to subclasses; outside code must use the message
		/// constructor.
		/// </summary>
		protected internal IncompatibleBaselineFault()
		{ }

		public IncompatibleBaselineFault(string message) : base(message) { }

		protected IncompatibleBaselineFault(string message, Exception inner) : base(message, inner) { }

		/// <summary>
		/// Deserialization constructor of the serializable-exception pattern; it only forwards info
		/// and context to RemediateFailure.
		/// </summary>
		protected IncompatibleBaselineFault(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	
	/// <summary>
	/// Typed list of IncompatibleBaselineFault; it declares no fields and only narrows
	/// ArrayObject's signatures to this element type.
	/// </summary>
	[Serializable()]
	public class IncompatibleBaselineFaultArray : ArrayObject
	{
		public IncompatibleBaselineFaultArray() { }

		/// <summary>
		/// The capacity is forwarded unchanged, so what happens on a negative value is decided by
		/// ArrayObject.
		/// </summary>
		public IncompatibleBaselineFaultArray(int capacity) : base(capacity) { }

		public IncompatibleBaselineFaultArray(IncompatibleBaselineFault[] c) : base(c) { }

		/// <summary>
		/// Lets a plain array be used where the wrapper is expected, e.g.
		/// IncompatibleBaselineFaultArray a = new IncompatibleBaselineFault[2]; runs the array
		/// constructor above.
		/// </summary>
		public static implicit operator IncompatibleBaselineFaultArray (IncompatibleBaselineFault[] rhs)
	    {
			return new IncompatibleBaselineFaultArray(rhs);
		}

		/// <summary>
		/// Get-only: to replace an element, Remove it and Insert the new one at the same position.
		/// </summary>
		public IncompatibleBaselineFault this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if the stored element is of an
				// unrelated type; a null element comes back as null.
				return((IncompatibleBaselineFault)GetElement(index));
			}
		}

		/// <summary>
		/// Only IncompatibleBaselineFault values compile here, which keeps the cast in the indexer
		/// valid for items added through this method.
		/// </summary>
		public void Append(IncompatibleBaselineFault item)
		{
			base.Append(item);
		}

		/// <summary>
		/// The position comes first and the element second, the same order the base call uses.
		/// </summary>
		public void Insert(int index, IncompatibleBaselineFault val)
		{
			base.Insert(index, val);
		}

		/// <summary>
		/// Which element is removed when the same item is present more than once is decided by the
		/// base Remove.
		/// </summary>
		public void Remove(IncompatibleBaselineFault item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Same wrapper pattern for HostUpgradeIncompatibleHardware; only the element type differs from
	/// the class above.
	/// </summary>
	[Serializable()]
	public class HostUpgradeIncompatibleHardwareArray : ArrayObject
	{
		public HostUpgradeIncompatibleHardwareArray() { }

		public HostUpgradeIncompatibleHardwareArray(int capacity) : base(capacity) { }

		public HostUpgradeIncompatibleHardwareArray(HostUpgradeIncompatibleHardware[] c) : base(c) { }

		/// <summary>
		/// The conversion builds a new wrapper through the array constructor, so a null array
		/// reaches ArrayObject as null.
		/// </summary>
		public static implicit operator HostUpgradeIncompatibleHardwareArray (HostUpgradeIncompatibleHardware[] rhs)
	    {
			return new HostUpgradeIncompatibleHardwareArray(rhs);
		}

		public HostUpgradeIncompatibleHardware this[int index]
		{
			get
			{
				// Index checking is not done here; an out-of-range index is handled by GetElement.
				return((HostUpgradeIncompatibleHardware)GetElement(index));
			}
		}

		public void Append(HostUpgradeIncompatibleHardware item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeIncompatibleHardware val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeIncompatibleHardware item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeIncompatibleSoftwareConfig elements, built on the same ArrayObject
	/// calls as the other wrappers.
	/// </summary>
	[Serializable()]
	public class HostUpgradeIncompatibleSoftwareConfigArray : ArrayObject
	{
		public HostUpgradeIncompatibleSoftwareConfigArray() { }

		public HostUpgradeIncompatibleSoftwareConfigArray(int capacity) : base(capacity) { }

		public HostUpgradeIncompatibleSoftwareConfigArray(HostUpgradeIncompatibleSoftwareConfig[] c) : base(c) { }

		public static implicit operator HostUpgradeIncompatibleSoftwareConfigArray (HostUpgradeIncompatibleSoftwareConfig[] rhs)
	    {
			return new HostUpgradeIncompatibleSoftwareConfigArray(rhs);
		}

		public HostUpgradeIncompatibleSoftwareConfig this[int index]
		{
			get
			{
				// Casts the base element to HostUpgradeIncompatibleSoftwareConfig; the indexer has
				// no setter.
				return((HostUpgradeIncompatibleSoftwareConfig)GetElement(index));
			}
		}

		public void Append(HostUpgradeIncompatibleSoftwareConfig item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeIncompatibleSoftwareConfig val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeIncompatibleSoftwareConfig item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Remediation failure whose only added data is RequiredSpace, an integer that may be absent.
	/// </summary>
	[Serializable()]
	[VmodlVersion("integrity.version.version1")]
	public class HostUpgradeNoSpaceOnDatastore : RemediateFailure
	{
		/// <summary>
		/// Marked optional and typed Nullable&lt;int&gt;: null means no value was given, which
		/// stays distinct from 0.
		/// </summary>
		[FilteredAs("requiredSpace")]
	    [Optional()]
		public Nullable<int> RequiredSpace
		{
			get
			{
				return mRequiredSpace;
			}
			set
			{
				mRequiredSpace = value;
			}
		}
		/// <summary>
		/// default(Nullable&lt;int&gt;) is null, so RequiredSpace reads null until it is set.
		/// </summary>
		protected Nullable<int> mRequiredSpace = default(Nullable<int>);

		/// <summary>
		/// As with IncompatibleBaselineFault, the parameterless form is limited to the assembly and
		/// subclasses.
		/// </summary>
		protected internal HostUpgradeNoSpaceOnDatastore()
		{ }

		public HostUpgradeNoSpaceOnDatastore(string message) : base(message) { }

		protected HostUpgradeNoSpaceOnDatastore(string message, Exception inner) : base(message, inner) { }

		protected HostUpgradeNoSpaceOnDatastore(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	
	/// <summary>
	/// Typed list of HostUpgradeNoSpaceOnDatastore; reading an element returns its RequiredSpace
	/// unchanged, null included.
	/// </summary>
	[Serializable()]
	public class HostUpgradeNoSpaceOnDatastoreArray : ArrayObject
	{
		public HostUpgradeNoSpaceOnDatastoreArray() { }

		public HostUpgradeNoSpaceOnDatastoreArray(int capacity) : base(capacity) { }

		public HostUpgradeNoSpaceOnDatastoreArray(HostUpgradeNoSpaceOnDatastore[] c) : base(c) { }

		/// <summary>
		/// For example, assigning a three-element HostUpgradeNoSpaceOnDatastore[] to a variable of
		/// this type wraps those three elements through the constructor.
		/// </summary>
		public static implicit operator HostUpgradeNoSpaceOnDatastoreArray (HostUpgradeNoSpaceOnDatastore[] rhs)
	    {
			return new HostUpgradeNoSpaceOnDatastoreArray(rhs);
		}

		public HostUpgradeNoSpaceOnDatastore this[int index]
		{
			get
			{
				return((HostUpgradeNoSpaceOnDatastore)GetElement(index));
			}
		}

		public void Append(HostUpgradeNoSpaceOnDatastore item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeNoSpaceOnDatastore val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeNoSpaceOnDatastore item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeNoRolledBack, a different element type from HostUpgradeRolledBack
	/// further down.
	/// </summary>
	[Serializable()]
	public class HostUpgradeNoRolledBackArray : ArrayObject
	{
		public HostUpgradeNoRolledBackArray() { }

		public HostUpgradeNoRolledBackArray(int capacity) : base(capacity) { }

		public HostUpgradeNoRolledBackArray(HostUpgradeNoRolledBack[] c) : base(c) { }

		public static implicit operator HostUpgradeNoRolledBackArray (HostUpgradeNoRolledBack[] rhs)
	    {
			return new HostUpgradeNoRolledBackArray(rhs);
		}

		public HostUpgradeNoRolledBack this[int index]
		{
			get
			{
				// A HostUpgradeRolledBack stored here by other means would fail this cast unless
				// it is also a HostUpgradeNoRolledBack.
				return((HostUpgradeNoRolledBack)GetElement(index));
			}
		}

		public void Append(HostUpgradeNoRolledBack item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeNoRolledBack val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeNoRolledBack item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeRebootFailure elements, following the same pattern.
	/// </summary>
	[Serializable()]
	public class HostUpgradeRebootFailureArray : ArrayObject
	{
		public HostUpgradeRebootFailureArray() { }

		public HostUpgradeRebootFailureArray(int capacity) : base(capacity) { }

		public HostUpgradeRebootFailureArray(HostUpgradeRebootFailure[] c) : base(c) { }

		public static implicit operator HostUpgradeRebootFailureArray (HostUpgradeRebootFailure[] rhs)
	    {
			return new HostUpgradeRebootFailureArray(rhs);
		}

		public HostUpgradeRebootFailure this[int index]
		{
			get
			{
				return((HostUpgradeRebootFailure)GetElement(index));
			}
		}

		public void Append(HostUpgradeRebootFailure item)
		{
			base.Append(item);
		}

		/// <summary>
		/// Inserting at a given index leaves the position rules and any shifting of later elements
		/// to the base Insert.
		/// </summary>
		public void Insert(int index, HostUpgradeRebootFailure val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeRebootFailure item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeRolledBack; do not confuse it with HostUpgradeNoRolledBackArray
	/// above.
	/// </summary>
	[Serializable()]
	public class HostUpgradeRolledBackArray : ArrayObject
	{
		public HostUpgradeRolledBackArray() { }

		public HostUpgradeRolledBackArray(int capacity) : base(capacity) { }

		public HostUpgradeRolledBackArray(HostUpgradeRolledBack[] c) : base(c) { }

		public static implicit operator HostUpgradeRolledBackArray (HostUpgradeRolledBack[] rhs)
	    {
			return new HostUpgradeRolledBackArray(rhs);
		}

		public HostUpgradeRolledBack this[int index]
		{
			get
			{
				return((HostUpgradeRolledBack)GetElement(index));
			}
		}

		public void Append(HostUpgradeRolledBack item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeRolledBack val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeRolledBack item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeRunScriptFailure elements.
	/// </summary>
	[Serializable()]
	public class HostUpgradeRunScriptFailureArray : ArrayObject
	{
		public HostUpgradeRunScriptFailureArray() { }

		public HostUpgradeRunScriptFailureArray(int capacity) : base(capacity) { }

		public HostUpgradeRunScriptFailureArray(HostUpgradeRunScriptFailure[] c) : base(c) { }

		public static implicit operator HostUpgradeRunScriptFailureArray (HostUpgradeRunScriptFailure[] rhs)
	    {
			return new HostUpgradeRunScriptFailureArray(rhs);
		}

		public HostUpgradeRunScriptFailure this[int index]
		{
			get
			{
				return((HostUpgradeRunScriptFailure)GetElement(index));
			}
		}

		/// <summary>
		/// Narrows Append to HostUpgradeRunScriptFailure so the indexer's cast holds for every
		/// element added this way.
		/// </summary>
		public void Append(HostUpgradeRunScriptFailure item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeRunScriptFailure val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeRunScriptFailure item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeStageFailure elements.
	/// </summary>
	[Serializable()]
	public class HostUpgradeStageFailureArray : ArrayObject
	{
		public HostUpgradeStageFailureArray() { }

		public HostUpgradeStageFailureArray(int capacity) : base(capacity) { }

		public HostUpgradeStageFailureArray(HostUpgradeStageFailure[] c) : base(c) { }

		public static implicit operator HostUpgradeStageFailureArray (HostUpgradeStageFailure[] rhs)
	    {
			return new HostUpgradeStageFailureArray(rhs);
		}

		public HostUpgradeStageFailure this[int index]
		{
			get
			{
				return((HostUpgradeStageFailure)GetElement(index));
			}
		}

		public void Append(HostUpgradeStageFailure item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeStageFailure val)
		{
			// Forwards index and element unchanged to the base Insert.
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeStageFailure item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeTimeout elements.
	/// </summary>
	[Serializable()]
	public class HostUpgradeTimeoutArray : ArrayObject
	{
		public HostUpgradeTimeoutArray() { }

		public HostUpgradeTimeoutArray(int capacity) : base(capacity) { }

		public HostUpgradeTimeoutArray(HostUpgradeTimeout[] c) : base(c) { }

		public static implicit operator HostUpgradeTimeoutArray (HostUpgradeTimeout[] rhs)
	    {
			return new HostUpgradeTimeoutArray(rhs);
		}

		public HostUpgradeTimeout this[int index]
		{
			get
			{
				// Returns the element at index cast to HostUpgradeTimeout; no copy is made here.
				return((HostUpgradeTimeout)GetElement(index));
			}
		}

		public void Append(HostUpgradeTimeout item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeTimeout val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeTimeout item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeUnexpectedHostVersion elements.
	/// </summary>
	[Serializable()]
	public class HostUpgradeUnexpectedHostVersionArray : ArrayObject
	{
		public HostUpgradeUnexpectedHostVersionArray() { }

		public HostUpgradeUnexpectedHostVersionArray(int capacity) : base(capacity) { }

		public HostUpgradeUnexpectedHostVersionArray(HostUpgradeUnexpectedHostVersion[] c) : base(c) { }

		public static implicit operator HostUpgradeUnexpectedHostVersionArray (HostUpgradeUnexpectedHostVersion[] rhs)
	    {
			return new HostUpgradeUnexpectedHostVersionArray(rhs);
		}

		public HostUpgradeUnexpectedHostVersion this[int index]
		{
			get
			{
				return((HostUpgradeUnexpectedHostVersion)GetElement(index));
			}
		}

		public void Append(HostUpgradeUnexpectedHostVersion item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeUnexpectedHostVersion val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeUnexpectedHostVersion item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeUnsupportedDatastore, the singular type, as opposed to
	/// HostUpgradeUnsuitableDatastores below.
	/// </summary>
	[Serializable()]
	public class HostUpgradeUnsupportedDatastoreArray : ArrayObject
	{
		public HostUpgradeUnsupportedDatastoreArray() { }

		public HostUpgradeUnsupportedDatastoreArray(int capacity) : base(capacity) { }

		public HostUpgradeUnsupportedDatastoreArray(HostUpgradeUnsupportedDatastore[] c) : base(c) { }

		public static implicit operator HostUpgradeUnsupportedDatastoreArray (HostUpgradeUnsupportedDatastore[] rhs)
	    {
			return new HostUpgradeUnsupportedDatastoreArray(rhs);
		}

		public HostUpgradeUnsupportedDatastore this[int index]
		{
			get
			{
				return((HostUpgradeUnsupportedDatastore)GetElement(index));
			}
		}

		public void Append(HostUpgradeUnsupportedDatastore item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeUnsupportedDatastore val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeUnsupportedDatastore item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for HostUpgradeUnsuitableDatastores; the element type name is plural, but each
	/// element is one object of that type.
	/// </summary>
	[Serializable()]
	public class HostUpgradeUnsuitableDatastoresArray : ArrayObject
	{
		public HostUpgradeUnsuitableDatastoresArray() { }

		public HostUpgradeUnsuitableDatastoresArray(int capacity) : base(capacity) { }

		public HostUpgradeUnsuitableDatastoresArray(HostUpgradeUnsuitableDatastores[] c) : base(c) { }

		public static implicit operator HostUpgradeUnsuitableDatastoresArray (HostUpgradeUnsuitableDatastores[] rhs)
	    {
			return new HostUpgradeUnsuitableDatastoresArray(rhs);
		}

		public HostUpgradeUnsuitableDatastores this[int index]
		{
			get
			{
				return((HostUpgradeUnsuitableDatastores)GetElement(index));
			}
		}

		public void Append(HostUpgradeUnsuitableDatastores item)
		{
			base.Append(item);
		}

		public void Insert(int index, HostUpgradeUnsuitableDatastores val)
		{
			base.Insert(index, val);
		}

		public void Remove(HostUpgradeUnsuitableDatastores item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for MultipleBaselinesAttached elements.
	/// </summary>
	[Serializable()]
	public class MultipleBaselinesAttachedArray : ArrayObject
	{
		public MultipleBaselinesAttachedArray() { }

		public MultipleBaselinesAttachedArray(int capacity) : base(capacity) { }

		public MultipleBaselinesAttachedArray(MultipleBaselinesAttached[] c) : base(c) { }

		public static implicit operator MultipleBaselinesAttachedArray (MultipleBaselinesAttached[] rhs)
	    {
			return new MultipleBaselinesAttachedArray(rhs);
		}

		public MultipleBaselinesAttached this[int index]
		{
			get
			{
				return((MultipleBaselinesAttached)GetElement(index));
			}
		}

		public void Append(MultipleBaselinesAttached item)
		{
			base.Append(item);
		}

		public void Insert(int index, MultipleBaselinesAttached val)
		{
			base.Insert(index, val);
		}

		public void Remove(MultipleBaselinesAttached item)
		{
			base.Remove(item);
		}
	}

	
	/// <summary>
	/// Wrapper for VMToolsNotInstalledOrUnmanagedFault, the last element type in this set.
	/// </summary>
	[Serializable()]
	public class VMToolsNotInstalledOrUnmanagedFaultArray : ArrayObject
	{
		public VMToolsNotInstalledOrUnmanagedFaultArray() { }

		public VMToolsNotInstalledOrUnmanagedFaultArray(int capacity) : base(capacity) { }

		public VMToolsNotInstalledOrUnmanagedFaultArray(VMToolsNotInstalledOrUnmanagedFault[] c) : base(c) { }

		public static implicit operator VMToolsNotInstalledOrUnmanagedFaultArray (VMToolsNotInstalledOrUnmanagedFault[] rhs)
	    {
			return new VMToolsNotInstalledOrUnmanagedFaultArray(rhs);
		}

		public VMToolsNotInstalledOrUnmanagedFault this[int index]
		{
			get
			{
				return((VMToolsNotInstalledOrUnmanagedFault)GetElement(index));
			}
		}

		public void Append(VMToolsNotInstalledOrUnmanagedFault item)
		{
			base.Append(item);
		}

		public void Insert(int index, VMToolsNotInstalledOrUnmanagedFault val)
		{
			base.Insert(index, val);
		}

		/// <summary>
		/// Like every Remove here, it accepts only the element type and leaves matching and removal
		/// to ArrayObject.
		/// </summary>
		public void Remove(VMToolsNotInstalledOrUnmanagedFault item)
		{
			base.Remove(item);
		}
	}
}
