using System;

namespace EvteTo.Presentation.GridViewEx.Data
{
	/// <summary>
	/// Represents a composite <see cref="IFilter"/> that is a conjunction of the filters it consists
	/// of. Inactive subfilters are left out; the filter is active while any subfilter is.
	/// </summary>
	public sealed class AndFilter : IFilter, IDisposable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AndFilter"/> with the specified subfilters.
		/// </summary>
		/// <param name="subfilters">The subfilters of the composite filter; null entries are skipped.</param>
		public AndFilter(params IFilter[] subfilters)
		{
			mSubfilters = subfilters ?? new IFilter[0];
			foreach (IFilter subfilter in mSubfilters)
			{
				if (subfilter != null)
				{
					subfilter.Changed += Filter_Changed;
				}
			}
		}

		#region IFilter Members

		public event EventHandler Changed;

		public bool IsActive
		{
			get
			{
				foreach (IFilter filter in mSubfilters)
				{
					if (filter != null && filter.IsActive)
						return true;
				}
				return false;
			}
		}

		public bool PassFilter(object obj)
		{
			foreach (IFilter filter in mSubfilters)
			{
				if (filter != null && filter.IsActive && !filter.PassFilter(obj))
					return false;
			}
			return true;
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			foreach (IFilter subfilter in mSubfilters)
			{
				if (subfilter != null)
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
