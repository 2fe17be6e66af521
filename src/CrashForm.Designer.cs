partial class CrashForm {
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
    this.lblNotice = new System.Windows.Forms.Label();
    this.lblMessage = new System.Windows.Forms.Label();
    this.txtDetails = new System.Windows.Forms.TextBox();
    this.btnClose = new System.Windows.Forms.Button();
    this.SuspendLayout();
    // 
    // lblNotice
    // 
    this.lblNotice.AutoSize = true;
    this.lblNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte) (238)));
    this.lblNotice.Location = new System.Drawing.Point(12, 12);
    this.lblNotice.Name = "lblNotice";
    this.lblNotice.Size = new System.Drawing.Size(300, 16);
    this.lblNotice.TabIndex = 0;
    this.lblNotice.Text = "www.tempo-tool.example has stopped because of an error.";
    // 
    // lblMessage
    // 
    this.lblMessage.Location = new System.Drawing.Point(12, 36);
    this.lblMessage.Name = "lblMessage";
    this.lblMessage.Size = new System.Drawing.Size(505, 32);
    this.lblMessage.TabIndex = 1;
    // 
    // txtDetails
    // 
    this.txtDetails.Location = new System.Drawing.Point(12, 72);
    this.txtDetails.Multiline = true;
    this.txtDetails.Name = "txtDetails";
    this.txtDetails.ReadOnly = true;
    this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
    this.txtDetails.Size = new System.Drawing.Size(505, 160);
    this.txtDetails.TabIndex = 3;
    this.txtDetails.WordWrap = false;
    // 
    // btnClose
    // 
    this.btnClose.Location = new System.Drawing.Point(417, 241);
    this.btnClose.Name = "btnClose";
    this.btnClose.Size = new System.Drawing.Size(100, 25);
    this.btnClose.TabIndex = 2;
    this.btnClose.Text = "&Close";
    this.btnClose.UseVisualStyleBackColor = true;
    this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
    // 
    // CrashForm
    // 
    this.AcceptButton = this.btnClose;
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.btnClose;
    this.ClientSize = new System.Drawing.Size(529, 278);
    this.Controls.Add(this.btnClose);
    this.Controls.Add(this.txtDetails);
    this.Controls.Add(this.lblMessage);
    this.Controls.Add(this.lblNotice);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "CrashForm";
    this.ShowIcon = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
    this.Text = "www.tempo-tool.example - Error";
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  #endregion

  private System.Windows.Forms.Label lblNotice;
  private System.Windows.Forms.Label lblMessage;
  private System.Windows.Forms.TextBox txtDetails;
  private System.Windows.Forms.Button btnClose;
}
