/*
 * Base of the drawable elements: holds bounds, visibility and a parent link, and defines the paint
 * and change-notification steps. A property change is first offered to the parent through
 * OnChildPropertyChanging, which may cancel it before any subscriber sees it. Committed changes
 * and invalidations are likewise reported to the parent. Painting runs PrePaint then PostPaint and
 * is skipped when the element or any ancestor is hidden.
 */
using System.Drawing;
using System.Windows.Forms;

using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.GridViewEx.Visuals
{
   public abstract class VisualElement
   {
      #region public fields
      public const string PROPERTY_VISIBLE = "Visible";
      #endregion

      #region member fields
      PropertyChangingEventHandlerEx ePropertyChanging;
      PropertyChangedEventHandlerEx ePropertyChanged;

      VisualComposite mParent;
      Rectangle mBounds;
      bool mVisible;
      #endregion

      #region events
      /// <summary>
      /// Add and remove lock this instance, so two concurrent subscriptions cannot lose each
      /// other's delegate.
      /// </summary>
      public event PropertyChangingEventHandlerEx PropertyChanging
      {
         add
         {
            lock (this)
            {
               ePropertyChanging = ePropertyChanging + value;
            }
         }
         remove
         {
            lock (this)
            {
               ePropertyChanging = ePropertyChanging - value;
            }
         }
      }
      public event PropertyChangedEventHandlerEx PropertyChanged
      {
         add
         {
            lock (this)
            {
               ePropertyChanged = ePropertyChanged + value;
            }
         }
         remove
         {
            lock (this)
            {
               ePropertyChanged = ePropertyChanged - value;
            }
         }
      }
      #endregion

      #region public interface
      public VisualElement()
      {
         mVisible = true;
      }
      public Rectangle Bounds
      {
         get { return mBounds; }
         // Goes through SetBounds, which a subclass can refuse via ValidateBounds; no property
         // events are raised for bounds.
         set
         {
            if (mBounds == value)
            {
               return;
            }
            SetBounds(value);
         }
      }
      public bool Visible
      {
         get 
         {
            // A hidden parent hides this element, and the check repeats up the parent chain. The
            // setter still compares against the element's own flag.
            if ((mParent != null) && (!mParent.Visible))
            {
               return false;
            }
            return mVisible; 
         }
         set
         {
            if (mVisible == value)
            {
               return;
            }
            PropertyChangingEventArgsEx e = new PropertyChangingEventArgsEx(PROPERTY_VISIBLE, value);
            OnPropertyChanging(e);
            if (e.Cancel)
            {
               return;
            }
            mVisible = value;
            OnPropertyChanged(new PropertyChangedEventArgsEx(PROPERTY_VISIBLE));
         }
      }
      public VisualComposite Parent
      {
         get { return mParent; }
      }
      public virtual Size GetPreferredSize(PaintContext context)
      {
         return Size.Empty;
      }
      public virtual void Paint(PaintContext context)
      {
         if (!Visible)
         {
            return;
         }
         PrePaint(context);
         PostPaint(context);
      }

      /// <summary>
      /// Returns false and keeps the old bounds when ValidateBounds rejects the rectangle;
      /// otherwise it stores the rectangle and then calls OnBoundsChanged. Unlike the Bounds
      /// setter, it does not skip an equal rectangle.
      /// </summary>
      public virtual bool SetBounds(Rectangle proposedBounds)
      {
         if (!ValidateBounds(proposedBounds))
         {
            return false;
         }
         mBounds = proposedBounds;
         OnBoundsChanged();
         return true;
      }
      /// <summary>
      /// InvalidateCore does the element's own work first, then OnInvalidated reports to the
      /// parent.
      /// </summary>
      public virtual void Invalidate()
      {
         InvalidateCore();
         OnInvalidated();
      }
		#endregion

      #region protected functions
      protected virtual void OnPropertyChanging(PropertyChangingEventArgsEx e)
      {
         if (mParent != null)
         {
            mParent.OnChildPropertyChanging(this, e);
            // If the parent cancels, the method stops here, so this element's own subscribers
            // never see the change.
            if (e.Cancel)
            {
               return;
            }
         }

         // Copying the delegate to a local means a handler removed on another thread after the
         // null check cannot cause a null invocation.
         PropertyChangingEventHandlerEx dlg = ePropertyChanging;
         if (dlg != null)
         {
            dlg(this, e);
         }
      }
      protected virtual void OnPropertyChanged(PropertyChangedEventArgsEx e)
      {
         if (mParent != null)
         {
            mParent.OnChildPropertyChanged(this, e);
         }

         PropertyChangedEventHandlerEx dlg = ePropertyChanged;
         if (dlg != null)
         {
            dlg(this, e);
         }
      }
      protected virtual bool ValidateBounds(Rectangle bounds)
      {
         return true;
      }
      protected virtual void OnBoundsChanged()
      {
      }
      protected virtual void InvalidateCore()
      {
      }
      protected virtual void OnInvalidated()
      {
         if (mParent != null)
         {
            mParent.OnChildInvalidated(this);
         }
      }
		#endregion

      #region internal functions
      internal protected virtual void PrePaint(PaintContext context)
      {
      }
      internal protected virtual void PostPaint(PaintContext context)
      {
      }
      /// <summary>
      /// Only records the reference; Visible, change notifications and invalidation all consult it.
      /// </summary>
      internal protected virtual void SetParent(VisualComposite parent)
      {
         mParent = parent;
      }
		#endregion
   }
}
