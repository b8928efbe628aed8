/*
 * Wraps one VAChangelog as a set of read-only strings for display. Every value is copied in the
 * constructor and never changes afterwards. Category and severity are parsed into their enum types
 * and turned back into strings, so they show the enum member name rather than the raw text. The
 * source object stays available through VAChangeLog.
 */
using Integrity.Va;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;

namespace VimIntegrityClient.VaUpgrades
{
   public class ChangeLogDetailsPO : POBase
   {
      #region Fields
      private readonly string mName;

      private readonly string mCategory;

      private readonly string mSeverity;

      private readonly string mReferenceId;

      private readonly string mReferenceType;

      private readonly string mReferenceUrl;

      private readonly string mIntroducedInVersion;

      private readonly VAChangelog mVAChangeLog;

      #endregion Fields

      /// <summary>
      /// Release update name
      /// </summary>
      public string Name
      {
         get { return mName; }
      }

      /// <summary>
      /// VA category
      /// </summary>
      public string Category
      {
         get { return mCategory; }
      }

      /// <summary>
      /// Severity
      /// </summary>
      public string Severity
      {
         get { return mSeverity; }
      }

      /// <summary>
      /// Reference id
      /// </summary>
      public string ReferenceId
      {
         get { return mReferenceId; }
      }

      /// <summary>
      /// Reference type
      /// </summary>
      public string ReferenceType
      {
         get { return mReferenceType; }
      }

      /// <summary>
      /// Reference url
      /// </summary>
      public string ReferenceUrl
      {
         get { return mReferenceUrl; }
      }
      
      /// <summary>
      /// IntroducedInVersion
      /// </summary>

      public string IntroducedInVersion
      {
         get { return mIntroducedInVersion; }
      }

      /// <summary>
      /// Gives access to the source changelog for anything the copied strings do not cover.
      /// </summary>
      public VAChangelog VAChangeLog
      {
         get { return mVAChangeLog; }
      }

      /// <summary>
      /// Create and initialize a new instance using the data supplied.
      /// </summary>
      public ChangeLogDetailsPO(VAChangelog vaChangeLog)
      {
         // vaChangeLog must not be null, because its members are read right away.
         mVAChangeLog = vaChangeLog;
         // Name is filled from the changelog's Description, not from a separate name field.
         mName = vaChangeLog.Description;
         mIntroducedInVersion = vaChangeLog.IntroducedVersion;
         mReferenceUrl = vaChangeLog.ReferenceUrl;
         // Category and Severity go through EnumUtils.ConvertStringToEnum, so the stored text is
         // whatever that conversion yields, in place of the original string.
         VAChangelog.CategoryType categoryTypeEnum = EnumUtils.ConvertStringToEnum<VAChangelog.CategoryType>(vaChangeLog.Category);
         VAChangelog.SeverityType severityTypeEnum = EnumUtils.ConvertStringToEnum<VAChangelog.SeverityType>(vaChangeLog.Severity);
         mCategory = categoryTypeEnum.ToString();
         mSeverity = severityTypeEnum.ToString();
         mReferenceId = vaChangeLog.ReferenceId;
         mReferenceType = vaChangeLog.ReferenceType;
      }
   }

}
