/*
 * Strongly typed list of CredentialsRequired faults built on VirtualInfrastructure.ArrayObject, so
 * readers get CredentialsRequired back instead of System.Object.
 */
using System;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   public class CredentialsRequiredArray : VirtualInfrastructure.ArrayObject {
      public CredentialsRequiredArray()
         : base() {
      }
      public CredentialsRequiredArray(int capacity)
         : base(capacity) {
      }
      /// <summary>
      /// Hands the array to the base as an ICollection; the implicit conversion below goes through
      /// this same constructor.
      /// </summary>
      public CredentialsRequiredArray(CredentialsRequired[] c)
         : base((System.Collections.ICollection)c) {
      }
      public static implicit operator CredentialsRequiredArray(CredentialsRequired[] rhs) {
         return new CredentialsRequiredArray(rhs);
      }

      public CredentialsRequired this[int index] {
         get {
            return (CredentialsRequired)this.GetElement(index);
         }
      }

      public void Append(CredentialsRequired item) {
         base.Append((System.Object)item);
      }
      public void Insert(int index, CredentialsRequired val) {
         base.Insert(index, (System.Object)val);
      }
      /// <summary>
      /// Which element counts as a match is decided by the base Remove; this overload only
      /// restricts the argument type.
      /// </summary>
      public void Remove(CredentialsRequired item) {
         base.Remove((System.Object)item);
      }
   }
}
