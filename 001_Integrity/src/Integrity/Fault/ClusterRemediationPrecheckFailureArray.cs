/*
 * Holds a typed list of ClusterRemediationPrecheckFailure faults on top of ArrayObject. Every
 * method here passes straight to the base class, and reads cast elements back to the fault type.
 * The only added behaviour is the narrower parameter and return types.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of ClusterRemediationPrecheckFailure
    /// </summary>
    [Serializable()]
    public class ClusterRemediationPrecheckFailureArray : VirtualInfrastructure.ArrayObject
    {
        public ClusterRemediationPrecheckFailureArray()
        {
        }
        public ClusterRemediationPrecheckFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public ClusterRemediationPrecheckFailureArray(ClusterRemediationPrecheckFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// A plain fault array converts implicitly by being wrapped through the ICollection
        /// constructor, so it can be passed wherever this type is required.
        /// </summary>
        public static implicit operator ClusterRemediationPrecheckFailureArray(ClusterRemediationPrecheckFailure[] rhs)
        {
            return new ClusterRemediationPrecheckFailureArray(rhs);
        }
        public new ClusterRemediationPrecheckFailure this[int index]
        {
            get
            {
                // The element is cast back from the untyped base storage, and a foreign element
                // makes this throw InvalidCastException.
                return ((ClusterRemediationPrecheckFailure)(base.GetElement(index)));
            }
        }
        public void Append(ClusterRemediationPrecheckFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, ClusterRemediationPrecheckFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(ClusterRemediationPrecheckFailure item)
        {
            base.Remove(item);
        }
    }
}
