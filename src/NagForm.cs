/*
 * Builds the trial reminder dialog and tells its caller through DialogResult whether the program
 * may go on. The constructor lays out the designer controls, optionally swaps in icons and a
 * header bitmap from Global.CustomResources, then fills every text from TrialHelper.DaysLeft. The
 * result starts as Cancel and becomes OK only through Continue Trial or a successful unlock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public partial class NagForm : Form {

  /// <summary>
  /// Default constructor.
  /// </summary>
  public NagForm() {
    LogService.Debug(String.Format(Messages.Debug_NagForm_DefaultConstructor));
    InitializeComponent();
    
    // Each custom resource is optional; a missing entry keeps the designer's default look.
    if(Global.CustomResources != null) {
      Icon icon = (Icon)Global.CustomResources.GetObject("main_icon");
      if (icon != null) {
        this.Icon = icon; 
      }
      
      Icon icon48 = (Icon)Global.CustomResources.GetObject("main_icon_48");
      if (icon48 != null) {
        pbxIcon.Image = icon48.ToBitmap(); 
      }
      
      Bitmap bmpNagForm = (Bitmap)Global.CustomResources.GetObject("nag_form");
      if (bmpNagForm != null) {
        pbxIcon.Visible = false;
        lblProgramName.Visible = false;
        lblVersion.Visible = false;
        pnlHeader.BackgroundImage = bmpNagForm;
        // The header grows to the bitmap's height and the form grows by the same amount. For
        // example, a 100 px bitmap over the 72 px panel gives h = 28, and the notice and text
        // labels move down 28 px. Bottom-anchored controls follow the taller form by themselves.
        int h = bmpNagForm.Height-pnlHeader.Height;
        pnlHeader.Height = bmpNagForm.Height;
        this.Height += h;
        lblNotice.Top += h;
        lblText.Top += h;
      } 
    }
    
    lblProgramName.Text = "www.tempo-tool.example";
    lblVersion.Text = Global.Version;
    int daysLeft=TrialHelper.DaysLeft();
    // Zero days still counts as trial. Below zero, Continue is disabled, so only a successful
    // unlock can return OK.
    if (0 <= daysLeft) {
      this.Text = "www.tempo-tool.example - Trial - " + daysLeft + " days left";
      lblNotice.Text = "TRIAL version of www.tempo-tool.example";
      lblText.Text = "This is trial version of www.tempo-tool.example and will expire in "+daysLeft+" days. We recommend you to get the full unrestricted version by clicking the Order Now button.";
      lblDaysLeft.Text = daysLeft + " days left";
    } else {
      this.Text = "www.tempo-tool.example - TRIAL HAS EXPIRED";
      lblNotice.Text = "Your evalution copy of www.tempo-tool.example has expired.";
      lblText.Text = "If you wish to continue using it, you have to order it or input the registration info you obtained."; 
      lblDaysLeft.Text = "EXPIRED";
      btnContinue.Enabled = false;
    }
    // Closing the window any other way leaves Cancel, which keeps the main window from starting.
    DialogResult = DialogResult.Cancel;
    LogService.Debug(String.Format(Messages.Debug_NagForm_DefaultConstructor_Exit));
  }

  private void btnContinue_Click(object sender, EventArgs e)
  {
    //Close form
    DialogResult = DialogResult.OK;
    Close();
  }

  private void btnOrder_Click(object sender, EventArgs e)
  {
    //Order now
    Helper.OpenOrderPage();
  }

  private void btnUnlock_Click(object sender, EventArgs e)
  {
    //Unlock now
    UnlockForm unlockForm = new UnlockForm();
    // The nag stays open unless the unlock dialog returns OK.
    DialogResult result = unlockForm.ShowDialog(this);
    if (result == DialogResult.OK) {
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
