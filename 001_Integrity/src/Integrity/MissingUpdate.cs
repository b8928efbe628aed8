/*
 * Describes a missing software update as a Vulnerability subtype holding the update itself, an
 * optional list of reason strings and an integer remediation status. A nested ReasonCode enum and
 * its array wrapper sit beside those fields, but Reason is typed as a StringArray rather than
 * holding ReasonCode values. A factory and an array wrapper for MissingUpdate close the file.
 */
namespace Integrity {
using System;
using VirtualInfrastructure;
[Serializable]
[VmodlVersion("integrity.version.version1")]
public class MissingUpdate : Vulnerability
{
   public MissingUpdate() {}
   /// <summary>
   /// The members take the implicit values 0 and 1 in declaration order, so reordering them changes
   /// their numeric values.
   /// </summary>
   public enum ReasonCode {
      FileOutOfDate,
      RegOutOfDate,
   }
#pragma warning disable 0436
   [Serializable]
   public class ReasonCodeArray : VirtualInfrastructure.ArrayObject {
      public ReasonCodeArray() {}
      public ReasonCodeArray(int capacity) : base(capacity) {}
      public ReasonCodeArray(ReasonCode[] c) : base(c) {}
      public static implicit operator ReasonCodeArray(ReasonCode[] rhs) => new ReasonCodeArray(rhs);
      /// <summary>
      /// Append and Insert box each enum value into the object-based storage, and this cast unboxes
      /// it on the way out.
      /// </summary>
      public ReasonCode this[int index] { get => (ReasonCode)GetElement(index); }
      public void Append(ReasonCode item) => Append((object)item);
      public void Insert(int index, ReasonCode val) => Insert(index, (object)val);
      public void Remove(ReasonCode item) => base.Remove((object)item);
   }
#pragma warning restore 0436
   public static new MissingUpdate NewInstance() {
      return (MissingUpdate)VirtualInfrastructure.DataObject.New(typeof(MissingUpdate));
   }
   protected VirtualInfrastructure.StringArray mReason;
   [Optional]
   [FilteredAs("reason")]
   public VirtualInfrastructure.StringArray Reason {
      get => mReason;
      set => mReason = value;
   }
   protected SoftwareUpdateInfo mUpdate;
   [FilteredAs("update")]
   public SoftwareUpdateInfo Update {
      get => mUpdate;
      set => mUpdate = value;
   }
   /// <summary>
   /// Defaults to -1 rather than 0; the class gives no meaning to any number, and the setter takes
   /// any int.
   /// </summary>
   protected int mRemediationStatus = -1;
   [FilteredAs("remediationStatus")]
   public int RemediationStatus {
      get => mRemediationStatus;
      set => mRemediationStatus = value;
   }
}
#pragma warning disable 0436
[Serializable]
public class MissingUpdateArray : VirtualInfrastructure.ArrayObject {
   public MissingUpdateArray() {}
   public MissingUpdateArray(int capacity) : base(capacity) {}
   public MissingUpdateArray(MissingUpdate[] c) : base(c) {}
   public static implicit operator MissingUpdateArray(MissingUpdate[] rhs) => new MissingUpdateArray(rhs);
   public MissingUpdate this[int index] { get => (MissingUpdate)GetElement(index); }
   public void Append(MissingUpdate item) => Append((object)item);
   public void Insert(int index, MissingUpdate val) => Insert(index, (object)val);
   public void Remove(MissingUpdate item) => base.Remove((object)item);
}
#pragma warning restore 0436
}
