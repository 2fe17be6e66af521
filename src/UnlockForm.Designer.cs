using System.Windows.Forms;

partial class UnlockForm
{
    /// <summary>
    /// Enter triggers Unlock and Escape triggers Close through AcceptButton and CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        this.lblName = new System.Windows.Forms.Label();
        this.lblSerial = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.txtSerial = new System.Windows.Forms.TextBox();
        this.pbxSeparator1 = new System.Windows.Forms.PictureBox();
        this.btnUnlock = new System.Windows.Forms.Button();
        this.btnClose = new System.Windows.Forms.Button();
        this.btnOrder = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.pbxSeparator1)).BeginInit();
        this.SuspendLayout();
        //
        //lblName
        //
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(12, 9);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(131, 13);
        this.lblName.TabIndex = 1;
        this.lblName.Text = "Your \"Register To\" &Name:";
        //
        //lblSerial
        //
        this.lblSerial.AutoSize = true;
        this.lblSerial.Location = new System.Drawing.Point(12, 75);
        this.lblSerial.Name = "lblSerial";
        this.lblSerial.Size = new System.Drawing.Size(76, 13);
        this.lblSerial.TabIndex = 3;
        this.lblSerial.Text = "&Serial Number:";
        //
        //txtName
        //
        this.txtName.Anchor = (System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        this.txtName.Location = new System.Drawing.Point(12, 35);
        this.txtName.Name = "txtName";
        this.txtName.Size = new System.Drawing.Size(426, 20);
        this.txtName.TabIndex = 2;
        //
        //txtSerial
        //
        this.txtSerial.Anchor = (System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        this.txtSerial.Location = new System.Drawing.Point(12, 101);
        this.txtSerial.Name = "txtSerial";
        this.txtSerial.Size = new System.Drawing.Size(426, 20);
        this.txtSerial.TabIndex = 4;
        //
        //pbxSeparator1
        //
        this.pbxSeparator1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        this.pbxSeparator1.Location = new System.Drawing.Point(15, 133);
        this.pbxSeparator1.Name = "pbxSeparator1";
        this.pbxSeparator1.Size = new System.Drawing.Size(426, 2);
        this.pbxSeparator1.TabIndex = 10;
        this.pbxSeparator1.TabStop = false;
        //
        //btnUnlock
        //
        this.btnUnlock.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.btnUnlock.Location = new System.Drawing.Point(12, 141);
        this.btnUnlock.Name = "btnUnlock";
        this.btnUnlock.Size = new System.Drawing.Size(100, 25);
        this.btnUnlock.TabIndex = 5;
        this.btnUnlock.Text = "&Unlock";
        this.btnUnlock.UseVisualStyleBackColor = true;
        this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
        //
        //btnClose
        //
        this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Location = new System.Drawing.Point(338, 141);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(100, 25);
        this.btnClose.TabIndex = 7;
        this.btnClose.Text = "&Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        //
        //btnOrder
        //
        this.btnOrder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.btnOrder.Location = new System.Drawing.Point(118, 141);
        this.btnOrder.Name = "btnOrder";
        this.btnOrder.Size = new System.Drawing.Size(100, 25);
        this.btnOrder.TabIndex = 6;
        this.btnOrder.Text = "&Order Now";
        this.btnOrder.UseVisualStyleBackColor = true;
        this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
        //
        //UnlockForm
        //
        this.AcceptButton = this.btnUnlock;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(450, 178);
        this.Controls.Add(this.btnOrder);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnUnlock);
        this.Controls.Add(this.pbxSeparator1);
        this.Controls.Add(this.txtSerial);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.lblSerial);
        this.Controls.Add(this.lblName);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "UnlockForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Unlock";
        ((System.ComponentModel.ISupportInitialize)(this.pbxSeparator1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
