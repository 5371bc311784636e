/*
 * Edits the iris settings that the driver reads. The controls are filled from the settings when the
 * form loads, and written back only on OK; the caller saves them when ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using EPIIrisInfoLib;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	internal partial class FormIrisConfig : Form
	{
		private IEPIIrisSettings Settings;

		public FormIrisConfig(IEPIIrisSettings settings)
		{
			Settings = settings;
			InitializeComponent();
		}

		private void FormIrisConfig_Load(object sender, EventArgs e)
		{
			chkRightEye.Checked = (Settings.WhichEyes & EyeType.RightEye) != 0;
			chkLeftEye.Checked = (Settings.WhichEyes & EyeType.LeftEye) != 0;
			// The purpose list is in EPIBioBIRPurpose order, starting at purposeVerify (1).
			if (Settings.Purpose >= 1 && Settings.Purpose <= listPurpose.Items.Count)
			{
				listPurpose.SelectedIndex = Settings.Purpose - 1;
			}
			numTimeout.Value = Math.Max(numTimeout.Minimum, Math.Min(numTimeout.Maximum, Settings.Timeout));
			chkVoicePrompts.Checked = Settings.VoicePrompts;
			numVolume.Value = Math.Max(numVolume.Minimum, Math.Min(numVolume.Maximum, Settings.SoundVolume));
			chkReturnTemplates.Checked = Settings.ReturnTemplates;
			chkNumericQuality.Checked = Settings.ShowNumericQualityScore;
			chkPromptMissing.Checked = Settings.PromptMissingEyeReason;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			EyeType eyes = EyeType.NoEyes;
			if (chkRightEye.Checked)
			{
				eyes |= EyeType.RightEye;
			}
			if (chkLeftEye.Checked)
			{
				eyes |= EyeType.LeftEye;
			}
			Settings.WhichEyes = eyes;
			if (listPurpose.SelectedIndex >= 0)
			{
				Settings.Purpose = listPurpose.SelectedIndex + 1;
			}
			Settings.Timeout = (int)numTimeout.Value;
			Settings.VoicePrompts = chkVoicePrompts.Checked;
			Settings.SoundVolume = (int)numVolume.Value;
			Settings.ReturnTemplates = chkReturnTemplates.Checked;
			Settings.ShowNumericQualityScore = chkNumericQuality.Checked;
			Settings.PromptMissingEyeReason = chkPromptMissing.Checked;

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
