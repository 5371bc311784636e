/*
 * Runs a modal iris capture dialog over a supplied device, settings object and iris set. When
 * shown, it initializes the device and then either scans at once or waits for the operator to pick
 * a missing-eye reason for each eye. Each scan clears the old results, captures only the eyes not
 * marked missing, then fills in pictures, quality scores and the prompt. The flags fInitialized,
 * fScanRunning and fScanDoneOK are the shared state that EnableControls reads to set the buttons,
 * so every change to them is followed by an EnableControls call. The caller reads DialogResult
 * and, on Abort, the Error property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EPIIrisInfoLib;
using CalveRio.CalleRa.IrisIDSupport.IDataSDK;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	internal partial class FormIrisCapture : Form
	{
		private EPIUtils.EPIDebugLog Log;
		private IEPIIrisSettings Settings;
		private Device Device;
		private IrisInfoSet Irises;
		/// <summary>
		/// Set once InitIrisDevice returns; until then every button and list stays disabled.
		/// </summary>
		private bool fInitialized;
		/// <summary>
		/// True only while Device.DoIrisCapture runs inside DoIrisScan; it is reset in a finally
		/// block so a failing capture still re-enables the buttons.
		/// </summary>
		private bool fScanRunning;
		/// <summary>
		/// True after a capture returns without throwing, or when every eye was marked missing; it
		/// is what enables Accept.
		/// </summary>
		private bool fScanDoneOK;

		/// <summary>
		/// Set only when something thrown in the Shown handler closes the form with
		/// DialogResult.Abort; otherwise it stays null.
		/// </summary>
		public Exception Error { get; private set; }

		public FormIrisCapture(IEPIIrisSettings settings, Device device, IrisInfoSet irises, EPIUtils.EPIDebugLog log)
		{
			Settings = settings;
			Device = device;
			Irises = irises;
			Log = log;
			InitializeComponent();
		}

		#region Standard GUI helper methods

		private void ShowPrompt(string st)
		{
			ShowPrompt(st, null, false);
		}

		/// <summary>
		/// Red marks an error; the explicit Refresh repaints the prompt right away, because the
		/// device calls that follow run on this same thread.
		/// </summary>
		private void ShowPrompt(string st, string st2, bool fError)
		{
			Color clr = fError ? Color.Red : SystemColors.ControlText;
			txtPrompt.Text = st;
			txtPrompt.ForeColor = clr;
			txtPrompt2.Text = st2;
			txtPrompt2.ForeColor = clr;
			txtPrompt.Refresh();
			txtPrompt2.Refresh();
		}

		private void ShowError(string st)
		{
			ShowPrompt(Properties.Resources.PromptError, st, true);
		}

		// Enable or disable controls according to the current capture state
		private void EnableControls()
		{
			// Set the visibility of fields that only indicate unused features
			if (!Settings.ReturnTemplates)
			{
				// Quality values are only filled in when ReturnTemplates is set, so without it all
				// quality widgets are hidden.
				labelQualityLeft.Visible = labelQualityRight.Visible = barQualityLeft.Visible = barQualityRight.Visible = txtQualityLeft.Visible = txtQualityRight.Visible = txtQualityMsgLeft.Visible = txtQualityMsgRight.Visible = false;
			}
			labelMissingLeft.Visible = labelMissingRight.Visible = listMissingLeft.Visible = listMissingRight.Visible = PromptForMissingEyes;

			if (!fInitialized)
			{
				// About to initialize. Disable everything.
				btnAccept.Enabled = false;
				btnScan.Enabled = false;
				btnScan.Text = Properties.Resources.ButtonScanBegin;
				btnCancel.Enabled = false;
				listMissingLeft.Enabled = false;
				listMissingRight.Enabled = false;
				btnCancel.Focus();
			}
			else  if (!fScanRunning && fScanDoneOK)
			{
				// Have a good scan. Enable Scan (retry) and Accept buttons.
				btnAccept.Enabled = true;
				btnScan.Enabled = true;
				btnScan.Text = Properties.Resources.ButtonScanRetry;
				btnCancel.Enabled = true;
				// A reason list is usable only for eyes included in Settings.WhichEyes; for
				// example, WhichEyes = LeftEye leaves the right list disabled.
				listMissingLeft.Enabled = PromptForMissingEyes && (Settings.WhichEyes & EyeType.LeftEye) != 0;
				listMissingRight.Enabled = PromptForMissingEyes && (Settings.WhichEyes & EyeType.RightEye) != 0;
				btnAccept.Focus();
			}
			else if (!fScanRunning)
			{
				// Not running a scan and don't have a good scan. Enable Scan button, disable Accept button.
				btnAccept.Enabled = false;
				btnScan.Enabled = true;
				btnScan.Text = Properties.Resources.ButtonScanBegin;
				btnCancel.Enabled = true;
				listMissingLeft.Enabled = PromptForMissingEyes && (Settings.WhichEyes & EyeType.LeftEye) != 0;
				listMissingRight.Enabled = PromptForMissingEyes && (Settings.WhichEyes & EyeType.RightEye) != 0;
				btnScan.Focus();
			}
			else
			{
				// Running a scan. Disable everything but Cancel button
				btnAccept.Enabled = false;
				btnScan.Enabled = false;
				btnScan.Text = Properties.Resources.ButtonScanRetry;
				btnCancel.Enabled = true;
				listMissingLeft.Enabled = false;
				listMissingRight.Enabled = false;
				btnCancel.Focus();
			}
		}

		private bool PromptForMissingEyes
		{
			// A null or empty reason list counts as false, which hides the lists and makes the
			// Shown handler scan immediately after initialization.
			get { return Settings.PromptMissingEyeReason && Settings.MissingReasonStrings != null && Settings.MissingReasonStrings.Count > 0; }
		}

		#endregion

		#region Iris capture

		private void ClearResultData()
		{
			// Clears the stored images in Irises as well as the display, so a retry starts from
			// empty images.
			Irises.ClearImages();
			picEyeLeft.Image = Properties.Resources.IconEyeLeft;
			picEyeRight.Image = Properties.Resources.IconEyeRight;
			txtQualityLeft.Text = null;
			txtQualityRight.Text = null;
			barQualityLeft.Value = 0;
			barQualityRight.Value = 0;
			txtQualityMsgLeft.Text = null;
			txtQualityMsgLeft.ForeColor = SystemColors.ControlText;
			txtQualityMsgLeft.BackColor = SystemColors.Control;
			txtQualityMsgRight.Text = null;
			txtQualityMsgRight.ForeColor = SystemColors.ControlText;
			txtQualityMsgRight.BackColor = SystemColors.Control;

			this.Refresh();
		}

		private void DoIrisScan()
		{
			if (fScanRunning)
			{
				// This should never happen, but just in case...
				Log.Write("TD100: DoIrisScan: Already running");
				return;
			}

			ClearResultData();
			fScanDoneOK = false;

			// Writes the selected reasons into the iris records before capturing.
			UpdateMissingEyeStatus();

			// If lists are visible, we have to make sure the user specifies an eye they didn't capture for each position with a valid reason.
			EyeType eyes = Settings.WhichEyes;
			if (PromptForMissingEyes)
			{
				IEPIIrisInfo infoLeft = Irises.GetEye(EyeType.LeftEye);
				// Index 0 is the first reason, which the Shown handler preselects and which keeps
				// the eye in the capture; any higher index drops it. Example: both eyes requested,
				// left index 2, right index 0, so only the right eye is captured.
				if (listMissingLeft.SelectedIndex > 0)
				{
					eyes &= ~EyeType.LeftEye;
				}

				IEPIIrisInfo infoRight = Irises.GetEye(EyeType.RightEye);
				if (listMissingRight.SelectedIndex > 0)
				{
					eyes &= ~EyeType.RightEye;
				}
			}

			string stError = null;
			string stError2 = null;
			try
			{
				// If both eyes are marked missing, no capture runs, yet fScanDoneOK is still set,
				// so Accept becomes available.
				if (eyes != EyeType.NoEyes)
				{
					// Update the visibility and focus so if anything goes wrong, the user can Cancel or Retry.
					CALLERA.EPIBioBIRPurpose purpose = (CALLERA.EPIBioBIRPurpose)Settings.Purpose;
					bool fTwoScreens = false;
					string stPrompt = fTwoScreens ? Properties.Resources.PromptWait2Captures : Properties.Resources.PromptWait1Capture;
					ShowPrompt(Properties.Resources.PromptStartIrisScan, stPrompt, false);
					// Set before the call so that EnableControls leaves only Cancel active during
					// the capture.
					fScanRunning = true;
					EnableControls();

					// Runs synchronously; an exception from it lands in the catch below, and
					// ShowError later shows its message.
					Device.DoIrisCapture(eyes, purpose);
				}
				fScanDoneOK = true;
			}
			catch (Exception ex)
			{
				fScanDoneOK = false;
				stError = ex.Message;
			}
			finally
			{
				fScanRunning = false;
			}

			EnableControls();

			// Update the image display
			{
				// Falls back to the eye icon when no image is stored for that eye, which covers
				// both skipped and failed eyes.
				Image imgLeft = Irises.GetNETImage(EyeType.LeftEye);
				if (imgLeft == null)
				{
					imgLeft = Properties.Resources.IconEyeLeft;
				}
				picEyeLeft.Image = imgLeft;
				Image imgRight = Irises.GetNETImage(EyeType.RightEye);
				if (imgRight == null)
				{
					imgRight = Properties.Resources.IconEyeRight;
				}
				picEyeRight.Image = imgRight;
			}

			// Update the quality, if desired
			if (fScanDoneOK && Settings.ReturnTemplates)
			{
				if ((eyes & EyeType.LeftEye) != 0)
				{
					IEPIIrisInfo infoLeft = Irises.GetEye(EyeType.LeftEye);
					// A missing record counts as quality 0; that one value feeds the number label,
					// the progress bar and the coloured band text.
					int nQuality = (infoLeft == null) ? 0 : (int)infoLeft.Quality;
					txtQualityLeft.Text = nQuality.ToString();
					barQualityLeft.Value = nQuality;
					SetQualityText(txtQualityMsgLeft, nQuality);
					// Check the quality?
					if (nQuality < Device.IrisQualityThreshold)
					{
						stError = Properties.Resources.ErrQualityScore;
						stError2 = Properties.Resources.ErrQualityScore2;
					}
				}

				if ((eyes & EyeType.RightEye) != 0)
				{
					IEPIIrisInfo infoRight = Irises.GetEye(EyeType.RightEye);
					int nQuality = (infoRight == null) ? 0 : (int)infoRight.Quality;
					txtQualityRight.Text = nQuality.ToString();
					barQualityRight.Value = nQuality;
					SetQualityText(txtQualityMsgRight, nQuality);
					// Check the quality?
					if (nQuality < Device.IrisQualityThreshold)
					{
						stError = Properties.Resources.ErrQualityScore;
						stError2 = Properties.Resources.ErrQualityScore2;
					}
				}
			}

			#region Update prompt text

			// Update prompt text
			if (!fScanDoneOK)
			{
				// A capture failure takes priority over a quality warning, which takes priority
				// over the done message.
				ShowError(stError);
			}
			else if (stError != null)
			{
				ShowPrompt(stError, stError2, true);
			}
			else
			{
				ShowPrompt(Properties.Resources.PromptScanDone);
			}
			#endregion
			EnableControls();
		}

		/// <summary>
		/// Maps the score to a band with ICamIrisUtils.GetQualityRange and colours the label; any
		/// other band clears the text and restores system colours.
		/// </summary>
		private void SetQualityText(Label txtQuality, int nQuality)
		{
			string st;
			Color clrText;
			Color clrBack;
			switch (IrisIDSupport.IDataSDK.ICamIrisUtils.GetQualityRange(nQuality))
			{
			case ICamIrisUtils.QualityRange.Good:
				st = Properties.Resources.QualityGood;
				clrText = Color.Black;
				clrBack = Color.FromArgb(0, 235, 0);
				break;
			case ICamIrisUtils.QualityRange.Marginal:
				st = Properties.Resources.QualityMarginal;
				clrText = Color.Black;
				clrBack = Color.FromArgb(235, 235, 0);
				break;
			case ICamIrisUtils.QualityRange.Poor:
				st = Properties.Resources.QualityPoor;
				clrText = Color.White;
				clrBack = Color.FromArgb(205, 0, 0);
				break;
			default:
				st = null;
				clrText = SystemColors.ControlText;
				clrBack = SystemColors.Control;
				break;
			}

			txtQuality.Text = st;
			txtQuality.ForeColor = clrText;
			txtQuality.BackColor = clrBack;
		}

		/// <summary>
		/// Stores each list's selected index as that eye's MissingReason, which is -1 when nothing
		/// is selected; absent eye records are skipped.
		/// </summary>
		private void UpdateMissingEyeStatus()
		{
			if (PromptForMissingEyes)
			{
				IEPIIrisInfo infoLeft = Irises.GetEye(EyeType.LeftEye);
				if (infoLeft != null)
				{
					infoLeft.MissingReason = listMissingLeft.SelectedIndex;
				}
				IEPIIrisInfo infoRight = Irises.GetEye(EyeType.RightEye);
				if (infoRight != null)
				{
					infoRight.MissingReason = listMissingRight.SelectedIndex;
				}
			}
		}

		#endregion

		#region Windows Forms events

		/// <summary>
		/// Both lists receive the reasons in the same order, so an index means the same reason on
		/// either side.
		/// </summary>
		private void FormCapture_Load(object sender, EventArgs e)
		{
			// Init pictures before form is shown
			picEyeLeft.Image = Properties.Resources.IconEyeLeft;
			picEyeRight.Image = Properties.Resources.IconEyeRight;

			// Numeric mode shows the score text and band label; otherwise only the bar is shown,
			// though EnableControls hides all of them when ReturnTemplates is off.
			barQualityLeft.Visible = !Settings.ShowNumericQualityScore;
			barQualityRight.Visible = !Settings.ShowNumericQualityScore;
			txtQualityLeft.Visible = Settings.ShowNumericQualityScore;
			txtQualityRight.Visible = Settings.ShowNumericQualityScore;
			txtQualityMsgLeft.Visible = Settings.ShowNumericQualityScore;
			txtQualityMsgRight.Visible = Settings.ShowNumericQualityScore;

			if (PromptForMissingEyes)
			{
				for (int i = 0; i < Settings.MissingReasonStrings.Count; i++)
				{
					string st = Settings.MissingReasonStrings.Item(i).Name;
					listMissingLeft.Items.Add(st);
					listMissingRight.Items.Add(st);
				}
			}
		}

		/// <summary>
		/// Runs on Shown rather than Load so the dialog is already on screen while InitIrisDevice
		/// works; any exception here closes the form with Abort and is kept in Error.
		/// </summary>
		private void FormCapture_Shown(object sender, EventArgs e)
		{
			try
			{
				EnableControls();
				this.Refresh();

				// Initialize the device
				ShowPrompt(Properties.Resources.PromptInitializing);
				Device.InitIrisDevice(Settings);
				fInitialized = true;
				EnableControls();

				ShowPrompt(Properties.Resources.PromptReady);
				// Ready to do an Iris Capture
				if (PromptForMissingEyes)
				{
					ShowPrompt(Properties.Resources.PromptMissingEyes);
					// Preselecting index 0 on each side lets a scan start without the operator
					// choosing anything, and both eyes are captured.
					if (listMissingLeft.Items.Count > 0)
					{
						listMissingLeft.SelectedIndex = 0;
					}
					if (listMissingRight.Items.Count > 0)
					{
						listMissingRight.SelectedIndex = 0;
					}
					EnableControls();
				}
				else
				{
					DoIrisScan();
				}
			}
			catch (Exception ex)
			{
				Error = ex;
				DialogResult = DialogResult.Abort;
				Close();
			}
		}

		private void btnScan_Click(object sender, EventArgs e)
		{
			DoIrisScan();
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			// Verify the user has selected a "Missing Eye Reason" for both eyes if anything was left blank
			if (PromptForMissingEyes)
			{
				UpdateMissingEyeStatus();
				// Refuses to close while either list has no selection, re-saving the reasons
				// first.
				if (listMissingLeft.SelectedIndex < 0 || listMissingRight.SelectedIndex < 0)
				{
					ShowPrompt(Properties.Resources.PromptSelectReason, null, true);
					return;
				}
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Stops any running capture before closing; the designer also sets this button as
			// CancelButton, so pressing Esc takes the same path.
			Device.StopIrisCapture();
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
	}
}
