using System;
using System.Windows.Forms;

/// <summary>
/// Shows an exception that ended the program: its message and, read-only, its details.
/// </summary>
public partial class CrashForm : Form {

  public CrashForm(Exception exception) {
    InitializeComponent();
    lblMessage.Text = exception.Message;
    txtDetails.Text = exception.ToString();
  }

  private void btnClose_Click(object sender, EventArgs e) {
    Close();
  }
}
