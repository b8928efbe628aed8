using VimIntegrityClient.Common;

namespace VimIntegrityClient.Notification.Data
{
   /// <summary>
   /// The PO (property object) object class to represent a key value pair.
   /// </summary>
   public class KeyValuePO : POBase
   {
      private readonly string mKeyString;
      private readonly string mValueString;

      /// <summary>
      /// Both values are stored as given and never change afterwards. Null is accepted.
      /// </summary>
      public KeyValuePO(string keyString, string valueString)
      {
         mKeyString = keyString;
         mValueString = valueString;
      }
  
      public string Value
      {
         get { return mValueString; }
      }

      public string Key
      {
         get { return mKeyString; }
      }
   }
}
