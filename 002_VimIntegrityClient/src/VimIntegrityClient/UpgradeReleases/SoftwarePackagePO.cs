/*
 * Wraps a SoftwarePackage as a read-only display object whose fields are all set once in the
 * constructor. The acceptance level string is parsed into an enum and then mapped to a display
 * text, the release date becomes a short date or an empty string, and the byte size is shown
 * rounded down to whole kilobytes or megabytes.
 */
using System;
using VimIntegrityClient.Common;
using static Integrity.UpgradeProductManager;
using VimIntegrityClient.Resources;

namespace VimIntegrityClient.UpgradeReleases {
   public class SoftwarePackagePO : POBase {
      private readonly string mName;
      private readonly string mVendor;
      private readonly string mVersion;
      private readonly string mSize;
      private readonly string mAcceptanceLevel;
      private readonly DateTime? mDateTime;

      protected const Int32 KBYTE = 1024;

      public string Name {
         get {
            return mName;
         }
      }

      public string Vendor {
         get {
            return mVendor;
         }
      }

      public string Version {
         get {
            return mVersion;
         }
      }

      public string Size {
         get {
            return mSize;
         }
      }

      public string AcceptanceLevel {
         get {
            return mAcceptanceLevel;
         }
      }

      public string ReleaseDate {
         get {
            // A package without a release date shows as empty rather than failing on Value.
            return mDateTime == null ? string.Empty : mDateTime.Value.ToShortDateString();
         }
      }

      public SoftwarePackagePO( SoftwarePackage info ) {
         mName = info.Name;
         mVendor = info.Vendor;
         mVersion = info.Version;
         mDateTime = info.DateOfRelease;
         Integrity.UpgradeProductManager.AcceptanceLevel al = Common.Utils.EnumUtils.
            ConvertStringToEnum<AcceptanceLevel>( info.AcceptanceLevel );
         mAcceptanceLevel = Common.Globals.ActiveVumServer.EnumDescriptions.AcceptanceLevel.Val( al );
         string kb = StringResources.NWzHostUpgradeUploadPage_KB;
         string mb = StringResources.NWzHostUpgradeUploadPage_MB;

         // When the package has no size, mSize stays null.
         if ( info.Size.HasValue ) {
            Int64 kbytes = info.Size.Value / KBYTE;
            // Integer division rounds down at each step: 3,500,000 bytes gives 3417 kB, then 3 MB;
            // anything under 1024 bytes gives 0 kB.
            if ( ( kbytes / KBYTE ) > 0 ) {
               mSize = string.Format( StringResources.FileSize, kbytes / KBYTE, mb );
            }
            else {
               mSize = string.Format( StringResources.FileSize, kbytes, kb );
            }
         }
      }
   }
}
