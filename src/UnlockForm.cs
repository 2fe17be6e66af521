/*
 * Runs the unlock dialog, in which the user types a name and a serial that RegisterUtility checks
 * before registering. The dialog reports OK only after a successful registration. Every other way
 * out leaves the Cancel result that the constructor sets.
 */
using System;
using System.Windows.Forms;

public partial class UnlockForm : Form
{
    private System.ComponentModel.IContainer components;
    private Label lblName;
    private Label lblSerial;
    private TextBox txtName;
    private TextBox txtSerial;
    private PictureBox pbxSeparator1;
    private Button btnUnlock;
    private Button btnClose;
    private Button btnOrder;

    public UnlockForm()
    {
        InitializeComponent();
        // This is set after InitializeComponent, so a closed dialog reports Cancel unless a
        // successful unlock replaces it with OK.
        this.DialogResult = DialogResult.Cancel;
    }

    private void btnUnlock_Click(object sender, EventArgs e)
    {
        // Register runs only after IsValid accepts the same name and serial, and both are passed
        // exactly as typed, with no trimming.
        if (RegisterUtility.IsValid(txtName.Text, txtSerial.Text))
        {
            RegisterUtility.Register(txtName.Text, txtSerial.Text);
            MessageBox.Show("Thank you for your registration!", Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        else
        {
            MessageBox.Show("Wrong name and/or serial code. Please use clipboard to copy your registration information exactly.", Global.WebsiteShort, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnOrder_Click(object sender, EventArgs e)
    {
        Helper.OpenOrderPage();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        // The designer code never assigns components, so it stays null and only the base disposal
        // runs.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
