partial class NagForm {
  /// <summary>
  /// Required designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing) {
    if (disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent() {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NagForm));
    this.lblNotice = new System.Windows.Forms.Label();
    this.pnlHeader = new System.Windows.Forms.Panel();
    this.lblVersion = new System.Windows.Forms.Label();
    this.lblProgramName = new System.Windows.Forms.Label();
    this.pbxIcon = new System.Windows.Forms.PictureBox();
    this.lblText = new System.Windows.Forms.Label();
    this.pbxSeparator1 = new System.Windows.Forms.PictureBox();
    this.lblDaysLeft = new System.Windows.Forms.Label();
    this.btnOrder = new System.Windows.Forms.Button();
    this.btnUnlock = new System.Windows.Forms.Button();
    this.btnContinue = new System.Windows.Forms.Button();
    this.pnlHeader.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)this.pbxIcon).BeginInit();
    ((System.ComponentModel.ISupportInitialize)this.pbxSeparator1).BeginInit();
    this.SuspendLayout();
    // 
    // lblNotice
    // 
    this.lblNotice.AutoSize = true;
    this.lblNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblNotice.Location = new System.Drawing.Point(12, 99);
    this.lblNotice.Margin = new System.Windows.Forms.Padding(3);
    this.lblNotice.Name = "lblNotice";
    this.lblNotice.Size = new System.Drawing.Size(182, 16);
    this.lblNotice.TabIndex = 4;
    this.lblNotice.Text = "@TRIAL version of M3SC";
    // 
    // pnlHeader
    // 
    this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.pnlHeader.BackColor = System.Drawing.Color.White;
    this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.pnlHeader.Controls.Add(this.lblVersion);
    this.pnlHeader.Controls.Add(this.lblProgramName);
    this.pnlHeader.Controls.Add(this.pbxIcon);
    this.pnlHeader.ForeColor = System.Drawing.SystemColors.ControlText;
    this.pnlHeader.Location = new System.Drawing.Point(-1, -1);
    this.pnlHeader.Name = "pnlHeader";
    this.pnlHeader.Size = new System.Drawing.Size(531, 72);
    this.pnlHeader.TabIndex = 5;
    // 
    // lblVersion
    // 
    this.lblVersion.AutoSize = true;
    this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblVersion.Location = new System.Drawing.Point(84, 44);
    this.lblVersion.Name = "lblVersion";
    this.lblVersion.Size = new System.Drawing.Size(51, 16);
    this.lblVersion.TabIndex = 2;
    this.lblVersion.Text = "@1.00";
    // 
    // lblProgramName
    // 
    this.lblProgramName.AutoSize = true;
    this.lblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblProgramName.Location = new System.Drawing.Point(66, 12);
    this.lblProgramName.Name = "lblProgramName";
    this.lblProgramName.Size = new System.Drawing.Size(97, 25);
    this.lblProgramName.TabIndex = 1;
    this.lblProgramName.Text = "@M3SC";
    // 
    // pbxIcon
    // 
    this.pbxIcon.Image = ((System.Drawing.Image) (resources.GetObject("pbxIcon.Image")));
    this.pbxIcon.Location = new System.Drawing.Point(12, 12);
    this.pbxIcon.Name = "pbxIcon";
    this.pbxIcon.Size = new System.Drawing.Size(48, 48);
    this.pbxIcon.TabIndex = 0;
    this.pbxIcon.TabStop = false;
    // 
    // lblText
    // 
    this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblText.Location = new System.Drawing.Point(12, 121);
    this.lblText.Margin = new System.Windows.Forms.Padding(3);
    this.lblText.Name = "lblText";
    this.lblText.Size = new System.Drawing.Size(505, 48);
    this.lblText.TabIndex = 6;
    this.lblText.Text = "@This is trial version of M3SC and will expire in 30 days. We recommend you to g" +
        "et the full unrestricted version by clicking the Order Now button.";
    // 
    // pbxSeparator1
    // 
    this.pbxSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.pbxSeparator1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("pbxSeparator1.BackgroundImage")));
    this.pbxSeparator1.Location = new System.Drawing.Point(15, 175);
    this.pbxSeparator1.Name = "pbxSeparator1";
    this.pbxSeparator1.Size = new System.Drawing.Size(505, 2);
    this.pbxSeparator1.TabIndex = 10;
    this.pbxSeparator1.TabStop = false;
    // 
    // lblDaysLeft
    // 
    this.lblDaysLeft.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.lblDaysLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblDaysLeft.Location = new System.Drawing.Point(224, 192);
    this.lblDaysLeft.Margin = new System.Windows.Forms.Padding(3);
    this.lblDaysLeft.Name = "lblDaysLeft";
    this.lblDaysLeft.Size = new System.Drawing.Size(187, 16);
    this.lblDaysLeft.TabIndex = 11;
    this.lblDaysLeft.Text = "@30 days left";
    this.lblDaysLeft.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // btnOrder
    // 
    this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
    this.btnOrder.Location = new System.Drawing.Point(12, 188);
    this.btnOrder.Name = "btnOrder";
    this.btnOrder.Size = new System.Drawing.Size(100, 25);
    this.btnOrder.TabIndex = 12;
    this.btnOrder.Text = "&Order Now";
    this.btnOrder.UseVisualStyleBackColor = true;
    this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
    // 
    // btnUnlock
    // 
    this.btnUnlock.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnUnlock.Location = new System.Drawing.Point(118, 188);
    this.btnUnlock.Name = "btnUnlock";
    this.btnUnlock.Size = new System.Drawing.Size(100, 25);
    this.btnUnlock.TabIndex = 13;
    this.btnUnlock.Text = "&Unlock";
    this.btnUnlock.UseVisualStyleBackColor = true;
    this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
    // 
    // btnContinue
    // 
    this.btnContinue.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.btnContinue.Location = new System.Drawing.Point(417, 188);
    this.btnContinue.Name = "btnContinue";
    this.btnContinue.Size = new System.Drawing.Size(100, 25);
    this.btnContinue.TabIndex = 14;
    this.btnContinue.Text = "Continue &Trial";
    this.btnContinue.UseVisualStyleBackColor = true;
    this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
    // 
    // NagForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(529, 225);
    this.Controls.Add(this.btnContinue);
    this.Controls.Add(this.btnUnlock);
    this.Controls.Add(this.btnOrder);
    this.Controls.Add(this.lblDaysLeft);
    this.Controls.Add(this.pbxSeparator1);
    this.Controls.Add(this.lblText);
    this.Controls.Add(this.pnlHeader);
    this.Controls.Add(this.lblNotice);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "NagForm";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "@M3SC - Trial - 30 days left";
    this.pnlHeader.ResumeLayout(false);
    this.pnlHeader.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)this.pbxIcon).EndInit();
    ((System.ComponentModel.ISupportInitialize)this.pbxSeparator1).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  private System.Windows.Forms.Label lblNotice;
  private System.Windows.Forms.Panel pnlHeader;
  private System.Windows.Forms.Label lblVersion;
  private System.Windows.Forms.Label lblProgramName;
  private System.Windows.Forms.PictureBox pbxIcon;
  private System.Windows.Forms.Label lblText;
  private System.Windows.Forms.PictureBox pbxSeparator1;
  private System.Windows.Forms.Label lblDaysLeft;
  private System.Windows.Forms.Button btnOrder;
  private System.Windows.Forms.Button btnUnlock;
  private System.Windows.Forms.Button btnContinue;
}
