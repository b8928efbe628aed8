/*
 * Keeps HostUpgradeDeployAgentFailure faults in a typed wrapper around ArrayObject. Construction
 * and changes are delegated unchanged to the base class, and the indexer restores the element type
 * with a cast. Contents change only through Append, Insert and Remove, since the indexer is
 * read-only here.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity.Fault
{
    /// <summary>
    /// Collection of HostUpgradeDeployAgentFailure
    /// </summary>
    [Serializable()]
    public class HostUpgradeDeployAgentFailureArray : VirtualInfrastructure.ArrayObject
    {
        public HostUpgradeDeployAgentFailureArray()
        {
        }
        public HostUpgradeDeployAgentFailureArray(int capacity)
                : 
                base(capacity)
        {
        }
        public HostUpgradeDeployAgentFailureArray(HostUpgradeDeployAgentFailure[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Allows a HostUpgradeDeployAgentFailure[] to be used wherever this collection is
        /// required, by wrapping it through the ICollection constructor.
        /// </summary>
        public static implicit operator HostUpgradeDeployAgentFailureArray(HostUpgradeDeployAgentFailure[] rhs)
        {
            return new HostUpgradeDeployAgentFailureArray(rhs);
        }
        public new HostUpgradeDeployAgentFailure this[int index]
        {
            get
            {
                // Reads cast from base storage, so an element that is not a
                // HostUpgradeDeployAgentFailure throws InvalidCastException.
                return ((HostUpgradeDeployAgentFailure)(base.GetElement(index)));
            }
        }
        public void Append(HostUpgradeDeployAgentFailure item)
        {
            base.Append(item);
        }
        public void Insert(int index, HostUpgradeDeployAgentFailure val)
        {
            base.Insert(index, val);
        }
        public void Remove(HostUpgradeDeployAgentFailure item)
        {
            base.Remove(item);
        }
    }
}
