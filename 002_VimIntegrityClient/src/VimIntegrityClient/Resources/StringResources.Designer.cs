namespace VimIntegrityClient.Resources {
    using System.Diagnostics;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VimIntegrityClient.Resources.StringResources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the baselines and baseline groups to attach to {0}..
        /// </summary>
        internal static string AttachBaselineOrGroupForm_InfoLabelText {
            get {
                return ResourceManager.GetString("AttachBaselineOrGroupForm_InfoLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep the existing baseline "{0}".
        /// </summary>
        internal static string BaselineConflictForm_ExistingBaselineText {
            get {
                return ResourceManager.GetString("BaselineConflictForm_ExistingBaselineText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension Baselines.
        /// </summary>
        internal static string BaselineGroupView_ExtensionBaselineGroup {
            get {
                return ResourceManager.GetString("BaselineGroupView_ExtensionBaselineGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Baselines.
        /// </summary>
        internal static string BaselineGroupView_PatchBaselineGroup {
            get {
                return ResourceManager.GetString("BaselineGroupView_PatchBaselineGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Baselines.
        /// </summary>
        internal static string BaselineGroupView_UpgradeBaselineGroup {
            get {
                return ResourceManager.GetString("BaselineGroupView_UpgradeBaselineGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A baseline group with this name already exists. Enter a different name..
        /// </summary>
        internal static string BaselineGroupWizard_DuplicateNameError {
            get {
                return ResourceManager.GetString("BaselineGroupWizard_DuplicateNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name contains characters that are not allowed: {0}.
        /// </summary>
        internal static string BaselineGroupWizard_InvalidNameError {
            get {
                return ResourceManager.GetString("BaselineGroupWizard_InvalidNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Name.
        /// </summary>
        internal static string BaselineGroupWizard_InvalidNameErrorTitle {
            get {
                return ResourceManager.GetString("BaselineGroupWizard_InvalidNameErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name for the baseline group..
        /// </summary>
        internal static string BaselineGroupWizard_NameEmptyError {
            get {
                return ResourceManager.GetString("BaselineGroupWizard_NameEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Predefined baselines cannot be deleted..
        /// </summary>
        internal static string BaselineManager_ErrorDeleteBuiltInBaselines {
            get {
                return ResourceManager.GetString("BaselineManager_ErrorDeleteBuiltInBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View change log.
        /// </summary>
        internal static string ChangeLogDetails_LinkText {
            get {
                return ResourceManager.GetString("ChangeLogDetails_LinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upload is still in progress. Closing the wizard cancels it. Do you want to close the wizard?.
        /// </summary>
        internal static string CloseUploadWizard_Warning {
            get {
                return ResourceManager.GetString("CloseUploadWizard_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string Common_Util_Error {
            get {
                return ResourceManager.GetString("Common_Util_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Groups and Independent Baselines.
        /// </summary>
        internal static string ComplianceStatusList_AllAttachedBaselineGroups {
            get {
                return ResourceManager.GetString("ComplianceStatusList_AllAttachedBaselineGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Independent Baselines.
        /// </summary>
        internal static string ComplianceStatusList_AllAttachedBaselines {
            get {
                return ResourceManager.GetString("ComplianceStatusList_AllAttachedBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Applicable Hosts.
        /// </summary>
        internal static string ComplianceView_AllApplicableHosts {
            get {
                return ResourceManager.GetString("ComplianceView_AllApplicableHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Applicable Appliance Upgrades.
        /// </summary>
        internal static string ComplianceView_AllApplicableVAUpgrades {
            get {
                return ResourceManager.GetString("ComplianceView_AllApplicableVAUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Applicable Virtual Machines.
        /// </summary>
        internal static string ComplianceView_AllApplicableVMs {
            get {
                return ResourceManager.GetString("ComplianceView_AllApplicableVMs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attach baselines or baseline groups to the selected object.
        /// </summary>
        internal static string ComplianceView_AttachLink_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_AttachLink_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline groups attached to the selected object.
        /// </summary>
        internal static string ComplianceView_BaselineGroupHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_BaselineGroupHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baselines attached to the selected object.
        /// </summary>
        internal static string ComplianceView_BaselineHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_BaselineHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All objects the selected baselines apply to.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_AllApplicable_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_AllApplicable_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All virtual appliances the selected upgrade baselines apply to.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_AllApplicable_VAUpgrades_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_AllApplicable_VAUpgrades_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects that comply with the selected baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Compliant_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Compliant_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual appliances that comply with the selected upgrade baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Compliant_VAUpgrades_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Compliant_VAUpgrades_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects the selected baselines cannot be applied to.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Incompatible_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Incompatible_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual appliances the selected upgrade baselines cannot be applied to.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Incompatible_VAUpgrades_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Incompatible_VAUpgrades_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects that do not comply with the selected baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_NotCompliant_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_NotCompliant_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual appliances that do not comply with the selected upgrade baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_NotCompliant_VAUpgrades_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_NotCompliant_VAUpgrades_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objects whose compliance is not known yet; scan them.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Unknown_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Unknown_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual appliances whose compliance is not known yet; scan them.
        /// </summary>
        internal static string ComplianceView_ComplianceTable_Unknown_VAUpgrades_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTable_Unknown_VAUpgrades_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance of the virtual appliances with the selected baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTableHeader_ForVa_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTableHeader_ForVa_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance of the objects with the selected baselines.
        /// </summary>
        internal static string ComplianceView_ComplianceTableHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ComplianceTableHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliant.
        /// </summary>
        internal static string ComplianceView_Compliant {
            get {
                return ResourceManager.GetString("ComplianceView_Compliant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ,.
        /// </summary>
        internal static string ComplianceView_EntitiesComposer {
            get {
                return ResourceManager.GetString("ComplianceView_EntitiesComposer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter the hosts by name or status.
        /// </summary>
        internal static string ComplianceView_FilterControl_HostView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_FilterControl_HostView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter the virtual appliances by name or status.
        /// </summary>
        internal static string ComplianceView_FilterControl_VAView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_FilterControl_VAView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter the virtual machines by name or status.
        /// </summary>
        internal static string ComplianceView_FilterControl_VMView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_FilterControl_VMView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show help for the compliance view.
        /// </summary>
        internal static string ComplianceView_HelpLink_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_HelpLink_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show or hide the list of hosts.
        /// </summary>
        internal static string ComplianceView_HideButton_HostView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_HideButton_HostView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show or hide the list of upgrades.
        /// </summary>
        internal static string ComplianceView_HideButton_VAView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_HideButton_VAView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show or hide the list of virtual machines.
        /// </summary>
        internal static string ComplianceView_HideButton_VMView_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_HideButton_VMView_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Hosts.
        /// </summary>
        internal static string ComplianceView_HideHosts {
            get {
                return ResourceManager.GetString("ComplianceView_HideHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Upgrades.
        /// </summary>
        internal static string ComplianceView_HideUpgrades {
            get {
                return ResourceManager.GetString("ComplianceView_HideUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Virtual Machines.
        /// </summary>
        internal static string ComplianceView_HideVMs {
            get {
                return ResourceManager.GetString("ComplianceView_HideVMs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Compliance.
        /// </summary>
        internal static string ComplianceView_HostCompliance {
            get {
                return ResourceManager.GetString("ComplianceView_HostCompliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosts.
        /// </summary>
        internal static string ComplianceView_HostCount {
            get {
                return ResourceManager.GetString("ComplianceView_HostCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosts.
        /// </summary>
        internal static string ComplianceView_Hosts {
            get {
                return ResourceManager.GetString("ComplianceView_Hosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incompatible.
        /// </summary>
        internal static string ComplianceView_Incompatible {
            get {
                return ResourceManager.GetString("ComplianceView_Incompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Baselines.
        /// </summary>
        internal static string ComplianceView_MultipleBaselines {
            get {
                return ResourceManager.GetString("ComplianceView_MultipleBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-Compliant.
        /// </summary>
        internal static string ComplianceView_NonCompliant {
            get {
                return ResourceManager.GetString("ComplianceView_NonCompliant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object complies with the selected baselines.
        /// </summary>
        internal static string ComplianceView_PieChartStatusControl_CompliantLeaf_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_PieChartStatusControl_CompliantLeaf_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance of the objects in the selected container.
        /// </summary>
        internal static string ComplianceView_PieChartStatusControl_Container_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_PieChartStatusControl_Container_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected baselines cannot be applied to the object.
        /// </summary>
        internal static string ComplianceView_PieChartStatusControl_IncompatibleLeaf_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_PieChartStatusControl_IncompatibleLeaf_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object does not comply with the selected baselines.
        /// </summary>
        internal static string ComplianceView_PieChartStatusControl_NonCompliantLeaf_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_PieChartStatusControl_NonCompliantLeaf_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The compliance of the object is not known yet; scan it.
        /// </summary>
        internal static string ComplianceView_PieChartStatusControl_UnknownLeaf_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_PieChartStatusControl_UnknownLeaf_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate the selected object against the selected baselines.
        /// </summary>
        internal static string ComplianceView_RemediateButton_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_RemediateButton_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan the selected object for updates.
        /// </summary>
        internal static string ComplianceView_ScanLink_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_ScanLink_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Hosts.
        /// </summary>
        internal static string ComplianceView_ShowHosts {
            get {
                return ResourceManager.GetString("ComplianceView_ShowHosts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Upgrades.
        /// </summary>
        internal static string ComplianceView_ShowUpgrades {
            get {
                return ResourceManager.GetString("ComplianceView_ShowUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Virtual Machines.
        /// </summary>
        internal static string ComplianceView_ShowVMs {
            get {
                return ResourceManager.GetString("ComplianceView_ShowVMs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage patches and extensions to the selected hosts.
        /// </summary>
        internal static string ComplianceView_StageButton_ToolTipText {
            get {
                return ResourceManager.GetString("ComplianceView_StageButton_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string ComplianceView_Unknown {
            get {
                return ResourceManager.GetString("ComplianceView_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Compliance.
        /// </summary>
        internal static string ComplianceView_UpgradeCompliance {
            get {
                return ResourceManager.GetString("ComplianceView_UpgradeCompliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appliance Upgrades.
        /// </summary>
        internal static string ComplianceView_VAUpgrades {
            get {
                return ResourceManager.GetString("ComplianceView_VAUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades.
        /// </summary>
        internal static string ComplianceView_VAUpgradesCount {
            get {
                return ResourceManager.GetString("ComplianceView_VAUpgradesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine Compliance.
        /// </summary>
        internal static string ComplianceView_VmCompliance {
            get {
                return ResourceManager.GetString("ComplianceView_VmCompliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machines.
        /// </summary>
        internal static string ComplianceView_VmCount {
            get {
                return ResourceManager.GetString("ComplianceView_VmCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machines and Virtual Appliances.
        /// </summary>
        internal static string ComplianceView_VmVa {
            get {
                return ResourceManager.GetString("ComplianceView_VmVa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to the compliance view.
        /// </summary>
        internal static string ComplianceViewBtn_Tooltip {
            get {
                return ResourceManager.GetString("ComplianceViewBtn_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The virtual machine settings have been changed. Do you want to save the changes?.
        /// </summary>
        internal static string ConfigurationView_GuestChangesMade {
            get {
                return ResourceManager.GetString("ConfigurationView_GuestChangesMade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The host settings have been changed. Do you want to save the changes?.
        /// </summary>
        internal static string ConfigurationView_HostChangesMade {
            get {
                return ResourceManager.GetString("ConfigurationView_HostChangesMade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions that are missing on the object.
        /// </summary>
        internal static string ContainerEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ContainerEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches that are missing on the object.
        /// </summary>
        internal static string ContainerEntitiesComplianceStatusList_PatchesHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ContainerEntitiesComplianceStatusList_PatchesHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether the guest tools are upgraded at the next power cycle.
        /// </summary>
        internal static string ContainerEntitiesComplianceStatusList_ToolsUpgradeHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ContainerEntitiesComplianceStatusList_ToolsUpgradeHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades that apply to the object.
        /// </summary>
        internal static string ContainerEntitiesComplianceStatusList_UpgradesHeader_ToolTipText {
            get {
                return ResourceManager.GetString("ContainerEntitiesComplianceStatusList_UpgradesHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to baseline.
        /// </summary>
        internal static string DetachBaselineOrGroupForm_Baseline {
            get {
                return ResourceManager.GetString("DetachBaselineOrGroupForm_Baseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to baseline group.
        /// </summary>
        internal static string DetachBaselineOrGroupForm_BaselineGroup {
            get {
                return ResourceManager.GetString("DetachBaselineOrGroupForm_BaselineGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Group.
        /// </summary>
        internal static string DetachBaselineOrGroupForm_BaselineGroupTitle {
            get {
                return ResourceManager.GetString("DetachBaselineOrGroupForm_BaselineGroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline.
        /// </summary>
        internal static string DetachBaselineOrGroupForm_BaselineTitle {
            get {
                return ResourceManager.GetString("DetachBaselineOrGroupForm_BaselineTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Baseline Group.
        /// </summary>
        internal static string EditBaselineGroupWz_Text {
            get {
                return ResourceManager.GetString("EditBaselineGroupWz_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Baseline.
        /// </summary>
        internal static string EditBaselineWizard_Title {
            get {
                return ResourceManager.GetString("EditBaselineWizard_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string EntitiesComplianceStatusList_HostName {
            get {
                return ResourceManager.GetString("EntitiesComplianceStatusList_HostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time of the last scan of the object.
        /// </summary>
        internal static string EntitiesComplianceStatusList_LastScanTimeHeader_ToolTipText {
            get {
                return ResourceManager.GetString("EntitiesComplianceStatusList_LastScanTimeHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of the object.
        /// </summary>
        internal static string EntitiesComplianceStatusList_NameHeader_ToolTipText {
            get {
                return ResourceManager.GetString("EntitiesComplianceStatusList_NameHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of the object.
        /// </summary>
        internal static string EntitiesComplianceStatusList_TypeHeader_ToolTipText {
            get {
                return ResourceManager.GetString("EntitiesComplianceStatusList_TypeHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string EntitiesComplianceStatusList_VmName {
            get {
                return ResourceManager.GetString("EntitiesComplianceStatusList_VmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string EntityComplianceStatusPO_HOSTType {
            get {
                return ResourceManager.GetString("EntityComplianceStatusPO_HOSTType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Appliance.
        /// </summary>
        internal static string EntityComplianceStatusPO_VAType {
            get {
                return ResourceManager.GetString("EntityComplianceStatusPO_VAType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string EntityComplianceStatusPO_VMType {
            get {
                return ResourceManager.GetString("EntityComplianceStatusPO_VMType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string EntityStatusForm_NameColumn_Host {
            get {
                return ResourceManager.GetString("EntityStatusForm_NameColumn_Host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string EntityStatusForm_NameColumn_VM {
            get {
                return ResourceManager.GetString("EntityStatusForm_NameColumn_VM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension {0} applies to {1} {2}..
        /// </summary>
        internal static string EntityStatusForm_SummaryLabel_ExtensionPrefix {
            get {
                return ResourceManager.GetString("EntityStatusForm_SummaryLabel_ExtensionPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to host(s).
        /// </summary>
        internal static string EntityStatusForm_SummaryLabel_HostSuffix {
            get {
                return ResourceManager.GetString("EntityStatusForm_SummaryLabel_HostSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch {0} applies to {1} {2}..
        /// </summary>
        internal static string EntityStatusForm_SummaryLabel_PatchPrefix {
            get {
                return ResourceManager.GetString("EntityStatusForm_SummaryLabel_PatchPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to virtual machine(s).
        /// </summary>
        internal static string EntityStatusForm_SummaryLabel_VMSuffix {
            get {
                return ResourceManager.GetString("EntityStatusForm_SummaryLabel_VMSuffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension Status.
        /// </summary>
        internal static string EntityStatusForm_Text_ForExtension {
            get {
                return ResourceManager.GetString("EntityStatusForm_Text_ForExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Status.
        /// </summary>
        internal static string EntityStatusForm_Text_ForPatch {
            get {
                return ResourceManager.GetString("EntityStatusForm_Text_ForPatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compute Resource.
        /// </summary>
        internal static string EntityType_ComputeResource {
            get {
                return ResourceManager.GetString("EntityType_ComputeResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datacenter.
        /// </summary>
        internal static string EntityType_Datacenter {
            get {
                return ResourceManager.GetString("EntityType_Datacenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        internal static string EntityType_Folder {
            get {
                return ResourceManager.GetString("EntityType_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string EntityType_Host {
            get {
                return ResourceManager.GetString("EntityType_Host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template.
        /// </summary>
        internal static string EntityType_Template {
            get {
                return ResourceManager.GetString("EntityType_Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to vApp.
        /// </summary>
        internal static string EntityType_VApp {
            get {
                return ResourceManager.GetString("EntityType_VApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Appliance.
        /// </summary>
        internal static string EntityType_VirtualAppliance {
            get {
                return ResourceManager.GetString("EntityType_VirtualAppliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string EntityType_VirtualMachine {
            get {
                return ResourceManager.GetString("EntityType_VirtualMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Upgrade File.
        /// </summary>
        internal static string FileSelectionPage_BrowseLocalDialogTitle {
            get {
                return ResourceManager.GetString("FileSelectionPage_BrowseLocalDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected file is not a supported upgrade file..
        /// </summary>
        internal static string FileSelectionPage_IncorrectFileType {
            get {
                return ResourceManager.GetString("FileSelectionPage_IncorrectFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string FileSize {
            get {
                return ResourceManager.GetString("FileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}/s.
        /// </summary>
        internal static string FileUpload_TransferSpeed {
            get {
                return ResourceManager.GetString("FileUpload_TransferSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file was uploaded successfully..
        /// </summary>
        internal static string FileUploadControl_UploadSuccessful {
            get {
                return ResourceManager.GetString("FileUploadControl_UploadSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Extensions.
        /// </summary>
        internal static string FilterForm_FilterExtensions {
            get {
                return ResourceManager.GetString("FilterForm_FilterExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Patches.
        /// </summary>
        internal static string FilterForm_FilterPatches {
            get {
                return ResourceManager.GetString("FilterForm_FilterPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelling....
        /// </summary>
        internal static string GenerateReportControl_Cancelling {
            get {
                return ResourceManager.GetString("GenerateReportControl_Cancelling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generating report: {0}% complete.
        /// </summary>
        internal static string GenerateReportControl_PercentComplete {
            get {
                return ResourceManager.GetString("GenerateReportControl_PercentComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Server.
        /// </summary>
        internal static string Global_TopLevelTabName {
            get {
                return ResourceManager.GetString("Global_TopLevelTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Server.
        /// </summary>
        internal static string Globals_PluginTitle {
            get {
                return ResourceManager.GetString("Globals_PluginTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools version is not allowed.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsBlacklisted {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsBlacklisted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools not installed.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsNotInstalled {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsNotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools up to date.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsOk {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools newer than the host version (supported).
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsSupportedNew {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsSupportedNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools older than the host version (supported).
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsSupportedOld {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsSupportedOld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools too new.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsTooNew {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsTooNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools too old.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsTooOld {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsTooOld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools not managed.
        /// </summary>
        internal static string GuestInfo_ToolsStatus_ToolsUnmanaged {
            get {
                return ResourceManager.GetString("GuestInfo_ToolsStatus_ToolsUnmanaged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The virtual machine settings were changed by another user. Your changes will overwrite them. Do you want to continue?.
        /// </summary>
        internal static string GuestSettings_OutsideChangesWarningText {
            get {
                return ResourceManager.GetString("GuestSettings_OutsideChangesWarningText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Server Help.
        /// </summary>
        internal static string Help_MenuText {
            get {
                return ResourceManager.GetString("Help_MenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to the administration view.
        /// </summary>
        internal static string HomeViewBtn_Tooltip {
            get {
                return ResourceManager.GetString("HomeViewBtn_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Scan Time.
        /// </summary>
        internal static string Host_ComplianceView_LastScanTime {
            get {
                return ResourceManager.GetString("Host_ComplianceView_LastScanTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The host settings were changed by another user. Your changes will overwrite them. Do you want to continue?.
        /// </summary>
        internal static string HostSettings_OutsideChangesWarningText {
            get {
                return ResourceManager.GetString("HostSettings_OutsideChangesWarningText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the host upgrade file to import..
        /// </summary>
        internal static string HostUpgrade_SelectionPage_IntroText {
            get {
                return ResourceManager.GetString("HostUpgrade_SelectionPage_IntroText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read the license agreement for the host upgrade. You must accept it to continue..
        /// </summary>
        internal static string HostUpgradeEULA {
            get {
                return ResourceManager.GetString("HostUpgradeEULA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File: {0}.
        /// </summary>
        internal static string ImportBundleWizard_ConfirmImportPage_FileNameLabel {
            get {
                return ResourceManager.GetString("ImportBundleWizard_ConfirmImportPage_FileNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the contents of the bundle before importing it.
        /// </summary>
        internal static string ImportBundleWizard_ConfirmImportPage_PageSubTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_ConfirmImportPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Import.
        /// </summary>
        internal static string ImportBundleWizard_ConfirmImportPage_PageTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_ConfirmImportPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Import.
        /// </summary>
        internal static string ImportBundleWizard_ConfirmImportPage_TocEntry {
            get {
                return ResourceManager.GetString("ImportBundleWizard_ConfirmImportPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bundle contains {0} patches and {1} extensions; {2} of them are new..
        /// </summary>
        internal static string ImportBundleWizard_ConfirmPage_CountLabel {
            get {
                return ResourceManager.GetString("ImportBundleWizard_ConfirmPage_CountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Bundle.
        /// </summary>
        internal static string ImportBundleWizard_SelectBundlePage_BrowseDialogTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_SelectBundlePage_BrowseDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patch bundle file to import.
        /// </summary>
        internal static string ImportBundleWizard_SelectBundlePage_PageSubTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_SelectBundlePage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Bundle.
        /// </summary>
        internal static string ImportBundleWizard_SelectBundlePage_PageTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_SelectBundlePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Bundle.
        /// </summary>
        internal static string ImportBundleWizard_SelectBundlePage_TocEntry {
            get {
                return ResourceManager.GetString("ImportBundleWizard_SelectBundlePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bundle is uploaded to the update server.
        /// </summary>
        internal static string ImportBundleWizard_UploadBundlePage_PageSubTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_UploadBundlePage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Bundle.
        /// </summary>
        internal static string ImportBundleWizard_UploadBundlePage_PageTitle {
            get {
                return ResourceManager.GetString("ImportBundleWizard_UploadBundlePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Bundle.
        /// </summary>
        internal static string ImportBundleWizard_UploadBundlePage_TocEntry {
            get {
                return ResourceManager.GetString("ImportBundleWizard_UploadBundlePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optionally create a baseline for the imported upgrade.
        /// </summary>
        internal static string ImportWizard_BaselinePage_Subtitle {
            get {
                return ResourceManager.GetString("ImportWizard_BaselinePage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Baseline.
        /// </summary>
        internal static string ImportWizard_BaselinePage_Title {
            get {
                return ResourceManager.GetString("ImportWizard_BaselinePage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Baseline.
        /// </summary>
        internal static string ImportWizard_BaselinePage_TocEntry {
            get {
                return ResourceManager.GetString("ImportWizard_BaselinePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the baselines to include the extension {0} in..
        /// </summary>
        internal static string IncludePatchForm_Extension_SubLabelText {
            get {
                return ResourceManager.GetString("IncludePatchForm_Extension_SubLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the baselines to include the patch {0} in..
        /// </summary>
        internal static string IncludePatchForm_Patch_SubLabelText {
            get {
                return ResourceManager.GetString("IncludePatchForm_Patch_SubLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to remediate some of the selected objects..
        /// </summary>
        internal static string InsufficientPermission_Info {
            get {
                return ResourceManager.GetString("InsufficientPermission_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        internal static string LeafComplianceView_DetailsLink {
            get {
                return ResourceManager.GetString("LeafComplianceView_DetailsLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string LeafComplianceView_UpdateDetails_LinkText {
            get {
                return ResourceManager.GetString("LeafComplianceView_UpdateDetails_LinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last scan time: {0}.
        /// </summary>
        internal static string LeafComplianceView_VALastScanTimeLabel {
            get {
                return ResourceManager.GetString("LeafComplianceView_VALastScanTimeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last scan time: never.
        /// </summary>
        internal static string LeafComplianceView_VALastScanTimeLabel_NoValue {
            get {
                return ResourceManager.GetString("LeafComplianceView_VALastScanTimeLabel_NoValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions that are missing on the object.
        /// </summary>
        internal static string LeafEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText {
            get {
                return ResourceManager.GetString("LeafEntitiesComplianceStatusList_ExtensionsHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches that are missing on the object.
        /// </summary>
        internal static string LeafEntitiesComplianceStatusList_PatchesHeader_ToolTipText {
            get {
                return ResourceManager.GetString("LeafEntitiesComplianceStatusList_PatchesHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades that apply to the object.
        /// </summary>
        internal static string LeafEntitiesComplianceStatusList_UpgradesHeader_ToolTipText {
            get {
                return ResourceManager.GetString("LeafEntitiesComplianceStatusList_UpgradesHeader_ToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data could not be loaded from the server..
        /// </summary>
        internal static string Loader_StatusFailed_ErrorMessage {
            get {
                return ResourceManager.GetString("Loader_StatusFailed_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to create baselines..
        /// </summary>
        internal static string MissingPermission_CreateBaseline {
            get {
                return ResourceManager.GetString("MissingPermission_CreateBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to create baseline groups..
        /// </summary>
        internal static string MissingPermission_CreateBaselineGroup {
            get {
                return ResourceManager.GetString("MissingPermission_CreateBaselineGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to download updates..
        /// </summary>
        internal static string MissingPermission_DownloadUpdates {
            get {
                return ResourceManager.GetString("MissingPermission_DownloadUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Permission.
        /// </summary>
        internal static string MissingPermission_Title {
            get {
                return ResourceManager.GetString("MissingPermission_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string NewBaselineGroupWizard_EditMode_ButtonFinish_Text {
            get {
                return ResourceManager.GetString("NewBaselineGroupWizard_EditMode_ButtonFinish_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Baseline Group.
        /// </summary>
        internal static string NewBaselineGroupWz_DefaultBaselineGroupName {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_DefaultBaselineGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - .
        /// </summary>
        internal static string NewBaselineGroupWz_DefaultBaselineGroupNameSuffixSeparator {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_DefaultBaselineGroupNameSuffixSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension baselines:.
        /// </summary>
        internal static string NewBaselineGroupWz_ExtensionBaselines {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_ExtensionBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the extension baselines to include in the group.
        /// </summary>
        internal static string NewBaselineGroupWz_ExtensionPage_Subtitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_ExtensionPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions.
        /// </summary>
        internal static string NewBaselineGroupWz_ExtensionPage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_ExtensionPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group name:.
        /// </summary>
        internal static string NewBaselineGroupWz_GroupName {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group type:.
        /// </summary>
        internal static string NewBaselineGroupWz_GroupType {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_GroupType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host baseline group.
        /// </summary>
        internal static string NewBaselineGroupWz_HostType {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_HostType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name and select the type of the baseline group.
        /// </summary>
        internal static string NewBaselineGroupWz_NameTypePage_Subtitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_NameTypePage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name and Type.
        /// </summary>
        internal static string NewBaselineGroupWz_NameTypePage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_NameTypePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string NewBaselineGroupWz_None {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch baselines:.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchBaselines {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patch baselines to include in the group.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchesPage_Subtitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchesPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchesPage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchesPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new extension baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_CreateExtensionBaseline {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_CreateExtensionBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new host patch baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_CreateHostPatchBaseline {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_CreateHostPatchBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the extension baselines to include in the group..
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_ExtensionBaselines_InfoLabel {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_ExtensionBaselines_InfoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension Baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_ExtensionBaselines_NameColumn {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_ExtensionBaselines_NameColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patch baselines to include in the group..
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_PatchBaselines_InfoLabel {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_PatchBaselines_InfoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_PatchPage_PatchBaselines_NameColumn {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_PatchPage_PatchBaselines_NameColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the baseline group before finishing.
        /// </summary>
        internal static string NewBaselineGroupWz_RTCPage_Subtitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_RTCPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready to Complete.
        /// </summary>
        internal static string NewBaselineGroupWz_RTCPage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_RTCPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade baseline:.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradeBaseline {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradeBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new host upgrade baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradePage_CreateHostUpgradeBaseline {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradePage_CreateHostUpgradeBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a new virtual appliance upgrade baseline.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradePage_CreateVAUpgradeBaseline {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradePage_CreateVAUpgradeBaseline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a host upgrade baseline to include in the group..
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_HostTitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_HostTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_NoneSelectedItem {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_NoneSelectedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the upgrade baselines to include in the group.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_Subtitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Appliance Upgrades.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_VAUpgrades {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_VAUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Hardware Upgrades.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_VMHardwareUpgrades {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_VMHardwareUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the upgrade baselines for virtual machines and virtual appliances to include in the group..
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_VmTitle {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_VmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest Tools Upgrades.
        /// </summary>
        internal static string NewBaselineGroupWz_UpgradesPage_VMToolsUpgrades {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_UpgradesPage_VMToolsUpgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual appliance baseline group.
        /// </summary>
        internal static string NewBaselineGroupWz_VAType {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_VAType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual machine baseline group.
        /// </summary>
        internal static string NewBaselineGroupWz_VMType {
            get {
                return ResourceManager.GetString("NewBaselineGroupWz_VMType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Options.
        /// </summary>
        internal static string NewBaselineWz_Baseline_PatchOptions {
            get {
                return ResourceManager.GetString("NewBaselineWz_Baseline_PatchOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        internal static string NewBaselineWz_Baseline_UpgradeOptions {
            get {
                return ResourceManager.GetString("NewBaselineWz_Baseline_UpgradeOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description:.
        /// </summary>
        internal static string NewBaselineWz_BaselineNameDescPage_SummaryDescriptionLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineNameDescPage_SummaryDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string NewBaselineWz_BaselineNameDescPage_SummaryNameLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineNameDescPage_SummaryNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name and description and select the type of the baseline.
        /// </summary>
        internal static string NewBaselineWz_BaselineNameTypePage_PageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineNameTypePage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Name and Type.
        /// </summary>
        internal static string NewBaselineWz_BaselineNameTypePage_PageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineNameTypePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Name and Type.
        /// </summary>
        internal static string NewBaselineWz_BaselineNameTypePage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineNameTypePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A host extension baseline contains additional software for hosts..
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_HostExtensionBaselineDescription {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_HostExtensionBaselineDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A host patch baseline contains patches for hosts..
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_HostPatchBaselineDescription {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_HostPatchBaselineDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A host upgrade baseline upgrades hosts to a release..
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_HostUpgradeBaselineDescription {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_HostUpgradeBaselineDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing the baseline type discards the settings made for the previous type. Do you want to continue?.
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_TypeChangedWarningMessage {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_TypeChangedWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Type Changed.
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_TypeChangedWarningTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_TypeChangedWarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A virtual appliance upgrade baseline upgrades virtual appliances..
        /// </summary>
        internal static string NewBaselineWz_BaselineTypePage_VAUpgradeBaselineDescription {
            get {
                return ResourceManager.GetString("NewBaselineWz_BaselineTypePage_VAUpgradeBaselineDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select whether the baseline is fixed or dynamic.
        /// </summary>
        internal static string NewBaselineWz_DynamicStaticPage_PageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_DynamicStaticPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Options.
        /// </summary>
        internal static string NewBaselineWz_DynamicStaticPage_PageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_DynamicStaticPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions.
        /// </summary>
        internal static string NewBaselineWz_ExtensionsDetailPage_FixedInclusionPageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_ExtensionsDetailPage_FixedInclusionPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} extensions selected.
        /// </summary>
        internal static string NewBaselineWz_ExtensionsDetailPage_FixedInclusionResultLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_ExtensionsDetailPage_FixedInclusionResultLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the upgrade release for the baseline.
        /// </summary>
        internal static string NewBaselineWz_HostUpgradePage_PageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_HostUpgradePage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Release.
        /// </summary>
        internal static string NewBaselineWz_HostUpgradePage_PageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_HostUpgradePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Release.
        /// </summary>
        internal static string NewBaselineWz_HostUpgradePage_TocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_HostUpgradePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to Add.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_DynamicInclusionPageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_DynamicInclusionPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} patches added.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_DynamicInclusionResultLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_DynamicInclusionResultLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to Add.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_DynamicInclusionTocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_DynamicInclusionTocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to exclude:.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExclusionLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExclusionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to exclude from the baseline.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExclusionPageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExclusionPageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to Exclude.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExclusionPageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExclusionPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} patches excluded.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExclusionResultLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExclusionResultLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to Exclude.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExclusionTocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExclusionTocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the extensions to include in the baseline.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExtensionPageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExtensionPageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_ExtensionTocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_ExtensionTocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Showing {0} of {1} patches.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_FilteredPatchesLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_FilteredPatchesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to include in the baseline.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_FixedInclusionPageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_FixedInclusionPageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_FixedInclusionPageTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_FixedInclusionPageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} patches selected.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_FixedInclusionResultLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_FixedInclusionResultLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_FixedInclusionTocEntry {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_FixedInclusionTocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches to include:.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_InclusionLabel {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_InclusionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to add to the baseline in addition to the matching ones.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_InclusionPageSubtitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_InclusionPageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select at least one extension..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoExtensionSelected {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoExtensionSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Extension Selected.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoExtensionSelectedTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoExtensionSelectedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No extensions found..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoExtensionsFound {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoExtensionsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no patches in the repository..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoPatchInRepository {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoPatchInRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No patches match the criteria..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoPatchMatchingCriteria {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoPatchMatchingCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select at least one patch..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoPatchSelected {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoPatchSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Patch Selected.
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoPatchSelectedTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoPatchSelectedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no patches to include..
        /// </summary>
        internal static string NewBaselineWz_PatchesDetailPage_NoPatchToInclude {
            get {
                return ResourceManager.GetString("NewBaselineWz_PatchesDetailPage_NoPatchToInclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define at least one upgrade rule..
        /// </summary>
        internal static string NewBaselineWz_VaUpgrades_NoVaUpgradeSelected {
            get {
                return ResourceManager.GetString("NewBaselineWz_VaUpgrades_NoVaUpgradeSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Upgrade Rule.
        /// </summary>
        internal static string NewBaselineWz_VaUpgrades_NoVaUpgradeSelectedTitle {
            get {
                return ResourceManager.GetString("NewBaselineWz_VaUpgrades_NoVaUpgradeSelectedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bundle.
        /// </summary>
        internal static string Notification_BundleType {
            get {
                return ResourceManager.GetString("Notification_BundleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification: {0}.
        /// </summary>
        internal static string NotificationDetailForm_SubTitle {
            get {
                return ResourceManager.GetString("NotificationDetailForm_SubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alert.
        /// </summary>
        internal static string NotificationType_Alert {
            get {
                return ResourceManager.GetString("NotificationType_Alert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        internal static string NotificationType_Information {
            get {
                return ResourceManager.GetString("NotificationType_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string NotificationType_Warning {
            get {
                return ResourceManager.GetString("NotificationType_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected upgrade release is already used by another baseline. Do you want to continue?.
        /// </summary>
        internal static string NWz_HostUpgradePage_ReleaseAlreadyInUse_Warning {
            get {
                return ResourceManager.GetString("NWz_HostUpgradePage_ReleaseAlreadyInUse_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded patches.
        /// </summary>
        internal static string Nwz_RtcPage_DynamicExcludedPathes {
            get {
                return ResourceManager.GetString("Nwz_RtcPage_DynamicExcludedPathes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additional patches.
        /// </summary>
        internal static string Nwz_RtcPage_DynamicIncludedPatches {
            get {
                return ResourceManager.GetString("Nwz_RtcPage_DynamicIncludedPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches matching the criteria.
        /// </summary>
        internal static string Nwz_RtcPage_DynamicMathcingPatches {
            get {
                return ResourceManager.GetString("Nwz_RtcPage_DynamicMathcingPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions:.
        /// </summary>
        internal static string NWz_SummaryPage_Extensions {
            get {
                return ResourceManager.GetString("NWz_SummaryPage_Extensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches:.
        /// </summary>
        internal static string NWz_SummaryPage_Patches {
            get {
                return ResourceManager.GetString("NWz_SummaryPage_Patches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready to Complete.
        /// </summary>
        internal static string Nwz_SummaryPage_Title {
            get {
                return ResourceManager.GetString("Nwz_SummaryPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready to Complete.
        /// </summary>
        internal static string Nwz_SummaryPage_TocEntry {
            get {
                return ResourceManager.GetString("Nwz_SummaryPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define the upgrade rules for the virtual appliances. A new rule that conflicts with an existing one must be resolved..
        /// </summary>
        internal static string NWz_VAUpgradeOptionsPage_TitleText {
            get {
                return ResourceManager.GetString("NWz_VAUpgradeOptionsPage_TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acceptance level:.
        /// </summary>
        internal static string NWzEndPage_AcceptanceLevel {
            get {
                return ResourceManager.GetString("NWzEndPage_AcceptanceLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline type:.
        /// </summary>
        internal static string NWzEndPage_BaselineType {
            get {
                return ResourceManager.GetString("NWzEndPage_BaselineType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category:.
        /// </summary>
        internal static string NWzEndPage_Category {
            get {
                return ResourceManager.GetString("NWzEndPage_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Release date before:.
        /// </summary>
        internal static string NWzEndPage_EndTime {
            get {
                return ResourceManager.GetString("NWzEndPage_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product:.
        /// </summary>
        internal static string NWzEndPage_Product {
            get {
                return ResourceManager.GetString("NWzEndPage_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search phrases:.
        /// </summary>
        internal static string NWzEndPage_SearchPhrases {
            get {
                return ResourceManager.GetString("NWzEndPage_SearchPhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Severity:.
        /// </summary>
        internal static string NWzEndPage_Severity {
            get {
                return ResourceManager.GetString("NWzEndPage_Severity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Release date after:.
        /// </summary>
        internal static string NWzEndPage_StartTime {
            get {
                return ResourceManager.GetString("NWzEndPage_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the settings of the baseline.
        /// </summary>
        internal static string NWzEndPage_Subtitle {
            get {
                return ResourceManager.GetString("NWzEndPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version:.
        /// </summary>
        internal static string NWzEndPage_UpgradeVersion {
            get {
                return ResourceManager.GetString("NWzEndPage_UpgradeVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade to {0}.
        /// </summary>
        internal static string NWzEndPage_VAUpgradeAction {
            get {
                return ResourceManager.GetString("NWzEndPage_VAUpgradeAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade to version {0}.
        /// </summary>
        internal static string NWzEndPage_VAUpgradeAction_UpgradeTo {
            get {
                return ResourceManager.GetString("NWzEndPage_VAUpgradeAction_UpgradeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appliance: {0}.
        /// </summary>
        internal static string NWzEndPage_VAUpgradeAppliance {
            get {
                return ResourceManager.GetString("NWzEndPage_VAUpgradeAppliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade rules:.
        /// </summary>
        internal static string NWzEndPage_VAUpgradeRules {
            get {
                return ResourceManager.GetString("NWzEndPage_VAUpgradeRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vendor: {0}.
        /// </summary>
        internal static string NWzEndPage_VAUpgradeVendor {
            get {
                return ResourceManager.GetString("NWzEndPage_VAUpgradeVendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vendor:.
        /// </summary>
        internal static string NWzEndPage_Vendor {
            get {
                return ResourceManager.GetString("NWzEndPage_Vendor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The start date must be earlier than the end date..
        /// </summary>
        internal static string NWzFilterPage_IncorectDate_Message {
            get {
                return ResourceManager.GetString("NWzFilterPage_IncorectDate_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect Date.
        /// </summary>
        internal static string NWzFilterPage_IncorectDate_Title {
            get {
                return ResourceManager.GetString("NWzFilterPage_IncorectDate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing the uploaded file....
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_CheckImportTask {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_CheckImportTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The status of the upload could not be read from the server..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_CheckStatusException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_CheckStatusException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: {0}.
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_ErrorCode {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_ErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file {0} was not found..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_FileNotFound {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file to upload was not found..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_FileNotFoundException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_FileNotFoundException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KB.
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_KB {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_KB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not log in to the upload server..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_LoginException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_LoginException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging in to the upload server....
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_LoginTask {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_LoginTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MB.
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_MB {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_MB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation completed successfully..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1001 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A file with this name already exists on the server..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1002 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user does not exist on the server..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1003 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user does not have permission to upload files..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1004 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The management server is not connected to the update server..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1005 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file integrity check failed..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1006 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is not enough space on the server to store the file..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1007 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more parameters are not valid..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1008 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package could not be extracted..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1009 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The session is not valid..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1010 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job ID is not valid..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1011 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job was accepted and is running..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1012 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unknown error occurred..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1013 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file checksum is not valid..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1014 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package could not be stored..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1015 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file type is not supported..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1016 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The release is not supported..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode1017 {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode1017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The upload was canceled by the user..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureCanceledByUser {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureCanceledByUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file is empty..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureEmptyFile {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureEmptyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file was not found..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureFileNotFound {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file could not be read..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureIOException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureIOException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A login is already in progress..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureLoginRunning {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureLoginRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file does not contain a valid product ID..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureNoValidProductId {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureNoValidProductId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An upload is already in progress..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureUploadRunning {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureUploadRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to the upload server failed..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureWebException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureWebException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server response could not be read..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_StatusCode_FailureXmlDeserialization {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_StatusCode_FailureXmlDeserialization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file transfer failed..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_TransferException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_TransferException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uploaded {0} of {1} at {2}; time left: {3}.
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_TransferProgress {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_TransferProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An upload is already in progress..
        /// </summary>
        internal static string NWzHostUpgradeUploadPage_UploadRunningException {
            get {
                return ResourceManager.GetString("NWzHostUpgradeUploadPage_UploadRunningException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the upgrade options for the virtual appliances.
        /// </summary>
        internal static string NWzVAUpgradeOptionsPage_SubTitle {
            get {
                return ResourceManager.GetString("NWzVAUpgradeOptionsPage_SubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        internal static string NWzVAUpgradeOptionsPage_Title {
            get {
                return ResourceManager.GetString("NWzVAUpgradeOptionsPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        internal static string NWzVAUpgradeOptionsPage_TOCEntry {
            get {
                return ResourceManager.GetString("NWzVAUpgradeOptionsPage_TOCEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep the existing rule.
        /// </summary>
        internal static string NWzVAUpgradeResolveConflict_KeepExistingRule {
            get {
                return ResourceManager.GetString("NWzVAUpgradeResolveConflict_KeepExistingRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vendor: {0}, Appliance: {1}, Upgrade to: {2}.
        /// </summary>
        internal static string NWzVAUpgradeResolveConflict_RuleDescription {
            get {
                return ResourceManager.GetString("NWzVAUpgradeResolveConflict_RuleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the new rule.
        /// </summary>
        internal static string NWzVAUpgradeResolveConflict_UseNewRule {
            get {
                return ResourceManager.GetString("NWzVAUpgradeResolveConflict_UseNewRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available.
        /// </summary>
        internal static string PatchPO_Available {
            get {
                return ResourceManager.GetString("PatchPO_Available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not available.
        /// </summary>
        internal static string PatchPO_NotAvailable {
            get {
                return ResourceManager.GetString("PatchPO_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}{1}.
        /// </summary>
        internal static string PatchRepository_RecallDetails_ClippedToolTip {
            get {
                return ResourceManager.GetString("PatchRepository_RecallDetails_ClippedToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This patch has been recalled..
        /// </summary>
        internal static string PatchRepository_RecallDetailsToolTip {
            get {
                return ResourceManager.GetString("PatchRepository_RecallDetailsToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The URL {0} could not be validated. Do you want to add it anyway?.
        /// </summary>
        internal static string PatchSourceUrlForm_InvalidUrl_Warning {
            get {
                return ResourceManager.GetString("PatchSourceUrlForm_InvalidUrl_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing the ports takes effect after the update server restarts..
        /// </summary>
        internal static string PortSettinsControl_WarningLabelText {
            get {
                return ResourceManager.GetString("PortSettinsControl_WarningLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate.
        /// </summary>
        internal static string Remediate_RemediateButton {
            get {
                return ResourceManager.GetString("Remediate_RemediateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate....
        /// </summary>
        internal static string Remediate_RemediateMenuItem {
            get {
                return ResourceManager.GetString("Remediate_RemediateMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate.
        /// </summary>
        internal static string Remediate_RemediateTaskName {
            get {
                return ResourceManager.GetString("Remediate_RemediateTaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string RemediationEntityPO_VMType {
            get {
                return ResourceManager.GetString("RemediationEntityPO_VMType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosts.
        /// </summary>
        internal static string RemediationWizard_PatchPage_Host_HeaderText {
            get {
                return ResourceManager.GetString("RemediationWizard_PatchPage_Host_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing the baselines resets the patch selection. Do you want to continue?.
        /// </summary>
        internal static string RWz_BaselinePage_OverridePatchesSelectionQuestion {
            get {
                return ResourceManager.GetString("RWz_BaselinePage_OverridePatchesSelectionQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} patches selected.
        /// </summary>
        internal static string RWz_BaselinePatchesPage_PatchesNumberLabel {
            get {
                return ResourceManager.GetString("RWz_BaselinePatchesPage_PatchesNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnect removable media devices.
        /// </summary>
        internal static string RWz_EndPage_DisableCDROM {
            get {
                return ResourceManager.GetString("RWz_EndPage_DisableCDROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable power management.
        /// </summary>
        internal static string RWz_EndPage_DisableDPM {
            get {
                return ResourceManager.GetString("RWz_EndPage_DisableDPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable fault tolerance.
        /// </summary>
        internal static string RWz_EndPage_DisableFT {
            get {
                return ResourceManager.GetString("RWz_EndPage_DisableFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable high availability admission control.
        /// </summary>
        internal static string RWz_EndPage_DisableHAC {
            get {
                return ResourceManager.GetString("RWz_EndPage_DisableHAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migrate powered off and suspended virtual machines.
        /// </summary>
        internal static string RWz_EndPage_MovePoweredOffVMs_Checked {
            get {
                return ResourceManager.GetString("RWz_EndPage_MovePoweredOffVMs_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cluster options:.
        /// </summary>
        internal static string RWz_EndPage_Preremediation {
            get {
                return ResourceManager.GetString("RWz_EndPage_Preremediation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network-booted hosts:.
        /// </summary>
        internal static string RWz_EndPage_PXEOptions {
            get {
                return ResourceManager.GetString("RWz_EndPage_PXEOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow installing software on network-booted hosts.
        /// </summary>
        internal static string RWz_EndPage_PXEOptions_Checked {
            get {
                return ResourceManager.GetString("RWz_EndPage_PXEOptions_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate hosts in parallel.
        /// </summary>
        internal static string RWz_EndPage_RemediateClusterInParallel {
            get {
                return ResourceManager.GetString("RWz_EndPage_RemediateClusterInParallel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate up to {0} hosts in parallel.
        /// </summary>
        internal static string RWz_EndPage_RemediateClusterInParallelWithLimit {
            get {
                return ResourceManager.GetString("RWz_EndPage_RemediateClusterInParallelWithLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept the license agreement.
        /// </summary>
        internal static string RWz_EulaPage_PageSubTitle {
            get {
                return ResourceManager.GetString("RWz_EulaPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Agreement.
        /// </summary>
        internal static string RWz_EulaPage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_EulaPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Agreement.
        /// </summary>
        internal static string RWz_EulaPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_EulaPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the patches you want to exclude from remediation..
        /// </summary>
        internal static string RWz_ExcludedPage_Intro {
            get {
                return ResourceManager.GetString("RWz_ExcludedPage_Intro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule the remediation and set the rollback options.
        /// </summary>
        internal static string RWz_GuestRollbackPage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_GuestRollbackPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule and Rollback Options.
        /// </summary>
        internal static string RWz_GuestRollbackPage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_GuestRollbackPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rollback Options.
        /// </summary>
        internal static string RWz_GuestRollbackPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_GuestRollbackPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Time.
        /// </summary>
        internal static string RWz_HostFailureResponsePage_TimeErrorCaption {
            get {
                return ResourceManager.GetString("RWz_HostFailureResponsePage_TimeErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The scheduled time is in the past. Enter a later time..
        /// </summary>
        internal static string RWz_HostFailureResponsePage_TimeErrorText {
            get {
                return ResourceManager.GetString("RWz_HostFailureResponsePage_TimeErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule the remediation and set the failure response.
        /// </summary>
        internal static string RWz_HostSchedulePage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_HostSchedulePage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Remediation Options.
        /// </summary>
        internal static string RWz_HostSchedulePage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_HostSchedulePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Options.
        /// </summary>
        internal static string RWz_HostSchedulePage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_HostSchedulePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches and extensions to apply.
        /// </summary>
        internal static string RWz_PatchExtensionPage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_PatchExtensionPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches and Extensions.
        /// </summary>
        internal static string RWz_PatchExtensionPage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_PatchExtensionPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches and Extensions.
        /// </summary>
        internal static string RWz_PatchExtensionPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_PatchExtensionPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to apply.
        /// </summary>
        internal static string RWz_PatchPage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_PatchPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches.
        /// </summary>
        internal static string RWz_PatchPage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_PatchPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches.
        /// </summary>
        internal static string RWz_PatchPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_PatchPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the patches you do not want to apply..
        /// </summary>
        internal static string RWz_PatchPage_TopText {
            get {
                return ResourceManager.GetString("RWz_PatchPage_TopText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string RWz_PreRemediationPage_SubTitle {
            get {
                return ResourceManager.GetString("RWz_PreRemediationPage_SubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cluster Remediation Options.
        /// </summary>
        internal static string RWz_PreRemediationPage_Title {
            get {
                return ResourceManager.GetString("RWz_PreRemediationPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cluster Options.
        /// </summary>
        internal static string RWz_PreRemediationPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_PreRemediationPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule the remediation of the virtual machines.
        /// </summary>
        internal static string RWz_SchedulePage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_SchedulePage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        internal static string RWz_SchedulePage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_SchedulePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        internal static string RWz_SchedulePage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_SchedulePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The guest tools are upgraded during remediation..
        /// </summary>
        internal static string RWz_SchedulePage_ToolsUpgradeOnNextRebootDisabled {
            get {
                return ResourceManager.GetString("RWz_SchedulePage_ToolsUpgradeOnNextRebootDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The guest tools are upgraded at the next power cycle..
        /// </summary>
        internal static string RWz_SchedulePage_ToolsUpgradeOnNextRebootEnabled {
            get {
                return ResourceManager.GetString("RWz_SchedulePage_ToolsUpgradeOnNextRebootEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Groups.
        /// </summary>
        internal static string RWz_SelectionPage_BaselineGroupsTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_BaselineGroupsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension Baselines.
        /// </summary>
        internal static string RWz_SelectionPage_ExtensionBaselinesTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_ExtensionBaselinesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string RWz_SelectionPage_HostsColumn {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_HostsColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Baselines.
        /// </summary>
        internal static string RWz_SelectionPage_IndividualBaselinesTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_IndividualBaselinesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the baselines and the objects to remediate.
        /// </summary>
        internal static string RWz_SelectionPage_PageSubtitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediation Selection.
        /// </summary>
        internal static string RWz_SelectionPage_PageTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Baselines.
        /// </summary>
        internal static string RWz_SelectionPage_PatchBaselinesTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_PatchBaselinesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ({1} staged).
        /// </summary>
        internal static string RWz_SelectionPage_StagedFromNotCompliantPatches {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_StagedFromNotCompliantPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediation Selection.
        /// </summary>
        internal static string RWz_SelectionPage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Baselines.
        /// </summary>
        internal static string RWz_SelectionPage_UpgradeBaselinesTitle {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_UpgradeBaselinesTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine / Appliance.
        /// </summary>
        internal static string RWz_SelectionPage_VAVMColumn {
            get {
                return ResourceManager.GetString("RWz_SelectionPage_VAVMColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take a snapshot before remediation.
        /// </summary>
        internal static string RWz_SummaryPage_CreateSnapshot {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_CreateSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep the snapshot.
        /// </summary>
        internal static string RWz_SummaryPage_DoNotDeleteOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_DoNotDeleteOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded extensions ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_ExcludedExtensions {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ExcludedExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded patches ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_ExcludedPatches {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ExcludedPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension baselines ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_ExtensionBaselines {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ExtensionBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_Extensions {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Extensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate hosts.
        /// </summary>
        internal static string RWz_SummaryPage_HostTask {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_HostTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string RWz_SummaryPage_Hours {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immediately.
        /// </summary>
        internal static string RWz_SummaryPage_Immediately {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Immediately", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string RWz_SummaryPage_Minutes {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance mode options:.
        /// </summary>
        internal static string RWz_SummaryPage_MModeOptions {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_MModeOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not take a snapshot.
        /// </summary>
        internal static string RWz_SummaryPage_NoSnapshotOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_NoSnapshotOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch baselines ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_PatchBaselines {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_PatchBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_Patches {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Patches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powered off virtual machines: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_PoweredOffVMOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_PoweredOffVMOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powered on virtual machines: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_PoweredOnVMOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_PoweredOnVMOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retry delay: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_RetryDelayOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_RetryDelayOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of retries: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_RetryNumbers {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_RetryNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep the snapshot for {0} hours.
        /// </summary>
        internal static string RWz_SummaryPage_RollbackHoursOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_RollbackHoursOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rollback:.
        /// </summary>
        internal static string RWz_SummaryPage_RollbackOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_RollbackOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule:.
        /// </summary>
        internal static string RWz_SummaryPage_ScheduleOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ScheduleOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string RWz_SummaryPage_Seconds {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the remediation settings before finishing.
        /// </summary>
        internal static string RWz_SummaryPage_Subtitle {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspended virtual machines: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_SuspendedVMOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_SuspendedVMOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task: {0}.
        /// </summary>
        internal static string RWz_SummaryPage_TaskName {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_TaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task type:.
        /// </summary>
        internal static string RWz_SummaryPage_TaskType {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_TaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready to Complete.
        /// </summary>
        internal static string RWz_SummaryPage_Title {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade the guest tools at the next power cycle.
        /// </summary>
        internal static string RWz_SummaryPage_ToolsUpgradeOption {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ToolsUpgradeOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrades ({0}).
        /// </summary>
        internal static string RWz_SummaryPage_Upgrades {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_Upgrades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to : .
        /// </summary>
        internal static string RWz_SummaryPage_ValueSeparator {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_ValueSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediate virtual machines.
        /// </summary>
        internal static string RWz_SummaryPage_VmTask {
            get {
                return ResourceManager.GetString("RWz_SummaryPage_VmTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the options for the host upgrade..
        /// </summary>
        internal static string RWz_UpgradePage_IntroLabel {
            get {
                return ResourceManager.GetString("RWz_UpgradePage_IntroLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the options for the host upgrade.
        /// </summary>
        internal static string RWz_UpgradePage_Subtitle {
            get {
                return ResourceManager.GetString("RWz_UpgradePage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        internal static string RWz_UpgradePage_Title {
            get {
                return ResourceManager.GetString("RWz_UpgradePage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Options.
        /// </summary>
        internal static string RWz_UpgradePage_TocEntry {
            get {
                return ResourceManager.GetString("RWz_UpgradePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept the license agreements of all selected virtual appliance upgrades before continuing..
        /// </summary>
        internal static string RWz_VA_Accept_EULA_Error {
            get {
                return ResourceManager.GetString("RWz_VA_Accept_EULA_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to exclude from remediation.
        /// </summary>
        internal static string RWzExclusionPage_Subtitle {
            get {
                return ResourceManager.GetString("RWzExclusionPage_Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches and Extensions.
        /// </summary>
        internal static string RWzExclusionPage_Title {
            get {
                return ResourceManager.GetString("RWzExclusionPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan.
        /// </summary>
        internal static string Scan_RunScanButton {
            get {
                return ResourceManager.GetString("Scan_RunScanButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan for Updates....
        /// </summary>
        internal static string Scan_RunScanMenuItem {
            get {
                return ResourceManager.GetString("Scan_RunScanMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan for Updates.
        /// </summary>
        internal static string Scan_RunScanTaskName {
            get {
                return ResourceManager.GetString("Scan_RunScanTaskName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Running.
        /// </summary>
        internal static string ScheduledTask_EditRunningTaskError_Caption {
            get {
                return ResourceManager.GetString("ScheduledTask_EditRunningTaskError_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The scheduled task is running and cannot be edited now..
        /// </summary>
        internal static string ScheduledTask_EditRunningTaskError_Message {
            get {
                return ResourceManager.GetString("ScheduledTask_EditRunningTaskError_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Permission.
        /// </summary>
        internal static string ScheduleTask_Create_NoPermissionsCaption {
            get {
                return ResourceManager.GetString("ScheduleTask_Create_NoPermissionsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to create this scheduled task..
        /// </summary>
        internal static string ScheduleTask_Create_NoPermissionsMessage {
            get {
                return ResourceManager.GetString("ScheduleTask_Create_NoPermissionsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Permission.
        /// </summary>
        internal static string ScheduleTask_Edit_NoPermissionsCaption {
            get {
                return ResourceManager.GetString("ScheduleTask_Edit_NoPermissionsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to edit this scheduled task..
        /// </summary>
        internal static string ScheduleTask_Edit_NoPermissionsMessage {
            get {
                return ResourceManager.GetString("ScheduleTask_Edit_NoPermissionsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any.
        /// </summary>
        internal static string SearchControl_DefaultAny {
            get {
                return ResourceManager.GetString("SearchControl_DefaultAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} patches found.
        /// </summary>
        internal static string SearchControl_PatchCountLabel {
            get {
                return ResourceManager.GetString("SearchControl_PatchCountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter words to search for in the patch name, description or ID..
        /// </summary>
        internal static string SearchControl_TextFieldExplanationLabel {
            get {
                return ResourceManager.GetString("SearchControl_TextFieldExplanationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the criteria for the extensions to show..
        /// </summary>
        internal static string SearchPatchControl_ExtensionsIntroText {
            get {
                return ResourceManager.GetString("SearchPatchControl_ExtensionsIntroText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the criteria for the patches to show..
        /// </summary>
        internal static string SearchPatchControl_PatchesIntroText {
            get {
                return ResourceManager.GetString("SearchPatchControl_PatchesIntroText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Extensions.
        /// </summary>
        internal static string SelectPatchesControl_AddExtensionsCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_AddExtensionsCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Patches.
        /// </summary>
        internal static string SelectPatchesControl_AddPatchesCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_AddPatchesCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded patches:.
        /// </summary>
        internal static string SelectPatchesControl_CustomizedLabel_ExcludedPatchesText {
            get {
                return ResourceManager.GetString("SelectPatchesControl_CustomizedLabel_ExcludedPatchesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Included extensions:.
        /// </summary>
        internal static string SelectPatchesControl_CustomizedLabel_IncludedExtensionsText {
            get {
                return ResourceManager.GetString("SelectPatchesControl_CustomizedLabel_IncludedExtensionsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Included patches:.
        /// </summary>
        internal static string SelectPatchesControl_CustomizedLabel_IncludedPatchesText {
            get {
                return ResourceManager.GetString("SelectPatchesControl_CustomizedLabel_IncludedPatchesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension Details.
        /// </summary>
        internal static string SelectPatchesControl_ExtensionDetailsCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_ExtensionDetailsCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Details.
        /// </summary>
        internal static string SelectPatchesControl_PatchDetailsCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_PatchDetailsCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Extensions.
        /// </summary>
        internal static string SelectPatchesControl_RemoveExtensionsCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_RemoveExtensionsCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Patches.
        /// </summary>
        internal static string SelectPatchesControl_RemovePatchesCommand_Text {
            get {
                return ResourceManager.GetString("SelectPatchesControl_RemovePatchesCommand_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Not Valid.
        /// </summary>
        internal static string SessionInvalid_ErrorCaption {
            get {
                return ResourceManager.GetString("SessionInvalid_ErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The session with the update server is no longer valid. Reconnect to continue..
        /// </summary>
        internal static string SessionInvalid_ErrorMessage {
            get {
                return ResourceManager.GetString("SessionInvalid_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The notification check schedule has been changed. Do you want to save the changes?.
        /// </summary>
        internal static string Settings_NotificationCheckSchedulePromptMessage {
            get {
                return ResourceManager.GetString("Settings_NotificationCheckSchedulePromptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing the download sources takes effect at the next download. Do you want to continue?.
        /// </summary>
        internal static string Settings_PatchDownloadPromptMessage {
            get {
                return ResourceManager.GetString("Settings_PatchDownloadPromptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The download schedule has been changed. Do you want to save the changes?.
        /// </summary>
        internal static string Settings_PatchDownloadSchedulePromptMessage {
            get {
                return ResourceManager.GetString("Settings_PatchDownloadSchedulePromptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string Settings_PatchSourceComponent_ESX {
            get {
                return ResourceManager.GetString("Settings_PatchSourceComponent_ESX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string Settings_PatchSourceComponent_Unknown {
            get {
                return ResourceManager.GetString("Settings_PatchSourceComponent_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Appliance.
        /// </summary>
        internal static string Settings_PatchSourceComponent_VA {
            get {
                return ResourceManager.GetString("Settings_PatchSourceComponent_VA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual Machine.
        /// </summary>
        internal static string Settings_PatchSourceComponent_VM {
            get {
                return ResourceManager.GetString("Settings_PatchSourceComponent_VM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This download source already exists..
        /// </summary>
        internal static string Settings_PatchSourceExisting_ErrorLabel {
            get {
                return ResourceManager.GetString("Settings_PatchSourceExisting_ErrorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        internal static string Settings_PatchSourcePOConnectivity_Connected {
            get {
                return ResourceManager.GetString("Settings_PatchSourcePOConnectivity_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation failed.
        /// </summary>
        internal static string Settings_PatchSourcePOConnectivity_ErrorValidating {
            get {
                return ResourceManager.GetString("Settings_PatchSourcePOConnectivity_ErrorValidating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        internal static string Settings_PatchSourcePOConnectivity_NotConnected {
            get {
                return ResourceManager.GetString("Settings_PatchSourcePOConnectivity_NotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating....
        /// </summary>
        internal static string Settings_PatchSourcePOConnectivity_Validating {
            get {
                return ResourceManager.GetString("Settings_PatchSourcePOConnectivity_Validating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The download settings have been changed. Do you want to save the changes?.
        /// </summary>
        internal static string Settings_PatchSourcesSettingsControl_PromptSaveMessage {
            get {
                return ResourceManager.GetString("Settings_PatchSourcesSettingsControl_PromptSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        internal static string Settings_PatchSourceType_Custom {
            get {
                return ResourceManager.GetString("Settings_PatchSourceType_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vendor.
        /// </summary>
        internal static string Settings_PatchSourceType_EvteTo {
            get {
                return ResourceManager.GetString("Settings_PatchSourceType_EvteTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linux.
        /// </summary>
        internal static string Settings_PatchSourceType_Linux {
            get {
                return ResourceManager.GetString("Settings_PatchSourceType_Linux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string Settings_PatchSourceType_Unknown {
            get {
                return ResourceManager.GetString("Settings_PatchSourceType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows.
        /// </summary>
        internal static string Settings_PatchSourceType_Windows {
            get {
                return ResourceManager.GetString("Settings_PatchSourceType_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The network settings have been changed. Do you want to save the changes?.
        /// </summary>
        internal static string Settings_PortSettingsControl_PromptSaveMessage {
            get {
                return ResourceManager.GetString("Settings_PortSettingsControl_PromptSaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The appliance service settings have been changed. Do you want to save the changes?.
        /// </summary>
        internal static string Settings_VServiceSettingsPromptMessage {
            get {
                return ResourceManager.GetString("Settings_VServiceSettingsPromptMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Notifications....
        /// </summary>
        internal static string ShceduleNotificationControl_ScheduleLink {
            get {
                return ResourceManager.GetString("ShceduleNotificationControl_ScheduleLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage.
        /// </summary>
        internal static string StagePatches_Button {
            get {
                return ResourceManager.GetString("StagePatches_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Patches....
        /// </summary>
        internal static string StagePatches_MenuItem {
            get {
                return ResourceManager.GetString("StagePatches_MenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} patches selected.
        /// </summary>
        internal static string StageWz_PatchesPage_PatchesNumberLabel {
            get {
                return ResourceManager.GetString("StageWz_PatchesPage_PatchesNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the patches to exclude from staging.
        /// </summary>
        internal static string StagingWz_ExcludePage_PageSubtitle {
            get {
                return ResourceManager.GetString("StagingWz_ExcludePage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch and Extension Exclusion.
        /// </summary>
        internal static string StagingWz_ExcludePage_PageTitle {
            get {
                return ResourceManager.GetString("StagingWz_ExcludePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch and Extension Exclusion.
        /// </summary>
        internal static string StagingWz_ExcludePage_TocEntry {
            get {
                return ResourceManager.GetString("StagingWz_ExcludePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear the patches you do not want to stage..
        /// </summary>
        internal static string StagingWz_ExcludePage_TopText {
            get {
                return ResourceManager.GetString("StagingWz_ExcludePage_TopText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded extensions ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_ExcludedExtensionsLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_ExcludedExtensionsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excluded patches ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_ExcludedPatchesLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_ExcludedPatchesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extension baselines ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_ExtensionBaselinesLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_ExtensionBaselinesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_ExtensionsLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_ExtensionsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosts.
        /// </summary>
        internal static string StagingWz_RTCPage_HostsLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_HostsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review the staging settings before finishing.
        /// </summary>
        internal static string StagingWz_RTCPage_PageSubtitle {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready to Complete.
        /// </summary>
        internal static string StagingWz_RTCPage_PageTitle {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch baselines ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_PatchBaselinesLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_PatchBaselinesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patches ({0}).
        /// </summary>
        internal static string StagingWz_RTCPage_PatchesLabel {
            get {
                return ResourceManager.GetString("StagingWz_RTCPage_PatchesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the baselines and the hosts to stage.
        /// </summary>
        internal static string StagingWz_SelectionPage_PageSubtitle {
            get {
                return ResourceManager.GetString("StagingWz_SelectionPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baseline Selection.
        /// </summary>
        internal static string StagingWz_SelectionPage_PageTitle {
            get {
                return ResourceManager.GetString("StagingWz_SelectionPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        internal static string StatusDialogWithDetails_DetailsText {
            get {
                return ResourceManager.GetString("StatusDialogWithDetails_DetailsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Server: {0}.
        /// </summary>
        internal static string TabView_HeaderLabel {
            get {
                return ResourceManager.GetString("TabView_HeaderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select at least one day of the week..
        /// </summary>
        internal static string TaskScheduleControl_NoWeekdayError {
            get {
                return ResourceManager.GetString("TaskScheduleControl_NoWeekdayError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The run time is in the past. Enter a later time..
        /// </summary>
        internal static string TaskScheduleControl_RunOnceInPastError {
            get {
                return ResourceManager.GetString("TaskScheduleControl_RunOnceInPastError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After startup.
        /// </summary>
        internal static string TaskScheduler_AfterStartup {
            get {
                return ResourceManager.GetString("TaskScheduler_AfterStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        internal static string TaskScheduler_Daily {
            get {
                return ResourceManager.GetString("TaskScheduler_Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hourly.
        /// </summary>
        internal static string TaskScheduler_Hourly {
            get {
                return ResourceManager.GetString("TaskScheduler_Hourly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        internal static string TaskScheduler_Monthly {
            get {
                return ResourceManager.GetString("TaskScheduler_Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once.
        /// </summary>
        internal static string TaskScheduler_Once {
            get {
                return ResourceManager.GetString("TaskScheduler_Once", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string TaskScheduler_RunTimeUnknown {
            get {
                return ResourceManager.GetString("TaskScheduler_RunTimeUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        internal static string TaskScheduler_Weekly {
            get {
                return ResourceManager.GetString("TaskScheduler_Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule the Task.
        /// </summary>
        internal static string TaskScheduler_WzTaskSchedule_ScheduleTheTask {
            get {
                return ResourceManager.GetString("TaskScheduler_WzTaskSchedule_ScheduleTheTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set the time and recurrence of the task.
        /// </summary>
        internal static string TaskScheduler_WzTaskSchedule_TheTimeAndRecurrence {
            get {
                return ResourceManager.GetString("TaskScheduler_WzTaskSchedule_TheTimeAndRecurrence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string TimeSpanPicker_HoursText {
            get {
                return ResourceManager.GetString("TimeSpanPicker_HoursText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string TimeSpanPicker_MinutesText {
            get {
                return ResourceManager.GetString("TimeSpanPicker_MinutesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string TimeSpanPicker_SecondsText {
            get {
                return ResourceManager.GetString("TimeSpanPicker_SecondsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string ToolsUpgradeOnNextReboot_Disabled {
            get {
                return ResourceManager.GetString("ToolsUpgradeOnNextReboot_Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string ToolsUpgradeOnNextReboot_Enabled {
            get {
                return ResourceManager.GetString("ToolsUpgradeOnNextReboot_Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baselines and Groups.
        /// </summary>
        internal static string TopLevelView_RootView_BaselinesAndGroupsTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_BaselinesAndGroupsTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        internal static string TopLevelView_RootView_ConfigurationTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_ConfigurationTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Events.
        /// </summary>
        internal static string TopLevelView_RootView_EventsTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_EventsTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Tab.
        /// </summary>
        internal static string TopLevelView_RootView_GettingStarted_CloseHint_Caption {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_GettingStarted_CloseHint_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To show the Getting Started tab again, enable it in the client settings..
        /// </summary>
        internal static string TopLevelView_RootView_GettingStarted_CloseHintMessage {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_GettingStarted_CloseHintMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting Started.
        /// </summary>
        internal static string TopLevelView_RootView_GettingStartedTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_GettingStartedTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string TopLevelView_RootView_NotificationsTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_NotificationsTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Patch Repository.
        /// </summary>
        internal static string TopLevelView_RootView_PatchRepositoryTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_PatchRepositoryTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Releases.
        /// </summary>
        internal static string TopLevelView_RootView_UpgradeReleasesTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_UpgradeReleasesTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Appliance Upgrades.
        /// </summary>
        internal static string TopLevelView_RootView_VAUpgradesTabName {
            get {
                return ResourceManager.GetString("TopLevelView_RootView_VAUpgradesTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the selected upgrade release?.
        /// </summary>
        internal static string UiCommands_DeleteUpgradeRelease_Confirm {
            get {
                return ResourceManager.GetString("UiCommands_DeleteUpgradeRelease_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to remove the selected baseline groups?.
        /// </summary>
        internal static string UiCommands_RemoveBaselineGroups_Confirm {
            get {
                return ResourceManager.GetString("UiCommands_RemoveBaselineGroups_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to remove the selected baselines?.
        /// </summary>
        internal static string UiCommands_RemoveBaselines_Confirm {
            get {
                return ResourceManager.GetString("UiCommands_RemoveBaselines_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not connect to {0}: {1}.
        /// </summary>
        internal static string UpdateManagerPlugin_ConnectError {
            get {
                return ResourceManager.GetString("UpdateManagerPlugin_ConnectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Task.
        /// </summary>
        internal static string UpdateManagerPlugin_EditRemediateTaskCaption {
            get {
                return ResourceManager.GetString("UpdateManagerPlugin_EditRemediateTaskCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remediation tasks cannot be edited. Delete the task and schedule a new one..
        /// </summary>
        internal static string UpdateManagerPlugin_EditRemediateTaskMsg {
            get {
                return ResourceManager.GetString("UpdateManagerPlugin_EditRemediateTaskMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show baselines.
        /// </summary>
        internal static string UpdateRepositoryView_ShowContainingBaselines {
            get {
                return ResourceManager.GetString("UpdateRepositoryView_ShowContainingBaselines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade files (*.iso)|*.iso|All files (*.*)|*.*.
        /// </summary>
        internal static string UpgradeBundleFileBrowseFilter {
            get {
                return ResourceManager.GetString("UpgradeBundleFileBrowseFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compliance:.
        /// </summary>
        internal static string UpgradeDetailsForm_ComplianceState_Label {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_ComplianceState_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string UpgradeDetailsForm_UnknownStatus {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_UnknownStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade release:.
        /// </summary>
        internal static string UpgradeDetailsForm_UpgradeRelease {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_UpgradeRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade rules:.
        /// </summary>
        internal static string UpgradeDetailsForm_VAUpgradeRules {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_VAUpgradeRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: {1}.
        /// </summary>
        internal static string UpgradeDetailsForm_VAUpgradeRulesText {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_VAUpgradeRulesText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current version:.
        /// </summary>
        internal static string UpgradeDetailsForm_VMUpgradeCurrentVersion {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_VMUpgradeCurrentVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended version:.
        /// </summary>
        internal static string UpgradeDetailsForm_VMUpgradeRecommendedVersion {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_VMUpgradeRecommendedVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guest tools status:.
        /// </summary>
        internal static string UpgradeDetailsForm_VMUpgradeVMToolsStatus {
            get {
                return ResourceManager.GetString("UpgradeDetailsForm_VMUpgradeVMToolsStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the upgrade file to import.
        /// </summary>
        internal static string UpgradeRelease_FileSelectionPage_PageSubtitle {
            get {
                return ResourceManager.GetString("UpgradeRelease_FileSelectionPage_PageSubtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Upgrade File.
        /// </summary>
        internal static string UpgradeRelease_FileSelectionPage_PageTitle {
            get {
                return ResourceManager.GetString("UpgradeRelease_FileSelectionPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Upgrade File.
        /// </summary>
        internal static string UpgradeRelease_FileSelectionPage_TocEntry {
            get {
                return ResourceManager.GetString("UpgradeRelease_FileSelectionPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload File.
        /// </summary>
        internal static string UpgradeRelease_UpgradeUploadPage_Title {
            get {
                return ResourceManager.GetString("UpgradeRelease_UpgradeUploadPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload File.
        /// </summary>
        internal static string UpgradeRelease_UpgradeUploadPage_TOCEntry {
            get {
                return ResourceManager.GetString("UpgradeRelease_UpgradeUploadPage_TOCEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Log - {0}.
        /// </summary>
        internal static string VAUpgrade_ChangeLogForm_Text {
            get {
                return ResourceManager.GetString("VAUpgrade_ChangeLogForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Agreement.
        /// </summary>
        internal static string VAUpgrade_EULA {
            get {
                return ResourceManager.GetString("VAUpgrade_EULA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accepted.
        /// </summary>
        internal static string VAUpgrade_EULA_Accepted {
            get {
                return ResourceManager.GetString("VAUpgrade_EULA_Accepted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not accepted.
        /// </summary>
        internal static string VAUpgrade_EULA_NotAccepted {
            get {
                return ResourceManager.GetString("VAUpgrade_EULA_NotAccepted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All license agreements.
        /// </summary>
        internal static string VAUpgradeEulaForm_AllEulas {
            get {
                return ResourceManager.GetString("VAUpgradeEulaForm_AllEulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Products.
        /// </summary>
        internal static string VAUpgradesList_AllProducts {
            get {
                return ResourceManager.GetString("VAUpgradesList_AllProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Vendors.
        /// </summary>
        internal static string VAUpgradesList_AllVendors {
            get {
                return ResourceManager.GetString("VAUpgradesList_AllVendors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not upgrade.
        /// </summary>
        internal static string VAUpgradeToOption_DontUpgrade {
            get {
                return ResourceManager.GetString("VAUpgradeToOption_DontUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest.
        /// </summary>
        internal static string VAUpgradeToOption_Latest {
            get {
                return ResourceManager.GetString("VAUpgradeToOption_Latest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Scan Time.
        /// </summary>
        internal static string VMVA_ComplianceView_LastScanTime {
            get {
                return ResourceManager.GetString("VMVA_ComplianceView_LastScanTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A baseline with this name already exists. Enter a different name..
        /// </summary>
        internal static string VUMUtils_BaselineNameDuplicateError {
            get {
                return ResourceManager.GetString("VUMUtils_BaselineNameDuplicateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name for the baseline..
        /// </summary>
        internal static string VUMUtils_BaselineNameEmptyError {
            get {
                return ResourceManager.GetString("VUMUtils_BaselineNameEmptyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name contains characters that are not allowed: {0}.
        /// </summary>
        internal static string VUMUtils_BaselineNameInvalidError {
            get {
                return ResourceManager.GetString("VUMUtils_BaselineNameInvalidError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Baseline.
        /// </summary>
        internal static string VUMUtils_DefaultBaselineName {
            get {
                return ResourceManager.GetString("VUMUtils_DefaultBaselineName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string WarningCaption {
            get {
                return ResourceManager.GetString("WarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the inventory objects to scan.
        /// </summary>
        internal static string WzScheduleInventoryTreePage_InventoryTreePage_PageSubTitle {
            get {
                return ResourceManager.GetString("WzScheduleInventoryTreePage_InventoryTreePage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory Objects.
        /// </summary>
        internal static string WzScheduleInventoryTreePage_InventoryTreePage_PageTitle {
            get {
                return ResourceManager.GetString("WzScheduleInventoryTreePage_InventoryTreePage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory Objects.
        /// </summary>
        internal static string WzScheduleInventoryTreePage_InventoryTreePage_TocEntry {
            get {
                return ResourceManager.GetString("WzScheduleInventoryTreePage_InventoryTreePage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory objects:.
        /// </summary>
        internal static string WzScheduleInventoryTreePage_SummaryOption_Label {
            get {
                return ResourceManager.GetString("WzScheduleInventoryTreePage_SummaryOption_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select whether to scan hosts or virtual machines.
        /// </summary>
        internal static string WzScheduleScan_HostVmPage_PageSubTitle {
            get {
                return ResourceManager.GetString("WzScheduleScan_HostVmPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Target.
        /// </summary>
        internal static string WzScheduleScan_HostVmPage_PageTitle {
            get {
                return ResourceManager.GetString("WzScheduleScan_HostVmPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Target.
        /// </summary>
        internal static string WzScheduleScan_HostVmPage_TocEntry {
            get {
                return ResourceManager.GetString("WzScheduleScan_HostVmPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the types of updates to scan for.
        /// </summary>
        internal static string WzScheduleScan_ScanOptionsPage_PageSubTitle {
            get {
                return ResourceManager.GetString("WzScheduleScan_ScanOptionsPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Options.
        /// </summary>
        internal static string WzScheduleScan_ScanOptionsPage_PageTitle {
            get {
                return ResourceManager.GetString("WzScheduleScan_ScanOptionsPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Options.
        /// </summary>
        internal static string WzScheduleScan_ScanOptionsPage_TocEntry {
            get {
                return ResourceManager.GetString("WzScheduleScan_ScanOptionsPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the e-mail addresses to notify when new notifications are found, separated by semicolons..
        /// </summary>
        internal static string WzSchNotifications_NotifyPage_InfoText {
            get {
                return ResourceManager.GetString("WzSchNotifications_NotifyPage_InfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the e-mail addresses to notify.
        /// </summary>
        internal static string WzSchNotifications_NotifyPage_PageSubTitle {
            get {
                return ResourceManager.GetString("WzSchNotifications_NotifyPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule Notification Check.
        /// </summary>
        internal static string WzSchNotifications_Title {
            get {
                return ResourceManager.GetString("WzSchNotifications_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the e-mail addresses to notify when new patches are downloaded, separated by semicolons..
        /// </summary>
        internal static string WzSchPatchDownload_NotifyPage_InfoText {
            get {
                return ResourceManager.GetString("WzSchPatchDownload_NotifyPage_InfoText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the e-mail addresses to notify.
        /// </summary>
        internal static string WzSchPatchDownload_NotifyPage_PageSubTitle {
            get {
                return ResourceManager.GetString("WzSchPatchDownload_NotifyPage_PageSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Notification.
        /// </summary>
        internal static string WzSchPatchDownload_NotifyPage_PageTitle {
            get {
                return ResourceManager.GetString("WzSchPatchDownload_NotifyPage_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail Notification.
        /// </summary>
        internal static string WzSchPatchDownload_NotifyPage_TocEntry {
            get {
                return ResourceManager.GetString("WzSchPatchDownload_NotifyPage_TocEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule Update Download.
        /// </summary>
        internal static string WzSchPatchDownload_Title {
            get {
                return ResourceManager.GetString("WzSchPatchDownload_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip files (*.zip)|*.zip|All files (*.*)|*.*.
        /// </summary>
        internal static string ZipFileBrowseFilter {
            get {
                return ResourceManager.GetString("ZipFileBrowseFilter", resourceCulture);
            }
        }
    }
}
