/*
 * Adds one integer id to the per-update detail record, so it can be stored in
 * SoftwareUpdate.Detail wherever a SoftwareUpdateDetail is expected.
 */
using System;

namespace Integrity
{
   [System.Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class ServicePackDetail : SoftwareUpdateDetail
   {
      /// <summary>
      /// Starts at -1, not 0, the same unset value the base class uses for Status.
      /// </summary>
      protected int       mSpId = -1;
      
      public static new ServicePackDetail 
         NewInstance()
      {
         return (ServicePackDetail) New(typeof(ServicePackDetail));
      }
      
      /// <summary>
      /// Property accessor method
      /// </summary>   
      [VirtualInfrastructure.FilteredAsAttribute("spId")]
      public int 
         SpId
      {
         get
         {
            return mSpId;            
         }

         set
         {
            mSpId = value;            
         }
      }

   }
}
