/*
 * Wraps ArrayObject so that it holds HostUpgradeInaccessibleDatastore faults. Its constructors and
 * mutators pass straight through to the base class, and its indexer casts each element on the way
 * out. The only change it makes is giving callers the fault type instead of a plain object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostUpgradeInaccessibleDatastore
    /// </summary>
    [Serializable()]
    public class HostUpgradeInaccessibleDatastoreArray : VirtualInfrastructure.ArrayObject
    {
        public HostUpgradeInaccessibleDatastoreArray()
        {
        }
        public HostUpgradeInaccessibleDatastoreArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostUpgradeInaccessibleDatastoreArray(HostUpgradeInaccessibleDatastore[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Makes HostUpgradeInaccessibleDatastore[] implicitly convertible, so a plain array can be
        /// passed where this collection is expected. The conversion wraps the array through the
        /// ICollection constructor.
        /// </summary>
        public static implicit operator HostUpgradeInaccessibleDatastoreArray(HostUpgradeInaccessibleDatastore[] rhs)
        {
            return new HostUpgradeInaccessibleDatastoreArray(rhs);
        }
        public new HostUpgradeInaccessibleDatastore this[int index]
        {
            get
            {
                // The base returns elements untyped, so this cast recovers the fault type and
                // throws InvalidCastException on an element of any other type.
                return ((HostUpgradeInaccessibleDatastore)(base.GetElement(index)));
            }
        }
        public void Append(HostUpgradeInaccessibleDatastore item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostUpgradeInaccessibleDatastore val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostUpgradeInaccessibleDatastore item)
        {
            base.Remove(item);
        }
    }
}
