/*
 * Presentation object for one virtual appliance upgrade row in a grid. The fields are copied from
 * VAUpgradeInfo once, at construction. The constructor that takes a compliance status fills the
 * compliance icon and the change-log link text. The constructor without one fills the EULA cell
 * instead.
 */
using System;
using System.Drawing;
using Integrity;
using Integrity.Va;
using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Resources;
using System.Reflection;
using VimIntegrityClient.Common;
using VimIntegrityClient.Common.Utils;


namespace VimIntegrityClient.EntityComplianceStatus.Data {
	public class VAUpgradePO : VimIntegrityClient.Common.POBase {
		#region Fields
		private readonly TextWithImage mCompliance;
		private readonly string mProduct;
		private readonly string mVendor;
		private readonly string mVersion;
		private readonly DateTime? mReleaseDate;
		private readonly int mKey;
		private readonly string mName;
		private readonly VAUpgradeInfo mVaUpgrade;

		private readonly string mChangeLog;
		/// <summary>
		/// Not readonly because a helper called from the constructor assigns it. It stays null when
		/// the EULA is not applicable or when the status constructor is used.
		/// </summary>
		private ImageWithLinks mEulaImageWithLinks;
		#endregion

		#region Accessors
		public TextWithImage Compliance {
			get { return mCompliance; }
		}

		public string Vendor {
			get { return mVendor; }
		}

		public string Product {
			get { return mProduct; }
		}

		public string Version {
			get { return mVersion; }
		}

		public DateTime? ReleaseDate {
			get { return mReleaseDate; }
		}

		public int Key {
			get { return mKey; }
		}

		public string ChangeLog {
			get { return mChangeLog; }
		}

		public ImageWithLinks EULA {
			get { return mEulaImageWithLinks; }
		}

		public string Name {
			get { return mName; }
		}

		public VAUpgradeInfo VaUpgrade {
			get { return mVaUpgrade; }
		}
		#endregion

		#region Constructor
		public VAUpgradePO(VAUpgradeInfo vaUpgrade, ComplianceStatusManager.UpdateStatus status) {
			mVaUpgrade = vaUpgrade;
			mName = vaUpgrade.Summary;
			mVendor = vaUpgrade.VendorName;
			mVersion = vaUpgrade.VersionString;
			mProduct = vaUpgrade.ProductName;
			mReleaseDate = vaUpgrade.ReleaseDate;
			mKey = vaUpgrade.Key;
			mCompliance = ImageUtils.GetUpdateComplianceIcon(status, BaselineAttribute.BaselineType.Upgrade);
			
			// Listed statuses get the change-log link text; any other status leaves the cell
			// empty.
			if (ShouldShowChangeLogDetails(status)) {
				mChangeLog = VimIntegrityClient.Resources.StringResources.ChangeLogDetails_LinkText;
			} else {
				mChangeLog = string.Empty;
			}
		}

		/// <summary>
		/// In this constructor Compliance stays null and no change-log text is set.
		/// </summary>
		public VAUpgradePO(VAUpgradeInfo vaUpgrade) {
			mVaUpgrade = vaUpgrade;
			mName = vaUpgrade.Summary;
			mVendor = vaUpgrade.VendorName;
			mVersion = vaUpgrade.VersionString;
			mProduct = vaUpgrade.ProductName;
			mReleaseDate = vaUpgrade.ReleaseDate;
			mKey = vaUpgrade.Key;

			SetEulaAcceptanceState(vaUpgrade.EulaStatus);
			mChangeLog = string.Empty;
		}
		#endregion

		#region Other Methods

		/// <summary>
		/// Builds a two-part cell: a clickable EULA link followed by a plain " - status" text in
		/// the control text colour. Example: an accepted EULA gives the link plus " - " and the
		/// accepted text. A status outside the three known values leaves the text empty, so the
		/// cell reads " - ".
		/// </summary>
		private void SetEulaAcceptanceState(EulaManager.EulaStatus eulaStatus) {
			string statusText = string.Empty;
			if (eulaStatus == EulaManager.EulaStatus.EULA_NOTAPPLICABLE) {
				mEulaImageWithLinks = null;
				return;
			} else if(eulaStatus == EulaManager.EulaStatus.EULA_ACCEPTED) {
				statusText = StringResources.VAUpgrade_EULA_Accepted;
			} else if(eulaStatus == EulaManager.EulaStatus.EULA_NOTACCEPTED) {
				statusText = StringResources.VAUpgrade_EULA_NotAccepted;
			}

         statusText = string.Format(" - {0}", statusText);
			string linkText = StringResources.VAUpgrade_EULA;

			EvteTo.Presentation.GridViewEx.Data.LinkInfo linkInfo = new EvteTo.Presentation.GridViewEx.Data.LinkInfo(linkText, true, EvteTo.Presentation.GridViewEx.Data.LinkDecoration.None);
			EvteTo.Presentation.GridViewEx.Data.LinkInfo linkInfoText = new EvteTo.Presentation.GridViewEx.Data.LinkInfo(statusText, false, EvteTo.Presentation.GridViewEx.Data.LinkDecoration.None, SystemColors.ControlText);


			EvteTo.Presentation.GridViewEx.Data.LinkInfo[] linkInfoArray = new EvteTo.Presentation.GridViewEx.Data.LinkInfo[] { linkInfo, linkInfoText };
			mEulaImageWithLinks = new ImageWithLinks(linkInfoArray, null);
		}

		/// <summary>
		/// Returns true for the nine listed statuses; any other value reaches default and returns
		/// false.
		/// </summary>
		private static bool ShouldShowChangeLogDetails(ComplianceStatusManager.UpdateStatus status) {
			bool shouldShow = false;
			switch (status) {
				case ComplianceStatusManager.UpdateStatus.Unknown:
				case ComplianceStatusManager.UpdateStatus.NotApplicable:
				case ComplianceStatusManager.UpdateStatus.IncompatibleHardware:
				case ComplianceStatusManager.UpdateStatus.Missing:
				case ComplianceStatusManager.UpdateStatus.NewModule:
				case ComplianceStatusManager.UpdateStatus.ObsoletedByHost:
				case ComplianceStatusManager.UpdateStatus.NotInstallable:
				case ComplianceStatusManager.UpdateStatus.Conflict:
				case ComplianceStatusManager.UpdateStatus.Installed:
					shouldShow = true;
					break;
				default:
					break;
			}
			return shouldShow;
		}

		#endregion

	}

}
