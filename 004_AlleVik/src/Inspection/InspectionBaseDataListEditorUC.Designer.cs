namespace AlleVik.Inspection
{
	partial class InspectionBaseDataListEditorUC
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
			this.textBoxListText = new System.Windows.Forms.TextBox();
			this.labelCaption = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxListText
			// 
			this.textBoxListText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBoxListText.Location = new System.Drawing.Point(0, 20);
			this.textBoxListText.Multiline = true;
			this.textBoxListText.Name = "textBoxListText";
			this.textBoxListText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxListText.Size = new System.Drawing.Size(220, 160);
			this.textBoxListText.TabIndex = 149;
			// 
			// labelCaption
			// 
			this.labelCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCaption.Location = new System.Drawing.Point(0, 0);
			this.labelCaption.Name = "labelCaption";
			this.labelCaption.Size = new System.Drawing.Size(220, 13);
			this.labelCaption.TabIndex = 148;
			this.labelCaption.Text = "-";
			this.labelCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// InspectionBaseDataListEditorUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textBoxListText);
			this.Controls.Add(this.labelCaption);
			this.Name = "InspectionBaseDataListEditorUC";
			this.Size = new System.Drawing.Size(220, 180);
			this.Load += new System.EventHandler(this.InspectionBaseDataListEditorUC_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox textBoxListText;
		public System.Windows.Forms.Label labelCaption;
	}
}
