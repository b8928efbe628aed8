/*
 * Defines a serializable data object holding one compliance status (an integer key, a status
 * string and an optional array of localizable messages) and a typed list for passing several of
 * them. Instances come from NewInstance, which asks the DynamicData factory for this type and
 * casts the result. The list keeps its items in ArrayObject storage and casts them back on read.
 */
using System;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity {
   /////////////////////////////////////////////////////////////////
   /// BasicComplianceStatus
   ///
   /// specifies a single compliance status for a IT instance.
   /// 
   /// The status properties identify the flavor of information returned.
   /// 
   /////////////////////////////////////////////////////////////////

   /// <summary>
   /// The BasicComplianceStatus data object represents a single compliance status
   /// for an IT instance.
   /// </summary>
   [System.Serializable()]
   [VmodlVersionAttribute("integrity.version.version1")]
   public class BasicComplianceStatus
         : Vmomi.DynamicData
   {

      public static BasicComplianceStatus NewInstance()
      {
         return (BasicComplianceStatus) Vmomi.DynamicData.New(typeof(BasicComplianceStatus));
      }

      [FilteredAs("key")]
      public int Key { get { return this.mKey; } set { this.mKey = value; }}
      /// <summary>
      /// Starts at -1 rather than 0, so a key that was never assigned reads back as -1.
      /// </summary>
      protected int mKey = -1;

      [FilteredAs("status")]
      public string Status { get { return this.mStatus; } set { this.mStatus = value; }}
      /// <summary>
      /// Starts as an empty string, not null, so reading Status before it is set yields "".
      /// </summary>
      protected string mStatus = "";

      [Optional]
      [FilteredAs("reason")]
      public Vmomi.LocalizableMessageArray Reason { get { return this.mReason; } set { this.mReason = value; }}
      /// <summary>
      /// Left null by default; the Optional attribute marks it as allowed to stay unset.
      /// </summary>
      protected Vmomi.LocalizableMessageArray mReason;
   }


   [System.Serializable()]
   public class BasicComplianceStatusArray
         : VirtualInfrastructure.ArrayObject
   {
      public BasicComplianceStatusArray() { }
      public BasicComplianceStatusArray(int capacity) : base(capacity) { }
      public BasicComplianceStatusArray(BasicComplianceStatus[] c) : base(c) { }
      /// <summary>
      /// Lets a plain BasicComplianceStatus[] be used wherever this list type is expected, wrapping
      /// it through the array constructor.
      /// </summary>
      public static implicit operator BasicComplianceStatusArray(BasicComplianceStatus[] rhs)
      {
         return new BasicComplianceStatusArray(rhs);
      }
      public BasicComplianceStatus this[int index]
      {
         // Reads through GetElement and casts, so a stored element of another type throws
         // InvalidCastException here.
         get { return (BasicComplianceStatus) GetElement(index); }
      }
      public void Append(BasicComplianceStatus item)
      {
         base.Append(item);
      }
      public void Insert(int index, BasicComplianceStatus val)
      {
         base.Insert(index, val);
      }
      public void Remove(BasicComplianceStatus item)
      {
         base.Remove(item);
      }
   }
}
