namespace EvteTo.Presentation.DataLoaders
{
	#region Using directives.

	using System;
	using System.Collections.Generic;

	#endregion Using directives.

	/// <summary>
	/// Base class for data loaders that report their status.
	/// </summary>
	public class BaseLoader : ILoader
	{
		#region Events.

		/// <summary>
		/// Event raised when the LoaderStatus property changes.
		/// </summary>
		public event LoaderStatusChangedEventHandler LoaderStatusChanged;
		/// <summary>
		/// Event raised when the data has been updated.
		/// </summary>
		public event EventHandler DataUpdated;

		#endregion Events.
		#region Properties.

		/// <summary>
		/// The current status of the communication with the back-end.
		/// </summary>
		public LoaderStatus LoaderStatus
		{
			get { return this.mLoaderStatus; }
		}

		/// <summary>
		/// A collection of errors that occurred during the last invocation of the data loader.
		/// </summary>
		public virtual List<Exception> LastCallErrors
		{
			get { return this.mLastCallErrors; }
		}
		#endregion Properties.
		#region Protected.

		/// <summary>
		/// Used to refresh status info.  Sets the Status property and raises the StatusChanged event if appropriate.
		/// If the status passed in is null, only the DataUpdated event is raised.
		/// </summary>
		/// <param name="loaderStatus">The new status to apply.</param>
		protected virtual void OnStatusChangedOrDataUpdated(LoaderStatus? loaderStatus)
		{
			// A null status means a pure data refresh, which raises DataUpdated without touching
			// the stored status.
			if (!loaderStatus.HasValue)
			{
				if (this.DataUpdated != null)
				{
					this.DataUpdated(this, EventArgs.Empty);
				}
			}
			else
			{
				this.mLoaderStatus = loaderStatus.Value;
				// Reaching UpToDate raises DataUpdated every time, even when the status itself has
				// not changed.
				if (this.mLoaderStatus == LoaderStatus.UpToDate)
				{
					if (this.DataUpdated != null)
					{
						this.DataUpdated(this, EventArgs.Empty);
					}
				}

				// LoaderStatusChanged is raised only on an actual transition, compared against the
				// last status that was reported.
				if (this.mLastLoaderStatus != this.mLoaderStatus)
				{
					this.mLastLoaderStatus = this.mLoaderStatus;

					if (this.LoaderStatusChanged != null)
					{
						this.LoaderStatusChanged(this, new LoaderStatusChangedEventArgs(this.mLoaderStatus));
					}
				}
			}
		}
		#endregion Protected.
		#region Private.

		private LoaderStatus
			mLoaderStatus;

		private LoaderStatus
			mLastLoaderStatus;

		/// <summary>
		/// A collection of errors that occurred during the last invocation of the data loader.
		/// </summary>
		private List<Exception>
		    mLastCallErrors = new List<Exception>();

		#endregion Private.
	}
}
