/*
 * Keeps an ordered, typed list of HostPatchPxeRebootSkipFailure faults by wrapping ArrayObject.
 * Writes pass to the base class unchanged, and reads cast the untyped element back. No checks are
 * added beyond what the typed signatures enforce at compile time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchPxeRebootSkipFailure
    /// </summary>
    [Serializable()]
    public class HostPatchPxeRebootSkipFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchPxeRebootSkipFailureArray()
        {
        }
        public HostPatchPxeRebootSkipFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchPxeRebootSkipFailureArray(HostPatchPxeRebootSkipFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// An implicit conversion from HostPatchPxeRebootSkipFailure[] builds a new wrapper through
        /// the ICollection constructor.
        /// </summary>
        public static implicit operator HostPatchPxeRebootSkipFailureArray(HostPatchPxeRebootSkipFailure[] rhs)
        {
            return new HostPatchPxeRebootSkipFailureArray(rhs);
        }
        public new HostPatchPxeRebootSkipFailure this[int index]
        {
            get
            {
                // Each element is cast back from base storage, so a wrongly typed element fails
                // here with InvalidCastException.
                return ((HostPatchPxeRebootSkipFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchPxeRebootSkipFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchPxeRebootSkipFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchPxeRebootSkipFailure item)
        {
            base.Remove(item);
        }
    }
}
