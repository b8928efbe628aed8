using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.SyncCache
{
   /// <summary>
   /// This class is provides a loaded object loader that has a constant instance object.
   /// 
   /// This is useful for data binding to controls that expect a Loader object, but doesn't
   /// have one available.
   /// </summary>
   /// <typeparam name="ObjectType">Type of object managed by this loader</typeparam>
   public class ConstantObjectLoader<ObjectType> : BaseLoader, IObjectLoader<ObjectType>, ILoader
   {
      /// <summary>
      /// Set once; every read of the loader returns this same instance.
      /// </summary>
      readonly ObjectType mObjectInstance;

      /// <summary>
      /// Return the object instance that was stored when this loader was created
      /// </summary>
      public ObjectType ObjectInstance
      {
         get
         {
            return mObjectInstance;
         }
      }

      /// <summary>
      /// Creates a loader that always returns the same object instance 
      /// </summary>
      /// <param name="objectInstance">Object instance to return from this loader</param>
      public ConstantObjectLoader( ObjectType objectInstance )
      {
         mObjectInstance = objectInstance;
         // Reports up to date right away, because there is nothing to fetch and bound controls can
         // read the object at once.
         OnStatusChangedOrDataUpdated( LoaderStatus.UpToDate );
      }
   }
}
