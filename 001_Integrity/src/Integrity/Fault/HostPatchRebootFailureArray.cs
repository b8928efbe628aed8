/*
 * Gives ArrayObject a HostPatchRebootFailure element type. Each constructor and mutator forwards
 * to the base class, and the indexer casts on every read. As a result, callers work with the fault
 * type directly instead of with objects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchRebootFailure
    /// </summary>
    [Serializable()]
    public class HostPatchRebootFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchRebootFailureArray()
        {
        }
        public HostPatchRebootFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchRebootFailureArray(HostPatchRebootFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// An array of HostPatchRebootFailure turns into this collection implicitly by going
        /// through the ICollection constructor.
        /// </summary>
        public static implicit operator HostPatchRebootFailureArray(HostPatchRebootFailure[] rhs)
        {
            return new HostPatchRebootFailureArray(rhs);
        }
        public new HostPatchRebootFailure this[int index]
        {
            get
            {
                // Reads cast the base element back to HostPatchRebootFailure, and an element of
                // another type throws InvalidCastException.
                return ((HostPatchRebootFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchRebootFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchRebootFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchRebootFailure item)
        {
            base.Remove(item);
        }
    }
}
