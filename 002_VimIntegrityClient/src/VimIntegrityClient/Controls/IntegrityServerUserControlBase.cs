/*
 * Base user control that binds to one IntegrityServerContext and keeps an OnTopStatusControl
 * pointed at a target control. SetIntegrityServer ignores null or the current context. Otherwise
 * it detaches from the old context, stores the new one, retargets the status control and then
 * calls OnServerContextChanged, which subclasses override. Dispose releases the status control and
 * detaches from any current context.
 */
#region imports

using VimIntegrityClient.Common;
using System.Windows.Forms;
using EvteTo.Presentation;
using EvteTo.Presentation.GridViewEx.Data;
using System.ComponentModel;

#endregion

namespace VimIntegrityClient.Controls
{
   public class IntegrityServerUserControlBase : UserControl, IIntegrityServerDependent
   {
      protected IntegrityServerContext mServerContext;
      protected OnTopStatusControl mOnTopStatusControl;

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public IntegrityServerContext ServerContext
      {
         get
         {
            return mServerContext;
         }
      }

      protected virtual Control OnTopStatusControlTarget
      {
         get
         {
            return this;
         }
      }

      public IntegrityServerUserControlBase()
      {
         mOnTopStatusControl = new OnTopStatusControl();
      }

      public void SetIntegrityServer(IntegrityServerContext context)
      {
         VpxDebug.Assert(context != null);
         // nothing to do if null or same ...
         if (context == null
             || context == mServerContext)
         {
            return;
         }
         // ... else, unregister from previous server ...
         if (mServerContext != null)
         {
            // Runs before the field is replaced, so overrides can still read the old context in
            // order to unregister from it.
            DetachFromServerContext();
         }
         mServerContext = context;

         // Read through the virtual OnTopStatusControlTarget each time a context is set; by
         // default it is this control.
         mOnTopStatusControl.TargetControl = OnTopStatusControlTarget;

         // ... then do the actual code.
         OnServerContextChanged();
      }

      protected virtual void DetachFromServerContext()
      {
      }

      protected virtual void OnServerContextChanged()
      {
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            mOnTopStatusControl.Dispose();
            if (mServerContext != null)
            {
               DetachFromServerContext();
            }
         }
         base.Dispose(disposing);
      }
   }
}
