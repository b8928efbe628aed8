/*
 * Pairs the summary record of one software update with its detail record. Both slots are typed as
 * the base classes, so subclasses such as NotificationInfo or ServicePackDetail can be stored in
 * them and must be cast back when read.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SoftwareUpdate : Vmomi.DynamicData
   {
      /// <summary>
      /// Neither field is initialised, so both are null after NewInstance until set; the getters
      /// hand back the stored reference itself.
      /// </summary>
      protected SoftwareUpdateInfo 
                          mInfo;
      protected SoftwareUpdateDetail
                          mDetail;
      
      public static SoftwareUpdate 
         NewInstance()
      {
         return (SoftwareUpdate) New(typeof(SoftwareUpdate));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("info")]
      public SoftwareUpdateInfo 
         Info
      {
         get
         {
            return mInfo;            
         }

         set
         {
            mInfo = value;            
         }
      }

      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("detail")]
      public SoftwareUpdateDetail 
         Detail
      {
         get
         {
            return mDetail;            
         }

         set
         {
            mDetail = value;            
         }
      }

   }
}
