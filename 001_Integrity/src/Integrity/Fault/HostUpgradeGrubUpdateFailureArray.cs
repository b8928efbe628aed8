/*
 * Provides an ordered, typed collection of HostUpgradeGrubUpdateFailure faults backed by
 * ArrayObject. All calls forward to the base class, and each read casts the stored element back to
 * the fault type. The base class does the storing and reordering.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostUpgradeGrubUpdateFailure
    /// </summary>
    [Serializable()]
    public class HostUpgradeGrubUpdateFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostUpgradeGrubUpdateFailureArray()
        {
        }
        public HostUpgradeGrubUpdateFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostUpgradeGrubUpdateFailureArray(HostUpgradeGrubUpdateFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// An implicit conversion from HostUpgradeGrubUpdateFailure[] builds the wrapper through
        /// the ICollection constructor.
        /// </summary>
        public static implicit operator HostUpgradeGrubUpdateFailureArray(HostUpgradeGrubUpdateFailure[] rhs)
        {
            return new HostUpgradeGrubUpdateFailureArray(rhs);
        }
        public new HostUpgradeGrubUpdateFailure this[int index]
        {
            get
            {
                // The untyped element is cast back to HostUpgradeGrubUpdateFailure, and the cast
                // throws InvalidCastException if the element has another type.
                return ((HostUpgradeGrubUpdateFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostUpgradeGrubUpdateFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostUpgradeGrubUpdateFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostUpgradeGrubUpdateFailure item)
        {
            base.Remove(item);
        }
    }
}
