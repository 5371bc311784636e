namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	partial class FormFaceConfig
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
			this.chkVoicePrompts = new System.Windows.Forms.CheckBox();
			this.labelVolume = new System.Windows.Forms.Label();
			this.numVolume = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
			this.SuspendLayout();
			// 
			// chkVoicePrompts
			// 
			this.chkVoicePrompts.Location = new System.Drawing.Point(12, 12);
			this.chkVoicePrompts.Name = "chkVoicePrompts";
			this.chkVoicePrompts.Size = new System.Drawing.Size(276, 24);
			this.chkVoicePrompts.TabIndex = 0;
			this.chkVoicePrompts.Text = "Voice prompts";
			this.chkVoicePrompts.UseVisualStyleBackColor = true;
			// 
			// labelVolume
			// 
			this.labelVolume.Location = new System.Drawing.Point(12, 45);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(100, 20);
			this.labelVolume.TabIndex = 1;
			this.labelVolume.Text = "Volume:";
			// 
			// numVolume
			// 
			this.numVolume.Location = new System.Drawing.Point(120, 42);
			this.numVolume.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numVolume.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numVolume.Name = "numVolume";
			this.numVolume.Size = new System.Drawing.Size(80, 20);
			this.numVolume.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(132, 82);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(213, 82);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FormFaceConfig
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(300, 117);
			this.Controls.Add(this.chkVoicePrompts);
			this.Controls.Add(this.labelVolume);
			this.Controls.Add(this.numVolume);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFaceConfig";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Face Settings";
			this.Load += new System.EventHandler(this.FormFaceConfig_Load);
			((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox chkVoicePrompts;
		private System.Windows.Forms.Label labelVolume;
		private System.Windows.Forms.NumericUpDown numVolume;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
