/*
 * Base for bindable objects: derived classes call RaisePropertyChanged with a property name to
 * notify PropertyChanged subscribers.
 */
using System.ComponentModel;

namespace VimIntegrityClient.Common
{
   public abstract class POBase : INotifyPropertyChanged
   {
      #region INotifyPropertyChanged Members

      public event PropertyChangedEventHandler PropertyChanged;
      protected virtual void RaisePropertyChanged(string propertyName)
      {
         // Copying the delegate first means a handler removed between the null check and the call
         // cannot cause a null invocation.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null)
         {
            handler(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      #endregion INotifyPropertyChanged Members
   }
}
