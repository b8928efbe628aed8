/*
 * Wraps ArrayObject to store HostPatchRestoreVmFailure faults in order. Every method delegates to
 * the base class, and the indexer casts each element it returns. The typed signatures are what
 * keep other types out at compile time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchRestoreVmFailure
    /// </summary>
    [Serializable()]
    public class HostPatchRestoreVmFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchRestoreVmFailureArray()
        {
        }
        public HostPatchRestoreVmFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchRestoreVmFailureArray(HostPatchRestoreVmFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Converts HostPatchRestoreVmFailure[] implicitly by feeding the array to the ICollection
        /// constructor.
        /// </summary>
        public static implicit operator HostPatchRestoreVmFailureArray(HostPatchRestoreVmFailure[] rhs)
        {
            return new HostPatchRestoreVmFailureArray(rhs);
        }
        public new HostPatchRestoreVmFailure this[int index]
        {
            get
            {
                // An element stored in the base that is not a HostPatchRestoreVmFailure makes this
                // cast throw InvalidCastException.
                return ((HostPatchRestoreVmFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchRestoreVmFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchRestoreVmFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchRestoreVmFailure item)
        {
            base.Remove(item);
        }
    }
}
