namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	partial class FormIrisConfig
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkRightEye = new System.Windows.Forms.CheckBox();
			this.chkLeftEye = new System.Windows.Forms.CheckBox();
			this.labelPurpose = new System.Windows.Forms.Label();
			this.listPurpose = new System.Windows.Forms.ComboBox();
			this.labelTimeout = new System.Windows.Forms.Label();
			this.numTimeout = new System.Windows.Forms.NumericUpDown();
			this.chkVoicePrompts = new System.Windows.Forms.CheckBox();
			this.labelVolume = new System.Windows.Forms.Label();
			this.numVolume = new System.Windows.Forms.NumericUpDown();
			this.chkReturnTemplates = new System.Windows.Forms.CheckBox();
			this.chkNumericQuality = new System.Windows.Forms.CheckBox();
			this.chkPromptMissing = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
			this.SuspendLayout();
			// 
			// chkRightEye
			// 
			this.chkRightEye.Location = new System.Drawing.Point(12, 12);
			this.chkRightEye.Name = "chkRightEye";
			this.chkRightEye.Size = new System.Drawing.Size(120, 24);
			this.chkRightEye.TabIndex = 0;
			this.chkRightEye.Text = "Right eye";
			this.chkRightEye.UseVisualStyleBackColor = true;
			// 
			// chkLeftEye
			// 
			this.chkLeftEye.Location = new System.Drawing.Point(150, 12);
			this.chkLeftEye.Name = "chkLeftEye";
			this.chkLeftEye.Size = new System.Drawing.Size(120, 24);
			this.chkLeftEye.TabIndex = 1;
			this.chkLeftEye.Text = "Left eye";
			this.chkLeftEye.UseVisualStyleBackColor = true;
			// 
			// labelPurpose
			// 
			this.labelPurpose.Location = new System.Drawing.Point(12, 45);
			this.labelPurpose.Name = "labelPurpose";
			this.labelPurpose.Size = new System.Drawing.Size(100, 20);
			this.labelPurpose.TabIndex = 2;
			this.labelPurpose.Text = "Purpose:";
			// 
			// listPurpose
			// 
			this.listPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.listPurpose.FormattingEnabled = true;
			this.listPurpose.Items.AddRange(new object[] {
			"Verify",
			"Identify",
			"Enroll",
			"Enroll for verification only",
			"Enroll for identification only",
			"Audit"});
			this.listPurpose.Location = new System.Drawing.Point(120, 42);
			this.listPurpose.Name = "listPurpose";
			this.listPurpose.Size = new System.Drawing.Size(168, 21);
			this.listPurpose.TabIndex = 3;
			// 
			// labelTimeout
			// 
			this.labelTimeout.Location = new System.Drawing.Point(12, 75);
			this.labelTimeout.Name = "labelTimeout";
			this.labelTimeout.Size = new System.Drawing.Size(100, 20);
			this.labelTimeout.TabIndex = 4;
			this.labelTimeout.Text = "Timeout (s):";
			// 
			// numTimeout
			// 
			this.numTimeout.Location = new System.Drawing.Point(120, 72);
			this.numTimeout.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
			this.numTimeout.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numTimeout.Name = "numTimeout";
			this.numTimeout.Size = new System.Drawing.Size(80, 20);
			this.numTimeout.TabIndex = 5;
			// 
			// chkVoicePrompts
			// 
			this.chkVoicePrompts.Location = new System.Drawing.Point(12, 102);
			this.chkVoicePrompts.Name = "chkVoicePrompts";
			this.chkVoicePrompts.Size = new System.Drawing.Size(276, 24);
			this.chkVoicePrompts.TabIndex = 6;
			this.chkVoicePrompts.Text = "Voice prompts";
			this.chkVoicePrompts.UseVisualStyleBackColor = true;
			// 
			// labelVolume
			// 
			this.labelVolume.Location = new System.Drawing.Point(12, 135);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(100, 20);
			this.labelVolume.TabIndex = 7;
			this.labelVolume.Text = "Volume:";
			// 
			// numVolume
			// 
			this.numVolume.Location = new System.Drawing.Point(120, 132);
			this.numVolume.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numVolume.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numVolume.Name = "numVolume";
			this.numVolume.Size = new System.Drawing.Size(80, 20);
			this.numVolume.TabIndex = 8;
			// 
			// chkReturnTemplates
			// 
			this.chkReturnTemplates.Location = new System.Drawing.Point(12, 162);
			this.chkReturnTemplates.Name = "chkReturnTemplates";
			this.chkReturnTemplates.Size = new System.Drawing.Size(276, 24);
			this.chkReturnTemplates.TabIndex = 9;
			this.chkReturnTemplates.Text = "Return templates and quality";
			this.chkReturnTemplates.UseVisualStyleBackColor = true;
			// 
			// chkNumericQuality
			// 
			this.chkNumericQuality.Location = new System.Drawing.Point(12, 192);
			this.chkNumericQuality.Name = "chkNumericQuality";
			this.chkNumericQuality.Size = new System.Drawing.Size(276, 24);
			this.chkNumericQuality.TabIndex = 10;
			this.chkNumericQuality.Text = "Show numeric quality score";
			this.chkNumericQuality.UseVisualStyleBackColor = true;
			// 
			// chkPromptMissing
			// 
			this.chkPromptMissing.Location = new System.Drawing.Point(12, 222);
			this.chkPromptMissing.Name = "chkPromptMissing";
			this.chkPromptMissing.Size = new System.Drawing.Size(276, 24);
			this.chkPromptMissing.TabIndex = 11;
			this.chkPromptMissing.Text = "Prompt for a missing-eye reason";
			this.chkPromptMissing.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(132, 262);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(213, 262);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FormIrisConfig
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(300, 297);
			this.Controls.Add(this.chkRightEye);
			this.Controls.Add(this.chkLeftEye);
			this.Controls.Add(this.labelPurpose);
			this.Controls.Add(this.listPurpose);
			this.Controls.Add(this.labelTimeout);
			this.Controls.Add(this.numTimeout);
			this.Controls.Add(this.chkVoicePrompts);
			this.Controls.Add(this.labelVolume);
			this.Controls.Add(this.numVolume);
			this.Controls.Add(this.chkReturnTemplates);
			this.Controls.Add(this.chkNumericQuality);
			this.Controls.Add(this.chkPromptMissing);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormIrisConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Iris Settings";
			this.Load += new System.EventHandler(this.FormIrisConfig_Load);
			((System.ComponentModel.ISupportInitialize)(this.numTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox chkRightEye;
		private System.Windows.Forms.CheckBox chkLeftEye;
		private System.Windows.Forms.Label labelPurpose;
		private System.Windows.Forms.ComboBox listPurpose;
		private System.Windows.Forms.Label labelTimeout;
		private System.Windows.Forms.NumericUpDown numTimeout;
		private System.Windows.Forms.CheckBox chkVoicePrompts;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.NumericUpDown numVolume;
		private System.Windows.Forms.CheckBox chkReturnTemplates;
		private System.Windows.Forms.CheckBox chkNumericQuality;
		private System.Windows.Forms.CheckBox chkPromptMissing;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
