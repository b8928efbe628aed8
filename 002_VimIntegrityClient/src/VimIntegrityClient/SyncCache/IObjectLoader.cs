using EvteTo.Presentation.DataLoaders;

namespace VimIntegrityClient.SyncCache {
	/// <summary>
	/// Used to specify the objects that are going to be loaded in the cache
	/// </summary>
	/// <typeparam name="ObjectType">
	/// The type of the object that can be loaded
	/// </typeparam>
	public interface IObjectLoader<ObjectType> : ILoader {
		/// <summary>
		/// Gets the instance of the object that is being loaded.
		/// </summary>
		ObjectType ObjectInstance {get;}
	}
}
