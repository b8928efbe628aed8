using System.Drawing;

namespace EvteTo.Presentation.GridViewEx.Controls
{
    /// <summary>
    /// A property the filter control can filter on: the bound property name, the name and icon
    /// shown to the user, whether the user picked it (IsActive, on by default) and whether its
    /// column is hidden.
    /// </summary>
    public class PropertyDefinition
    {
        private readonly string mPropertyName;
        private readonly string mPropertyDisplayName;
        private readonly Image mPropertyIcon;
        private bool mIsActive = true;
        private bool mIsHidden;

        public PropertyDefinition(string propertyName, string propertyDisplayName, Image propertyIcon)
        {
            mPropertyName = propertyName;
            mPropertyDisplayName = propertyDisplayName ?? string.Empty;
            mPropertyIcon = propertyIcon;
        }

        public string PropertyName
        {
            get { return mPropertyName; }
        }

        public string PropertyDisplayName
        {
            get { return mPropertyDisplayName; }
        }

        public Image PropertyIcon
        {
            get { return mPropertyIcon; }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            set { mIsActive = value; }
        }

        public bool IsHidden
        {
            get { return mIsHidden; }
            set { mIsHidden = value; }
        }
    }
}
