/*
 * Narrows ArrayObject to HostUpgradeComponentFailure elements. Each member forwards to the base
 * class, which owns the storage and ordering, and the indexer casts on read. Nothing here adds
 * checks beyond the typed parameters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostUpgradeComponentFailure
    /// </summary>
    [Serializable()]
    public class HostUpgradeComponentFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostUpgradeComponentFailureArray()
        {
        }
        public HostUpgradeComponentFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostUpgradeComponentFailureArray(HostUpgradeComponentFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// A HostUpgradeComponentFailure[] converts to this collection implicitly through the
        /// ICollection constructor, so arrays can be assigned directly.
        /// </summary>
        public static implicit operator HostUpgradeComponentFailureArray(HostUpgradeComponentFailure[] rhs)
        {
            return new HostUpgradeComponentFailureArray(rhs);
        }
        public new HostUpgradeComponentFailure this[int index]
        {
            get
            {
                // The element is cast back to the fault type, and a foreign element throws
                // InvalidCastException.
                return ((HostUpgradeComponentFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostUpgradeComponentFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostUpgradeComponentFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostUpgradeComponentFailure item)
        {
            base.Remove(item);
        }
    }
}
