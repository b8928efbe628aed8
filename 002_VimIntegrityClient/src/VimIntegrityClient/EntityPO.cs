/*
 * Wraps a managed entity as a bindable row item, exposing its name with an image, its type as
 * text, a selectable flag and an editable version string. The name, image and type are read once
 * in the constructor. Changes to Selected and Version are reported through PropertyChanged so
 * bound views can refresh.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using VimIntegrityClient.Common.Utils;

using Vmomi;

using EvteTo.Presentation.GridViewEx.Data;

namespace VimIntegrityClient
{
    namespace Baseline.AttachBaseline
    {
        public class EntityPO : INotifyPropertyChanged
        {

            #region INotifyPropertyChanged Members
            /// <summary>
            /// Backing delegate for PropertyChanged; the add and remove accessors are synchronized
            /// on this instance, so concurrent subscriptions cannot overwrite each other's combined
            /// delegate.
            /// </summary>
            private PropertyChangedEventHandler mPropertyChanged;
            public event PropertyChangedEventHandler PropertyChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { mPropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(mPropertyChanged, value); }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { mPropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(mPropertyChanged, value); }
            }
            #endregion

            private readonly TextWithImage mEntityName;
            private readonly string mEntityType;
            private bool mSelected;
            private readonly ManagedEntity mEntity;
            private string mVersion;

            public ManagedEntity Entity
            {
                get { return mEntity; }
            }

            public TextWithImage EntityName
            {
                get { return mEntityName; }
            }

            public bool Selected
            {
                get
                {
                    return mSelected;
                }

                // Unlike Version, this setter raises the notification on every assignment, even
                // when the value is unchanged.
                set
                {
                    mSelected = value;
                    RaisePropertyChanged("Selected");
                }
            }

            public TextWithImage EntityType
            {
                // Builds a new text-only item with a null image on each read, from the type string
                // captured at construction.
                get { return new TextWithImage(mEntityType, null); }
            }

            public string Version
            {
                get
                {
                    return mVersion;
                }

                set
                {
                    // Compares string contents, so assigning an equal string raises no
                    // notification.
                    if (mVersion != value)
                    {
                        mVersion = value;
                        RaisePropertyChanged("Version");
                    }
                }
            }

            public EntityPO(ManagedEntity entity)
            {
                mEntity = entity;
                // Captured once, so a later change to the entity's name is not reflected.
                mEntityName = new TextWithImage(ManagedObjectUtils.GetManagedEntityName(entity), ImageUtils.GetEntityImage(entity));
                mEntityType = ManagedObjectUtils.GetEntityType(entity);
            }

            private void RaisePropertyChanged(string propertyName)
            {
                // No handler subscribed means there is nothing to notify.
                if (mPropertyChanged != null)
                {
                    mPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
