namespace CalveRio.CalleRa.EPICapIrisIDTD100FENVOZO
{
	partial class FormIrisCapture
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
			this.btnScan = new System.Windows.Forms.Button();
			this.txtPrompt = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.txtPrompt2 = new System.Windows.Forms.Label();
			this.labelQualityLeft = new System.Windows.Forms.Label();
			this.labelMissingLeft = new System.Windows.Forms.Label();
			this.barQualityLeft = new System.Windows.Forms.ProgressBar();
			this.listMissingLeft = new System.Windows.Forms.ComboBox();
			this.picEyeLeft = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelQualityRight = new System.Windows.Forms.Label();
			this.labelMissingRight = new System.Windows.Forms.Label();
			this.barQualityRight = new System.Windows.Forms.ProgressBar();
			this.listMissingRight = new System.Windows.Forms.ComboBox();
			this.picEyeRight = new System.Windows.Forms.PictureBox();
			this.txtQualityRight = new System.Windows.Forms.Label();
			this.txtQualityLeft = new System.Windows.Forms.Label();
			this.txtQualityMsgRight = new System.Windows.Forms.Label();
			this.txtQualityMsgLeft = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picEyeLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEyeRight)).BeginInit();
			this.SuspendLayout();
			// 
			// btnScan
			// 
			this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnScan.Location = new System.Drawing.Point(166, 416);
			this.btnScan.Name = "btnScan";
			this.btnScan.Size = new System.Drawing.Size(122, 66);
			this.btnScan.TabIndex = 1;
			this.btnScan.Text = "Capture";
			this.btnScan.UseVisualStyleBackColor = true;
			this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
			// 
			// txtPrompt
			// 
			this.txtPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPrompt.Location = new System.Drawing.Point(12, 9);
			this.txtPrompt.Name = "txtPrompt";
			this.txtPrompt.Size = new System.Drawing.Size(430, 36);
			this.txtPrompt.TabIndex = 7;
			this.txtPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(316, 416);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(122, 66);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAccept.Location = new System.Drawing.Point(17, 416);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(122, 66);
			this.btnAccept.TabIndex = 0;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// txtPrompt2
			// 
			this.txtPrompt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPrompt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPrompt2.ForeColor = System.Drawing.Color.Red;
			this.txtPrompt2.Location = new System.Drawing.Point(12, 57);
			this.txtPrompt2.Name = "txtPrompt2";
			this.txtPrompt2.Size = new System.Drawing.Size(430, 30);
			this.txtPrompt2.TabIndex = 8;
			this.txtPrompt2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelQualityLeft
			// 
			this.labelQualityLeft.AutoSize = true;
			this.labelQualityLeft.Location = new System.Drawing.Point(238, 351);
			this.labelQualityLeft.Name = "labelQualityLeft";
			this.labelQualityLeft.Size = new System.Drawing.Size(104, 20);
			this.labelQualityLeft.TabIndex = 18;
			this.labelQualityLeft.Text = "Quality score:";
			// 
			// labelMissingLeft
			// 
			this.labelMissingLeft.AutoSize = true;
			this.labelMissingLeft.Location = new System.Drawing.Point(238, 290);
			this.labelMissingLeft.Name = "labelMissingLeft";
			this.labelMissingLeft.Size = new System.Drawing.Size(56, 20);
			this.labelMissingLeft.TabIndex = 5;
			this.labelMissingLeft.Text = "Status";
			// 
			// barQualityLeft
			// 
			this.barQualityLeft.Location = new System.Drawing.Point(238, 374);
			this.barQualityLeft.Name = "barQualityLeft";
			this.barQualityLeft.Size = new System.Drawing.Size(200, 23);
			this.barQualityLeft.Step = 1;
			this.barQualityLeft.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.barQualityLeft.TabIndex = 16;
			this.barQualityLeft.Visible = false;
			// 
			// listMissingLeft
			// 
			this.listMissingLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.listMissingLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listMissingLeft.FormattingEnabled = true;
			this.listMissingLeft.Location = new System.Drawing.Point(238, 313);
			this.listMissingLeft.Name = "listMissingLeft";
			this.listMissingLeft.Size = new System.Drawing.Size(200, 28);
			this.listMissingLeft.TabIndex = 6;
			// 
			// picEyeLeft
			// 
			this.picEyeLeft.Location = new System.Drawing.Point(238, 127);
			this.picEyeLeft.Name = "picEyeLeft";
			this.picEyeLeft.Size = new System.Drawing.Size(200, 150);
			this.picEyeLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picEyeLeft.TabIndex = 14;
			this.picEyeLeft.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(238, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 20);
			this.label1.TabIndex = 24;
			this.label1.Text = "Left Eye";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 20);
			this.label2.TabIndex = 31;
			this.label2.Text = "Right Eye";
			// 
			// labelQualityRight
			// 
			this.labelQualityRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQualityRight.AutoSize = true;
			this.labelQualityRight.Location = new System.Drawing.Point(17, 351);
			this.labelQualityRight.Name = "labelQualityRight";
			this.labelQualityRight.Size = new System.Drawing.Size(104, 20);
			this.labelQualityRight.TabIndex = 30;
			this.labelQualityRight.Text = "Quality score:";
			// 
			// labelMissingRight
			// 
			this.labelMissingRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMissingRight.AutoSize = true;
			this.labelMissingRight.Location = new System.Drawing.Point(17, 290);
			this.labelMissingRight.Name = "labelMissingRight";
			this.labelMissingRight.Size = new System.Drawing.Size(56, 20);
			this.labelMissingRight.TabIndex = 3;
			this.labelMissingRight.Text = "Status";
			// 
			// barQualityRight
			// 
			this.barQualityRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.barQualityRight.Location = new System.Drawing.Point(17, 374);
			this.barQualityRight.Name = "barQualityRight";
			this.barQualityRight.Size = new System.Drawing.Size(200, 23);
			this.barQualityRight.Step = 1;
			this.barQualityRight.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.barQualityRight.TabIndex = 28;
			this.barQualityRight.Visible = false;
			// 
			// listMissingRight
			// 
			this.listMissingRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.listMissingRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.listMissingRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listMissingRight.FormattingEnabled = true;
			this.listMissingRight.Location = new System.Drawing.Point(17, 313);
			this.listMissingRight.Name = "listMissingRight";
			this.listMissingRight.Size = new System.Drawing.Size(200, 28);
			this.listMissingRight.TabIndex = 4;
			// 
			// picEyeRight
			// 
			this.picEyeRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picEyeRight.Location = new System.Drawing.Point(17, 127);
			this.picEyeRight.Name = "picEyeRight";
			this.picEyeRight.Size = new System.Drawing.Size(200, 150);
			this.picEyeRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picEyeRight.TabIndex = 26;
			this.picEyeRight.TabStop = false;
			// 
			// txtQualityRight
			// 
			this.txtQualityRight.Location = new System.Drawing.Point(137, 350);
			this.txtQualityRight.Name = "txtQualityRight";
			this.txtQualityRight.Size = new System.Drawing.Size(41, 21);
			this.txtQualityRight.TabIndex = 32;
			// 
			// txtQualityLeft
			// 
			this.txtQualityLeft.Location = new System.Drawing.Point(358, 350);
			this.txtQualityLeft.Name = "txtQualityLeft";
			this.txtQualityLeft.Size = new System.Drawing.Size(41, 21);
			this.txtQualityLeft.TabIndex = 33;
			// 
			// txtQualityMsgRight
			// 
			this.txtQualityMsgRight.Location = new System.Drawing.Point(17, 377);
			this.txtQualityMsgRight.Name = "txtQualityMsgRight";
			this.txtQualityMsgRight.Size = new System.Drawing.Size(200, 20);
			this.txtQualityMsgRight.TabIndex = 34;
			this.txtQualityMsgRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtQualityMsgLeft
			// 
			this.txtQualityMsgLeft.Location = new System.Drawing.Point(238, 377);
			this.txtQualityMsgLeft.Name = "txtQualityMsgLeft";
			this.txtQualityMsgLeft.Size = new System.Drawing.Size(200, 20);
			this.txtQualityMsgLeft.TabIndex = 35;
			this.txtQualityMsgLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormIrisCapture
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(454, 494);
			this.Controls.Add(this.txtQualityMsgLeft);
			this.Controls.Add(this.txtQualityMsgRight);
			this.Controls.Add(this.txtQualityLeft);
			this.Controls.Add(this.txtQualityRight);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelQualityRight);
			this.Controls.Add(this.labelMissingRight);
			this.Controls.Add(this.barQualityRight);
			this.Controls.Add(this.listMissingRight);
			this.Controls.Add(this.picEyeRight);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelQualityLeft);
			this.Controls.Add(this.labelMissingLeft);
			this.Controls.Add(this.txtPrompt2);
			this.Controls.Add(this.barQualityLeft);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.listMissingLeft);
			this.Controls.Add(this.picEyeLeft);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtPrompt);
			this.Controls.Add(this.btnScan);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormIrisCapture";
			this.Text = "Iris Capture";
			this.Load += new System.EventHandler(this.FormCapture_Load);
			this.Shown += new System.EventHandler(this.FormCapture_Shown);
			((System.ComponentModel.ISupportInitialize)(this.picEyeLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEyeRight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnScan;
		private System.Windows.Forms.Label txtPrompt;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Label txtPrompt2;
		private System.Windows.Forms.Label labelQualityLeft;
		private System.Windows.Forms.Label labelMissingLeft;
		private System.Windows.Forms.ProgressBar barQualityLeft;
		private System.Windows.Forms.ComboBox listMissingLeft;
		private System.Windows.Forms.PictureBox picEyeLeft;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelQualityRight;
		private System.Windows.Forms.Label labelMissingRight;
		private System.Windows.Forms.ProgressBar barQualityRight;
		private System.Windows.Forms.ComboBox listMissingRight;
		private System.Windows.Forms.PictureBox picEyeRight;
		private System.Windows.Forms.Label txtQualityRight;
		private System.Windows.Forms.Label txtQualityLeft;
		private System.Windows.Forms.Label txtQualityMsgRight;
		private System.Windows.Forms.Label txtQualityMsgLeft;
	}
}
