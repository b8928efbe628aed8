/*
 * Declares ReconfigPreparationFault, a serializable fault type deriving from UfaFault and tagged
 * for sysimage version1. Only the message constructor is public, and the protected serialization
 * constructor lets it be rebuilt from SerializationInfo after crossing a serialization boundary.
 */
using System;
using VI = VirtualInfrastructure;

namespace Sysimage.Fault{
    [Serializable, VI.VmodlVersion("sysimage.version.version1")]
    public class ReconfigPreparationFault : UfaFault {
        protected internal ReconfigPreparationFault() : base() { }
        public ReconfigPreparationFault(string message) : base(message) {}
        protected ReconfigPreparationFault(string message, System.Exception inner) : base(message, inner) {}
        protected ReconfigPreparationFault(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
