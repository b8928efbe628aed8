using VimIntegrityClient.Common;

namespace VimIntegrityClient.Remediation.Staging
{
   /// <summary>
   /// Adds nothing to RemediationWizardData; the type exists so that staging code has its own data
   /// type.
   /// </summary>
   public class StagingWizardData : Data.RemediationWizardData
   {      
      /// <summary>
      /// Initializes a new instance of the <see cref="StagingWizardData"/> class.
      /// </summary>
      public StagingWizardData()
         : base()
      {
      }
      
   }
}
