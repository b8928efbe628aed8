using System;
using System.Globalization;

namespace EvteTo.Presentation.GridViewEx.Data
{
	/// <summary>
	/// Passes the objects in which at least one of the named properties contains the filter string,
	/// ignoring case. A property value is matched through its string form; properties missing on an
	/// object and null values never match. The filter is active while it has a non-empty filter
	/// string and at least one property name.
	/// </summary>
	public class StringPropertyFilter : IStringPropertyFilter, IDisposable
	{
		private string[] mPropertyNames = new string[0];
		private string mFilterString = string.Empty;

		#region IFilter Members

		/// <summary>
		/// Raised when SetFilter changes the property names or the filter string.
		/// </summary>
		public event EventHandler Changed;

		public bool IsActive
		{
			get
			{
				return !string.IsNullOrEmpty(mFilterString) && mPropertyNames.Length > 0;
			}
		}

		public bool PassFilter(object obj)
		{
			if (!IsActive)
				return true;
			if (obj == null)
				return false;

			CompareInfo compareInfo = CultureInfo.CurrentCulture.CompareInfo;
			foreach (string propertyName in mPropertyNames)
			{
				GetPropertyValueDelegate getter = PropertyAccessor.GetPropertyGetDelegate(obj.GetType(), propertyName);
				if (getter == null)
					continue;
				object value = getter(obj);
				if (value == null)
					continue;
				string text = value.ToString();
				if (text != null && compareInfo.IndexOf(text, mFilterString, CompareOptions.IgnoreCase) >= 0)
					return true;
			}
			return false;
		}

		#endregion

		#region IStringPropertyFilter Members

		public void SetFilter(string[] propertyNames, string filterString)
		{
			string[] names = propertyNames ?? new string[0];
			string filter = filterString ?? string.Empty;
			// Nothing changes when both the names and the string are the same as before, so the
			// list is not rebuilt.
			if (filter == mFilterString && SameNames(names, mPropertyNames))
				return;
			mPropertyNames = (string[])names.Clone();
			mFilterString = filter;
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Changed = null;
		}

		#endregion

		private static bool SameNames(string[] a, string[] b)
		{
			if (a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i])
					return false;
			}
			return true;
		}
	}
}
