partial class ProgressForm {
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
    this.pbrSingle = new System.Windows.Forms.ProgressBar();
    this.pbrTotal = new System.Windows.Forms.ProgressBar();
    this.lblStatus = new System.Windows.Forms.Label();
    this.lblSinglePercent = new System.Windows.Forms.Label();
    this.lblTotalPercent = new System.Windows.Forms.Label();
    this.btnCancel = new System.Windows.Forms.Button();
    this.SuspendLayout();
    // 
    // pbrSingle
    // 
    this.pbrSingle.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.pbrSingle.Location = new System.Drawing.Point(15, 31);
    this.pbrSingle.Name = "pbrSingle";
    this.pbrSingle.Size = new System.Drawing.Size(401, 23);
    this.pbrSingle.TabIndex = 9;
    this.pbrSingle.UseWaitCursor = true;
    // 
    // pbrTotal
    // 
    this.pbrTotal.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.pbrTotal.Location = new System.Drawing.Point(15, 60);
    this.pbrTotal.Name = "pbrTotal";
    this.pbrTotal.Size = new System.Drawing.Size(401, 23);
    this.pbrTotal.TabIndex = 10;
    this.pbrTotal.UseWaitCursor = true;
    // 
    // lblStatus
    // 
    this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
    this.lblStatus.Location = new System.Drawing.Point(12, 9);
    this.lblStatus.Name = "lblStatus";
    this.lblStatus.Size = new System.Drawing.Size(443, 13);
    this.lblStatus.TabIndex = 11;
    this.lblStatus.Text = "Initializing";
    this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    this.lblStatus.UseWaitCursor = true;
    // 
    // lblSinglePercent
    // 
    this.lblSinglePercent.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.lblSinglePercent.AutoSize = true;
    this.lblSinglePercent.Location = new System.Drawing.Point(422, 36);
    this.lblSinglePercent.Name = "lblSinglePercent";
    this.lblSinglePercent.Size = new System.Drawing.Size(24, 13);
    this.lblSinglePercent.TabIndex = 12;
    this.lblSinglePercent.Text = "0 %";
    this.lblSinglePercent.UseWaitCursor = true;
    // 
    // lblTotalPercent
    // 
    this.lblTotalPercent.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.lblTotalPercent.AutoSize = true;
    this.lblTotalPercent.Location = new System.Drawing.Point(422, 66);
    this.lblTotalPercent.Name = "lblTotalPercent";
    this.lblTotalPercent.Size = new System.Drawing.Size(24, 13);
    this.lblTotalPercent.TabIndex = 13;
    this.lblTotalPercent.Text = "0 %";
    this.lblTotalPercent.UseWaitCursor = true;
    // 
    // btnCancel
    // 
    this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.btnCancel.Location = new System.Drawing.Point(176, 94);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new System.Drawing.Size(101, 23);
    this.btnCancel.TabIndex = 14;
    this.btnCancel.Text = "&Cancel";
    this.btnCancel.UseVisualStyleBackColor = true;
    this.btnCancel.UseWaitCursor = true;
    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
    // 
    // ProgressForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.btnCancel;
    this.ClientSize = new System.Drawing.Size(467, 129);
    this.ControlBox = false;
    this.Controls.Add(this.btnCancel);
    this.Controls.Add(this.lblTotalPercent);
    this.Controls.Add(this.lblSinglePercent);
    this.Controls.Add(this.lblStatus);
    this.Controls.Add(this.pbrSingle);
    this.Controls.Add(this.pbrTotal);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "ProgressForm";
    this.ShowIcon = false;
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "Converting";
    this.UseWaitCursor = true;
    this.Activated += new System.EventHandler(this.ProgressForm_Activated);
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  public System.Windows.Forms.ProgressBar pbrSingle;
  public System.Windows.Forms.ProgressBar pbrTotal;
  public System.Windows.Forms.Label lblStatus;
  private System.Windows.Forms.Label lblSinglePercent;
  private System.Windows.Forms.Label lblTotalPercent;
  private System.Windows.Forms.Button btnCancel;
}
