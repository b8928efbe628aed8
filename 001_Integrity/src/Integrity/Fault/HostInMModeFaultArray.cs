/*
 * Wraps ArrayObject so that it stores and returns HostInMModeFault objects. Append, Insert and
 * Remove delegate unchanged to the base, and the indexer narrows each element by casting.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostInMModeFault
    /// </summary>
    [Serializable()]
    public class HostInMModeFaultArray : VirtualInfrastructure.ArrayObject
    {
        public HostInMModeFaultArray()
        {
        }
        public HostInMModeFaultArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostInMModeFaultArray(HostInMModeFault[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Allows an implicit conversion from HostInMModeFault[] by wrapping the array through the
        /// ICollection constructor.
        /// </summary>
        public static implicit operator HostInMModeFaultArray(HostInMModeFault[] rhs)
        {
            return new HostInMModeFaultArray(rhs);
        }
        public new HostInMModeFault this[int index]
        {
            get
            {
                // A read fails with InvalidCastException if the base holds an element that is not
                // a HostInMModeFault.
                return ((HostInMModeFault)(base.GetElement(index)));
            }
        }
        public void Append(HostInMModeFault item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostInMModeFault val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostInMModeFault item)
        {
            base.Remove(item);
        }
    }
}
