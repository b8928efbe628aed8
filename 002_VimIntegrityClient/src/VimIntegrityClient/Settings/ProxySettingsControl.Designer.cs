namespace VimIntegrityClient.Settings
{
   public partial class ProxySettingsControl : SettingsControlBase
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      #region Windows Form Designer generated code

      /// <summary>
      /// This method is required for Windows Forms designer support.
      /// Do not change the contents of this with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimIntegrityClient.Settings.ProxySettingsControl));
         this.mUseProxyCheckBox = new System.Windows.Forms.CheckBox();
         this.mProxyServerTextBox = new System.Windows.Forms.TextBox();
         this.mPortTextBox = new System.Windows.Forms.TextBox();
         this.mUserNameTextBox = new System.Windows.Forms.TextBox();
         this.mPasswordTextBox = new System.Windows.Forms.TextBox();
         this.mApplyButton = new System.Windows.Forms.Button();
         System.Windows.Forms.Label sProxyServerLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sPortLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sUserNameLabel = new System.Windows.Forms.Label();
         System.Windows.Forms.Label sPasswordLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mUseProxyCheckBox
         // 
         resources.ApplyResources(this.mUseProxyCheckBox, "mUseProxyCheckBox");
         this.mUseProxyCheckBox.Name = "mUseProxyCheckBox";
         this.mUseProxyCheckBox.UseVisualStyleBackColor = true;
         this.mUseProxyCheckBox.CheckedChanged += new System.EventHandler(this.OnUseProxyCheckBoxCheckedChanged);
         // 
         // sProxyServerLabel
         // 
         resources.ApplyResources(sProxyServerLabel, "sProxyServerLabel");
         sProxyServerLabel.Name = "sProxyServerLabel";
         // 
         // mProxyServerTextBox
         // 
         resources.ApplyResources(this.mProxyServerTextBox, "mProxyServerTextBox");
         this.mProxyServerTextBox.Name = "mProxyServerTextBox";
         this.mProxyServerTextBox.TextChanged += new System.EventHandler(this.OnSettingChanged);
         // 
         // sPortLabel
         // 
         resources.ApplyResources(sPortLabel, "sPortLabel");
         sPortLabel.Name = "sPortLabel";
         // 
         // mPortTextBox
         // 
         resources.ApplyResources(this.mPortTextBox, "mPortTextBox");
         this.mPortTextBox.Name = "mPortTextBox";
         this.mPortTextBox.TextChanged += new System.EventHandler(this.OnSettingChanged);
         // 
         // sUserNameLabel
         // 
         resources.ApplyResources(sUserNameLabel, "sUserNameLabel");
         sUserNameLabel.Name = "sUserNameLabel";
         // 
         // mUserNameTextBox
         // 
         resources.ApplyResources(this.mUserNameTextBox, "mUserNameTextBox");
         this.mUserNameTextBox.Name = "mUserNameTextBox";
         this.mUserNameTextBox.TextChanged += new System.EventHandler(this.OnSettingChanged);
         // 
         // sPasswordLabel
         // 
         resources.ApplyResources(sPasswordLabel, "sPasswordLabel");
         sPasswordLabel.Name = "sPasswordLabel";
         // 
         // mPasswordTextBox
         // 
         resources.ApplyResources(this.mPasswordTextBox, "mPasswordTextBox");
         this.mPasswordTextBox.Name = "mPasswordTextBox";
         this.mPasswordTextBox.UseSystemPasswordChar = true;
         this.mPasswordTextBox.TextChanged += new System.EventHandler(this.OnSettingChanged);
         // 
         // mApplyButton
         // 
         resources.ApplyResources(this.mApplyButton, "mApplyButton");
         this.mApplyButton.Name = "mApplyButton";
         this.mApplyButton.UseVisualStyleBackColor = true;
         this.mApplyButton.Click += new System.EventHandler(this.OnApplyButtonClick);
         // 
         // ProxySettingsControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mApplyButton);
         this.Controls.Add(this.mPasswordTextBox);
         this.Controls.Add(sPasswordLabel);
         this.Controls.Add(this.mUserNameTextBox);
         this.Controls.Add(sUserNameLabel);
         this.Controls.Add(this.mPortTextBox);
         this.Controls.Add(sPortLabel);
         this.Controls.Add(this.mProxyServerTextBox);
         this.Controls.Add(sProxyServerLabel);
         this.Controls.Add(this.mUseProxyCheckBox);
         this.Name = "ProxySettingsControl";
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      #region Private members

      // Controls being used on this page
      private System.Windows.Forms.CheckBox mUseProxyCheckBox;
      private System.Windows.Forms.TextBox mProxyServerTextBox;
      private System.Windows.Forms.TextBox mPortTextBox;
      private System.Windows.Forms.TextBox mUserNameTextBox;
      private System.Windows.Forms.TextBox mPasswordTextBox;
      private System.Windows.Forms.Button mApplyButton;

      // Loader
      private ProxySettingsLoader mProxyLoader = null;

      #endregion
   }
}
