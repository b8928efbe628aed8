/*
 * Serves as a typed collection of HostPatchReconnectFailure faults over ArrayObject. The members
 * forward to the base class without extra logic, and reads cast elements back. Callers use Append,
 * Insert and Remove to change contents, since the indexer has no setter here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostPatchReconnectFailure
    /// </summary>
    [Serializable()]
    public class HostPatchReconnectFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostPatchReconnectFailureArray()
        {
        }
        public HostPatchReconnectFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostPatchReconnectFailureArray(HostPatchReconnectFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Lets a HostPatchReconnectFailure[] be passed wherever this collection is expected, by
        /// wrapping it through the ICollection constructor.
        /// </summary>
        public static implicit operator HostPatchReconnectFailureArray(HostPatchReconnectFailure[] rhs)
        {
            return new HostPatchReconnectFailureArray(rhs);
        }
        public new HostPatchReconnectFailure this[int index]
        {
            get
            {
                // The base holds elements untyped, so this cast recovers the fault type and throws
                // InvalidCastException on a foreign element.
                return ((HostPatchReconnectFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostPatchReconnectFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostPatchReconnectFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostPatchReconnectFailure item)
        {
            base.Remove(item);
        }
    }
}
