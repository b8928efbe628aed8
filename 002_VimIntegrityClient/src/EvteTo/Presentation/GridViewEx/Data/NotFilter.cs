using System;

namespace EvteTo.Presentation.GridViewEx.Data
{
	///<summary>
	///Represents a <see cref="IFilter "/> that combines the filter that is passed to the constructor of the filter by the logical
	///not operator.
	///</summary>
	public sealed class NotFilter : IFilter, IDisposable
	{
		private readonly IFilter mSubfilter;

		/// <summary>
		/// Initializes a new instance of the <see cref="NotFilter"/> class.
		/// </summary>
		/// <param name="subfilter">The <see cref="IFilter"/> that is combined with logical not operator
		///by this filter.</param>
		public NotFilter(IFilter subfilter)
		{
			mSubfilter = subfilter;
			if (mSubfilter != null)
			{
				mSubfilter.Changed += Filter_Changed;
			}
		}

		#region IFilter Members

		public event EventHandler Changed;

		/// <summary>
		/// Indicates whether the filter is active.
		/// </summary>
		public bool IsActive
		{
			get
			{
				// Without a subfilter the filter is inactive.
				if (mSubfilter == null)
					return false;
				return mSubfilter.IsActive;
			}
		}

		/// <summary>
		/// Indicates whether the object should be passed by the filter or not.
		/// </summary>
		/// <param name="_object">The object to be checked by the filter.</param>
		/// <returns>True if the object should be passed by the filter, otherwise false.</returns>
		public bool PassFilter(object _object)
		{
			// An inactive filter passes everything instead of inverting, so an inactive subfilter
			// never hides items.
			if (!IsActive)
				return true;
			return !mSubfilter.PassFilter(_object);
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			if (mSubfilter != null)
			{
				mSubfilter.Changed -= Filter_Changed;
			}
		}

		#endregion

		/// <summary>
		/// Re-raises subfilter changes with this filter as the sender.
		/// </summary>
		private void Filter_Changed(object sender, EventArgs args)
		{
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}
	}
}
