/*
 * Narrows ArrayObject to hold HostPatchExitMmodeFailure faults. All members forward to the base
 * class, and reads go through a cast that restores the element type. The base class supplies the
 * storage, ordering and growth.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchExitMmodeFailure
    /// </summary>
    [Serializable()]
    public class HostPatchExitMmodeFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchExitMmodeFailureArray()
        {
        }
        public HostPatchExitMmodeFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchExitMmodeFailureArray(HostPatchExitMmodeFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// A HostPatchExitMmodeFailure[] converts to this collection by being handed to the
        /// ICollection constructor, so plain arrays fit where this type is expected.
        /// </summary>
        public static implicit operator HostPatchExitMmodeFailureArray(HostPatchExitMmodeFailure[] rhs)
        {
            return new HostPatchExitMmodeFailureArray(rhs);
        }
        public new HostPatchExitMmodeFailure this[int index]
        {
            get
            {
                // The cast restores the fault type and throws InvalidCastException if an element
                // of another type is stored at this index.
                return ((HostPatchExitMmodeFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchExitMmodeFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchExitMmodeFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchExitMmodeFailure item)
        {
            base.Remove(item);
        }
    }
}
