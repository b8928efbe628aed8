/*
 * Provides a typed collection of HostPatchEnterMmodeFailure faults backed by ArrayObject. The
 * constructors and mutators forward to the base class, and the indexer casts each stored element
 * back to the fault type. Only the types differ from the base.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchEnterMmodeFailure
    /// </summary>
    [Serializable()]
    public class HostPatchEnterMmodeFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchEnterMmodeFailureArray()
        {
        }
        public HostPatchEnterMmodeFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchEnterMmodeFailureArray(HostPatchEnterMmodeFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// This operator makes HostPatchEnterMmodeFailure[] convertible to this collection
        /// implicitly, with no cast written at the call site.
        /// </summary>
        public static implicit operator HostPatchEnterMmodeFailureArray(HostPatchEnterMmodeFailure[] rhs)
        {
            return new HostPatchEnterMmodeFailureArray(rhs);
        }
        public new HostPatchEnterMmodeFailure this[int index]
        {
            get
            {
                // The base returns elements untyped, so this getter casts them, and an element of
                // another type throws InvalidCastException.
                return ((HostPatchEnterMmodeFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchEnterMmodeFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchEnterMmodeFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchEnterMmodeFailure item)
        {
            base.Remove(item);
        }
    }
}
