/*
 * Edits the face settings that the driver reads. The controls are filled from the settings when the
 * form loads, and written back only on OK; the caller saves them when ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using EPIIrisInfoLib;

namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	internal partial class FormFaceConfig : Form
	{
		private IEPIFaceCamSettings Settings;

		public FormFaceConfig(IEPIFaceCamSettings settings)
		{
			Settings = settings;
			InitializeComponent();
		}

		private void FormFaceConfig_Load(object sender, EventArgs e)
		{
			chkVoicePrompts.Checked = Settings.VoicePrompts;
			numVolume.Value = Math.Max(numVolume.Minimum, Math.Min(numVolume.Maximum, Settings.SoundVolume));
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Settings.VoicePrompts = chkVoicePrompts.Checked;
			Settings.SoundVolume = (int)numVolume.Value;

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
