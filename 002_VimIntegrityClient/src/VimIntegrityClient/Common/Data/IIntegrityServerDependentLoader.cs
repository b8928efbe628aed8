using System;

namespace VimIntegrityClient.Common.Data {
	/// <summary>
	/// Defines an loader that is dependent on an IntegrityServer instance.
	/// </summary>
	public interface IIntegrityServerDependentLoader : IDisposable {
		/// <summary>
		/// References the IntegrityServerContext on which the loader depends.
		/// </summary>
		IntegrityServerContext ServerContext { get; }
		
		/// <summary>
		/// Determines whether the loader already has been disposed.		
		/// </summary>
		bool IsDisposed { get; }

		/// <summary>
		/// Forces the loader to dispose itself if it still holds a reference to
		/// the server context that has been disposed already.
		/// </summary>
		void OnServerContextDisposed();
	}
}
