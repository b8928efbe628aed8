namespace VimIntegrityClient.Baseline.AttachBaseline {
    partial class AttachBaselineOrGroupForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Info label control.
        /// </summary>
        private System.Windows.Forms.Label mInfoLabel;

        /// <summary>
        /// Help button contorol.
        /// </summary>
        private System.Windows.Forms.Button mButtonHelp;

        /// <summary>
        /// Attach button control.
        /// </summary>
        private System.Windows.Forms.Button mButtonAttach;

        /// <summary>
        /// Cancel button control.
        /// </summary>
        private System.Windows.Forms.Button mButtonCancel;

        /// <summary>
        /// Baseline list control.
        /// </summary>
        private BaselineInfoList mBaselineList;

        /// <summary>
        /// Baseline group list control.
        /// </summary>
        private BaselineGroupList mBaselineGroupList;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.Panel      sAttachCancelPanel;

            System.ComponentModel
                    .ComponentResourceManager ApplyBaselineForm;

            System.Windows.Forms.TableLayoutPanel sMainPanel;

            ApplyBaselineForm
                = new System.ComponentModel
                            .ComponentResourceManager(
                                    typeof(AttachBaselineOrGroupForm));

            this.mButtonAttach = new System.Windows.Forms.Button();
            this.mButtonHelp = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mBaselineList = new VimIntegrityClient
                                   .Baseline
                                   .AttachBaseline.BaselineInfoList();
            this.mInfoLabel = new System.Windows.Forms.Label();
            this.mBaselineGroupList = new VimIntegrityClient
                                          .Baseline
                                          .AttachBaseline.BaselineGroupList();

            sAttachCancelPanel = new System.Windows.Forms.Panel();
            sMainPanel         = new System.Windows.Forms.TableLayoutPanel();

            sAttachCancelPanel.SuspendLayout();
            sMainPanel.SuspendLayout();

            this.SuspendLayout();

            //
            // sAttachCancelPanel
            //

            sAttachCancelPanel.Controls.Add(this.mButtonAttach);
            sAttachCancelPanel.Controls.Add(this.mButtonHelp);
            sAttachCancelPanel.Controls.Add(this.mButtonCancel);

            ApplyBaselineForm.ApplyResources(
                sAttachCancelPanel,
                "sAttachCancelPanel");

            sAttachCancelPanel.Name = "sAttachCancelPanel";

            //
            // mButtonAttach
            //

            ApplyBaselineForm.ApplyResources(this.mButtonAttach, "mButtonAttach");
            this.mButtonAttach.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonAttach.Name = "mButtonAttach";
            this.mButtonAttach.UseVisualStyleBackColor = true;

            //
            // mButtonHelp
            //

            ApplyBaselineForm.ApplyResources(this.mButtonHelp, "mButtonHelp");
            this.mButtonHelp.Name = "mButtonHelp";
            this.mButtonHelp.UseVisualStyleBackColor = true;
            this.mButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);

            //
            // mButtonCancel
            //

            ApplyBaselineForm.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;

            //
            // sMainPanel
            //

            ApplyBaselineForm.ApplyResources(sMainPanel, "sMainPanel");
            sMainPanel.Controls.Add(this.mBaselineList, 0, 1);
            sMainPanel.Controls.Add(this.mInfoLabel, 0, 0);
            sMainPanel.Controls.Add(sAttachCancelPanel, 0, 3);
            sMainPanel.Controls.Add(this.mBaselineGroupList, 0, 2);
            sMainPanel.Name = "sMainPanel";

            //
            // mBaselineList
            //

            this.mBaselineList.BackColor
                = System.Drawing.SystemColors.Control;

            ApplyBaselineForm.ApplyResources(this.mBaselineList, "mBaselineList");
            this.mBaselineList.Name = "mBaselineList";

            //
            // mInfoLabel
            //

            ApplyBaselineForm.ApplyResources(this.mInfoLabel, "mInfoLabel");
            this.mInfoLabel.Name = "mInfoLabel";

            //
            // mBaselineGroupList
            //

            ApplyBaselineForm.ApplyResources(this.mBaselineGroupList, "mBaselineGroupList");
            this.mBaselineGroupList.Name = "mBaselineGroupList";

            //
            // AttachBaselineOrGroupForm
            //

            this.AcceptButton = this.mButtonAttach;
            ApplyBaselineForm.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mButtonCancel;
            this.Controls.Add(sMainPanel);
            this.Name = "AttachBaselineOrGroupForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;

            sAttachCancelPanel.ResumeLayout(false);
            sMainPanel.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        #endregion
    }
}
