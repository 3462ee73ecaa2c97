namespace AlleVik.Inspection
{
	partial class InspectionBaseDataSetupUC
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelCaption = new System.Windows.Forms.Label();
			this.comboBoxText = new System.Windows.Forms.ComboBox();
			this.textBoxCaption = new System.Windows.Forms.TextBox();
			this.textBoxText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelCaption
			// 
			this.labelCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCaption.Location = new System.Drawing.Point(0, 3);
			this.labelCaption.Name = "labelCaption";
			this.labelCaption.Size = new System.Drawing.Size(130, 13);
			this.labelCaption.TabIndex = 1;
			this.labelCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelCaption.TextChanged += new System.EventHandler(this.labelCaption_TextChanged);
			// 
			// comboBoxText
			// 
			this.comboBoxText.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.comboBoxText.FormattingEnabled = true;
			this.comboBoxText.Location = new System.Drawing.Point(0, 23);
			this.comboBoxText.Name = "comboBoxText";
			this.comboBoxText.Size = new System.Drawing.Size(130, 21);
			this.comboBoxText.TabIndex = 2;
			this.comboBoxText.TextChanged += new System.EventHandler(this.comboBoxText_TextChanged);
			// 
			// textBoxCaption
			// 
			this.textBoxCaption.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBoxCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.textBoxCaption.Location = new System.Drawing.Point(0, 1);
			this.textBoxCaption.Name = "textBoxCaption";
			this.textBoxCaption.Size = new System.Drawing.Size(130, 20);
			this.textBoxCaption.TabIndex = 3;
			this.textBoxCaption.Visible = false;
			this.textBoxCaption.TextChanged += new System.EventHandler(this.textBoxCaption_TextChanged);
			// 
			// textBoxText
			// 
			this.textBoxText.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBoxText.Location = new System.Drawing.Point(0, 23);
			this.textBoxText.Name = "textBoxText";
			this.textBoxText.Size = new System.Drawing.Size(130, 20);
			this.textBoxText.TabIndex = 4;
			this.textBoxText.Visible = false;
			this.textBoxText.TextChanged += new System.EventHandler(this.textBoxText_TextChanged);
			// 
			// InspectionBaseDataSetupUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelCaption);
			this.Controls.Add(this.comboBoxText);
			this.Controls.Add(this.textBoxCaption);
			this.Controls.Add(this.textBoxText);
			this.Name = "InspectionBaseDataSetupUC";
			this.Size = new System.Drawing.Size(130, 44);
			this.Load += new System.EventHandler(this.InspectionBaseDataSetupUC_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelCaption;
		private System.Windows.Forms.ComboBox comboBoxText;
		private System.Windows.Forms.TextBox textBoxCaption;
		private System.Windows.Forms.TextBox textBoxText;
	}
}
