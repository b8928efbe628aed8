/*
 * Data record for a configuration spec that holds an on/off flag, a name, a description and three
 * [Optional] settings: a Scheduler, a nullable smart-download flag and an email notification list
 * string. Defaults differ by field, and these differences are what tell an unset value from an
 * empty one. NewUpdateConfigSpecArray wraps ArrayObject for typed element access.
 */
using Vmomi;
using VirtualInfrastructure;
using VmomiSupport;
namespace Integrity {
   [System.Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class NewUpdateConfigSpec : DynamicData {
      public static NewUpdateConfigSpec NewInstance() {
         return (NewUpdateConfigSpec) DataObject.New(typeof(NewUpdateConfigSpec));
      }
      [FilteredAs("enabled")]
      public bool Enabled {
         get { return this.mEnabled; }
         set { this.mEnabled = value; }
      }
      [FilteredAs("name")]
      public string Name {
         get { return this.mName; }
         set { this.mName = value; }
      }
      [FilteredAs("description")]
      public string Description {
         get { return this.mDescription; }
         set { this.mDescription = value; }
      }
      [FilteredAs("newUpdateScheduler")]
      [Optional]
      public Scheduler NewUpdateScheduler {
         get { return this.mNewUpdateScheduler; }
         set { this.mNewUpdateScheduler = value; }
      }
      [Optional]
      [FilteredAs("useSmartDownload")]
      public bool? UseSmartDownload {
         get { return this.mUseSmartDownload; }
         set { this.mUseSmartDownload = value; }
      }
      [Optional]
      [FilteredAs("emailNotificationList")]
      public string EmailNotificationList {
         get { return this.mEmailNotificationList; }
         set { this.mEmailNotificationList = value; }
      }
      /// <summary>
      /// Name and Description start as "" but mEmailNotificationList has no initializer and starts
      /// as null, so the required strings read empty while the optional one reads null.
      /// </summary>
      protected bool mEnabled;
      protected string mName = "";
      protected string mDescription = "";
      /// <summary>
      /// The scheduler starts null, which matches its [Optional] marking; NewUpdateScheduler
      /// returns null until a Scheduler is assigned.
      /// </summary>
      protected Scheduler mNewUpdateScheduler;
      protected bool? mUseSmartDownload = default(bool?);
      protected string mEmailNotificationList;
      public NewUpdateConfigSpec () {}
   }
   [System.Serializable]
   public class NewUpdateConfigSpecArray : ArrayObject {
      public NewUpdateConfigSpecArray() {
      }
      public NewUpdateConfigSpecArray(int capacity) : base(capacity) {
      }
      public NewUpdateConfigSpecArray(NewUpdateConfigSpec[] c) : base(c) {
      }
      public static implicit operator NewUpdateConfigSpecArray( NewUpdateConfigSpec[] rhs ) {
         return new NewUpdateConfigSpecArray(rhs);
      }
      new public NewUpdateConfigSpec this[int index] {
         // The getter casts the element back from object, so an element of another type throws
         // InvalidCastException.
         get { return (NewUpdateConfigSpec) this.GetElement(index); }
      }
      new public void Append( NewUpdateConfigSpec item ) {
         // The explicit object cast sends the call to the base Append instead of this method.
         this.Append( (System.Object) item);
      }
      new public void Insert( int index, NewUpdateConfigSpec val ) {
         this.Insert( index, (System.Object) val);
      }
      new public void Remove( NewUpdateConfigSpec item ) {
         this.Remove( (System.Object) item);
      }
   }
}
