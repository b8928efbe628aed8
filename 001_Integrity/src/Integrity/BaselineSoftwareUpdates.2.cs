/*
 * Holds three optional inputs for choosing updates: a search spec, a list of update ids and a list
 * of excluded ids. Each is set through a property that also raises a matching protected flag.
 */
namespace Integrity
{
   /// <summary>
   ///
   ///            <code>BaselineSoftwareUpdates</code> is a specification /// to
   ///            select packages from a repository as part of creating /// a
   ///            baseline. ///  ///
   /// 
   /// </summary>
   public partial class BaselineSoftwareUpdates
   {
      private UpdateManager.SearchSpec query;
      private VirtualInfrastructure.IntArray updateId;
      private VirtualInfrastructure.IntArray excludedUpdateId;
      public UpdateManager.SearchSpec Query {
         get {
            return this.query;
         }
         set {
            // The flag is set before the value and nothing here clears it, so a query assigned
            // even once, or assigned null, counts as given.
            this.querySpecified = true;
            this.query = value;
         }
      }
      public VirtualInfrastructure.IntArray UpdateId {
         get {
            return this.updateId;
         }
         set {
            this.updateIdSpecified = true;
            this.updateId = value;
         }
      }
      public VirtualInfrastructure.IntArray ExcludedUpdateId {
         get {
            return this.excludedUpdateId;
         }
         set {
            this.excludedUpdateIdSpecified = true;
            this.excludedUpdateId = value;
         }
      }
      protected bool querySpecified = false;
      protected bool updateIdSpecified = false;
      protected bool excludedUpdateIdSpecified = false;
   }
}
