/*
 * Progress dialog whose public bars and status label are filled by the converting code, while
 * UpdatePercents turns the bar values into percent labels. Cancel stops nothing by itself; it only
 * raises IsCanceled.
 */
using System;
using System.Diagnostics;

public partial class ProgressForm : System.Windows.Forms.Form {
  private bool _isCanceled;

  public bool IsCanceled {
    get { return _isCanceled; }
    set { _isCanceled = value; }
  }

  /// <summary>
  /// Default constructor.
  /// </summary>
  public ProgressForm() {
    LogService.Debug(String.Format(Messages.Debug_ProgressForm_DefaultConstructor));
    InitializeComponent();
    IsCanceled = false;
    LogService.Debug(String.Format(Messages.Debug_ProgressForm_DefaultConstructorExit));
  }

  /// <summary>
  /// The converting code must read IsCanceled to actually stop.
  /// </summary>
  private void btnCancel_Click(object sender, EventArgs e) {
    IsCanceled = true;
    LogService.Debug(String.Format(Messages.Debug_ProgressForm_CancelButton));
  }

  /// <summary>
  /// A zero Maximum is skipped to avoid dividing by zero. Value 30 of Maximum 120 shows "25 %", and
  /// a result above 100 leaves the label unchanged.
  /// </summary>
  public void UpdatePercents() {
    if (pbrSingle.Maximum != 0) {
      int singleProgress = pbrSingle.Value * 100 / pbrSingle.Maximum;
      if (singleProgress <= 100) {
        lblSinglePercent.Text = singleProgress + " %";
      }
    }
    if (pbrTotal.Maximum != 0) {
      int totalProgress = pbrTotal.Value * 100 / pbrTotal.Maximum;
      if (totalProgress <= 100) {
        lblTotalPercent.Text = totalProgress + " %";
      }
    }
  }

  /// <summary>
  /// Owner must be set, as it is when the form is shown with an owner.
  /// </summary>
  private void ProgressForm_Activated(object sender, EventArgs e) {
    this.Owner.BringToFront();
  }
  
  public void SetFile(string fileName) {
    LogService.Debug(String.Format(Messages.Debug_ProgressForm_ConvertingFile, fileName));
    SetStatus("Converting " + fileName);
  }

  public void SetStatus(string status) {
    lblStatus.Text = status;
  }
}
