namespace AlleVik.Project
{
    partial class ChooseContactUC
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.buttonChooseContact = new System.Windows.Forms.Button();
            this.tableLayoutPanelFields = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // buttonChooseContact
            // 
            this.buttonChooseContact.Location = new System.Drawing.Point(6, 6);
            this.buttonChooseContact.Name = "buttonChooseContact";
            this.buttonChooseContact.Size = new System.Drawing.Size(150, 23);
            this.buttonChooseContact.TabIndex = 0;
            this.buttonChooseContact.Text = "Choose contact";
            this.buttonChooseContact.UseVisualStyleBackColor = true;
            this.buttonChooseContact.Click += new System.EventHandler(this.buttonChooseContact_Click);
            // 
            // tableLayoutPanelFields
            // 
            this.tableLayoutPanelFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFields.ColumnCount = 2;
            this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFields.Location = new System.Drawing.Point(6, 56);
            this.tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            this.tableLayoutPanelFields.RowCount = 9;
            this.tableLayoutPanelFields.Size = new System.Drawing.Size(458, 236);
            this.tableLayoutPanelFields.TabIndex = 1;
            // 
            // ChooseContactUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelFields);
            this.Controls.Add(this.buttonChooseContact);
            this.Name = "ChooseContactUC";
            this.Size = new System.Drawing.Size(470, 300);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonChooseContact;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
    }
}
