/*
 * Supplies a typed list of HostUpgradeBootTimeUnsetFailure faults on top of ArrayObject. The
 * constructors, Append, Insert and Remove all pass straight to the base class. Reads go through a
 * cast so that callers receive the fault type rather than an object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostUpgradeBootTimeUnsetFailure
    /// </summary>
    [Serializable()]
    public class HostUpgradeBootTimeUnsetFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostUpgradeBootTimeUnsetFailureArray()
        {
        }
        public HostUpgradeBootTimeUnsetFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostUpgradeBootTimeUnsetFailureArray(HostUpgradeBootTimeUnsetFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// This operator makes HostUpgradeBootTimeUnsetFailure[] implicitly convertible to the
        /// collection by wrapping it through the ICollection constructor.
        /// </summary>
        public static implicit operator HostUpgradeBootTimeUnsetFailureArray(HostUpgradeBootTimeUnsetFailure[] rhs)
        {
            return new HostUpgradeBootTimeUnsetFailureArray(rhs);
        }
        public new HostUpgradeBootTimeUnsetFailure this[int index]
        {
            get
            {
                // The getter casts the untyped base element back, and it throws
                // InvalidCastException if the stored element has another type.
                return ((HostUpgradeBootTimeUnsetFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostUpgradeBootTimeUnsetFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostUpgradeBootTimeUnsetFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostUpgradeBootTimeUnsetFailure item)
        {
            base.Remove(item);
        }
    }
}
