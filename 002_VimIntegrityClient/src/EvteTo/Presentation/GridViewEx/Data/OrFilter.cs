using System;

namespace EvteTo.Presentation.GridViewEx.Data
{
	/// <summary>
	/// Represents a composite <see cref="IFilter"/> that is a disjunction of all filters it consists of.
	/// </summary>
	public sealed class OrFilter : IFilter, IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrFilter"/> with the specified subfilters.
		/// </summary>
		/// <param name="subfilters">The subfilters of the composite filter.</param>
		public OrFilter(IFilter[] subfilters)
		{
			// Every element must be non-null, since each one is subscribed to here.
			mSubfilters = subfilters;
			if (mSubfilters != null)
			{
				foreach (IFilter subfilter in mSubfilters)
				{
					subfilter.Changed += Filter_Changed;
				}
			}
		}

		#region IFilter Members

		/// <summary>
		/// Is raised if the filter is changed.
		/// </summary>
		public event EventHandler Changed;

		/// <summary>
		/// Returns filter state.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool PassFilter(object obj)
		{
			// Subfilters are checked in order, stopping at the first that passes.
			if (!IsActive)
				return true;
			foreach (IFilter filter in mSubfilters)
			{
				if (filter.PassFilter(obj))
					return true;
			}
			return false;
		}

		public bool IsActive
		{
			get
			{
				// Active only with at least one subfilter and all of them active. A single
				// inactive subfilter turns the whole filter off, so it then passes everything.
				if (mSubfilters == null || mSubfilters.Length <= 0)
					return false;
				foreach (IFilter filter in mSubfilters)
				{
					if (!filter.IsActive)
						return false;
				}
				return true;
			}
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose filter.
		/// </summary>
		public void Dispose()
		{
			if (mSubfilters != null)
			{
				foreach (IFilter subfilter in mSubfilters)
				{
					subfilter.Changed -= Filter_Changed;
				}
			}
		}

		#endregion

		private readonly IFilter[] mSubfilters;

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
