namespace AlleVik.Inspection
{
    partial class InspectionSetupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectionSetupForm));
            this.labelProjectNameNumber = new System.Windows.Forms.Label();
            this.labelInspectionNumber = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.labelRemarksWarningRowLength = new System.Windows.Forms.Label();
            this.labelRemarksWarningMaxRow = new System.Windows.Forms.Label();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.textBoxRemarks = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTable14 = new System.Windows.Forms.Panel();
            this.panelTable13 = new System.Windows.Forms.Panel();
            this.panelTable12 = new System.Windows.Forms.Panel();
            this.panelTable11 = new System.Windows.Forms.Panel();
            this.panelTable10 = new System.Windows.Forms.Panel();
            this.panelTable9 = new System.Windows.Forms.Panel();
            this.panelTable8 = new System.Windows.Forms.Panel();
            this.panelTable7 = new System.Windows.Forms.Panel();
            this.panelTable6 = new System.Windows.Forms.Panel();
            this.panelTable5 = new System.Windows.Forms.Panel();
            this.panelTable4 = new System.Windows.Forms.Panel();
            this.panelTable3 = new System.Windows.Forms.Panel();
            this.panelTable2 = new System.Windows.Forms.Panel();
            this.panelTable1 = new System.Windows.Forms.Panel();
            this.panelTable0 = new System.Windows.Forms.Panel();
            this.textBoxObjectNumber = new System.Windows.Forms.TextBox();
            this.labelObjectNumber = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProjectNameNumber
            // 
            this.labelProjectNameNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectNameNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectNameNumber.Location = new System.Drawing.Point(10, 9);
            this.labelProjectNameNumber.Name = "labelProjectNameNumber";
            this.labelProjectNameNumber.Size = new System.Drawing.Size(760, 24);
            this.labelProjectNameNumber.TabIndex = 128;
            this.labelProjectNameNumber.Text = "Project Name (Project Number)";
            this.labelProjectNameNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInspectionNumber
            // 
            this.labelInspectionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInspectionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInspectionNumber.Location = new System.Drawing.Point(14, 40);
            this.labelInspectionNumber.Name = "labelInspectionNumber";
            this.labelInspectionNumber.Size = new System.Drawing.Size(756, 16);
            this.labelInspectionNumber.TabIndex = 126;
            this.labelInspectionNumber.Text = "Untersuchung Nr.";
            this.labelInspectionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Image = global::AlleVik.Properties.Resources.No;
            this.buttonCancel.Location = new System.Drawing.Point(9, 393);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(56, 37);
            this.buttonCancel.TabIndex = 138;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Image = global::AlleVik.Properties.Resources.OK;
            this.buttonOk.Location = new System.Drawing.Point(719, 393);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(56, 37);
            this.buttonOk.TabIndex = 137;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonEdit.Image = global::AlleVik.Properties.Resources.Equipment;
            this.buttonEdit.Location = new System.Drawing.Point(369, 393);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(48, 37);
            this.buttonEdit.TabIndex = 136;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // labelRemarksWarningRowLength
            // 
            this.labelRemarksWarningRowLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRemarksWarningRowLength.AutoSize = true;
            this.labelRemarksWarningRowLength.ForeColor = System.Drawing.Color.Red;
            this.labelRemarksWarningRowLength.Location = new System.Drawing.Point(103, 309);
            this.labelRemarksWarningRowLength.Name = "labelRemarksWarningRowLength";
            this.labelRemarksWarningRowLength.Size = new System.Drawing.Size(65, 13);
            this.labelRemarksWarningRowLength.TabIndex = 205;
            this.labelRemarksWarningRowLength.Text = "Line to long!";
            this.labelRemarksWarningRowLength.Visible = false;
            // 
            // labelRemarksWarningMaxRow
            // 
            this.labelRemarksWarningMaxRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRemarksWarningMaxRow.AutoSize = true;
            this.labelRemarksWarningMaxRow.ForeColor = System.Drawing.Color.Red;
            this.labelRemarksWarningMaxRow.Location = new System.Drawing.Point(103, 292);
            this.labelRemarksWarningMaxRow.Name = "labelRemarksWarningMaxRow";
            this.labelRemarksWarningMaxRow.Size = new System.Drawing.Size(69, 13);
            this.labelRemarksWarningMaxRow.TabIndex = 204;
            this.labelRemarksWarningMaxRow.Text = "max. 2 Lines!";
            this.labelRemarksWarningMaxRow.Visible = false;
            // 
            // labelRemarks
            // 
            this.labelRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemarks.Location = new System.Drawing.Point(10, 301);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Size = new System.Drawing.Size(60, 13);
            this.labelRemarks.TabIndex = 203;
            this.labelRemarks.Text = "Remarks:";
            // 
            // textBoxRemarks
            // 
            this.textBoxRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRemarks.Location = new System.Drawing.Point(9, 326);
            this.textBoxRemarks.Multiline = true;
            this.textBoxRemarks.Name = "textBoxRemarks";
            this.textBoxRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRemarks.Size = new System.Drawing.Size(763, 51);
            this.textBoxRemarks.TabIndex = 202;
            this.textBoxRemarks.TextChanged += new System.EventHandler(this.textBoxRemarks_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelTable14, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelTable13, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelTable12, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelTable11, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelTable10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelTable9, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTable8, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTable7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTable6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTable5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelTable4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelTable3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelTable2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelTable1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelTable0, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 103);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(766, 186);
            this.tableLayoutPanel1.TabIndex = 206;
            // 
            // panelTable14
            // 
            this.panelTable14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable14.Location = new System.Drawing.Point(612, 124);
            this.panelTable14.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable14.Name = "panelTable14";
            this.panelTable14.Size = new System.Drawing.Size(154, 62);
            this.panelTable14.TabIndex = 14;
            // 
            // panelTable13
            // 
            this.panelTable13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable13.Location = new System.Drawing.Point(459, 124);
            this.panelTable13.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable13.Name = "panelTable13";
            this.panelTable13.Size = new System.Drawing.Size(153, 62);
            this.panelTable13.TabIndex = 13;
            // 
            // panelTable12
            // 
            this.panelTable12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable12.Location = new System.Drawing.Point(306, 124);
            this.panelTable12.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable12.Name = "panelTable12";
            this.panelTable12.Size = new System.Drawing.Size(153, 62);
            this.panelTable12.TabIndex = 12;
            // 
            // panelTable11
            // 
            this.panelTable11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable11.Location = new System.Drawing.Point(153, 124);
            this.panelTable11.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable11.Name = "panelTable11";
            this.panelTable11.Size = new System.Drawing.Size(153, 62);
            this.panelTable11.TabIndex = 11;
            // 
            // panelTable10
            // 
            this.panelTable10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable10.Location = new System.Drawing.Point(0, 124);
            this.panelTable10.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable10.Name = "panelTable10";
            this.panelTable10.Size = new System.Drawing.Size(153, 62);
            this.panelTable10.TabIndex = 10;
            // 
            // panelTable9
            // 
            this.panelTable9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable9.Location = new System.Drawing.Point(612, 62);
            this.panelTable9.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable9.Name = "panelTable9";
            this.panelTable9.Size = new System.Drawing.Size(154, 62);
            this.panelTable9.TabIndex = 9;
            // 
            // panelTable8
            // 
            this.panelTable8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable8.Location = new System.Drawing.Point(459, 62);
            this.panelTable8.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable8.Name = "panelTable8";
            this.panelTable8.Size = new System.Drawing.Size(153, 62);
            this.panelTable8.TabIndex = 8;
            // 
            // panelTable7
            // 
            this.panelTable7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable7.Location = new System.Drawing.Point(306, 62);
            this.panelTable7.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable7.Name = "panelTable7";
            this.panelTable7.Size = new System.Drawing.Size(153, 62);
            this.panelTable7.TabIndex = 7;
            // 
            // panelTable6
            // 
            this.panelTable6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable6.Location = new System.Drawing.Point(153, 62);
            this.panelTable6.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable6.Name = "panelTable6";
            this.panelTable6.Size = new System.Drawing.Size(153, 62);
            this.panelTable6.TabIndex = 6;
            // 
            // panelTable5
            // 
            this.panelTable5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable5.Location = new System.Drawing.Point(0, 62);
            this.panelTable5.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable5.Name = "panelTable5";
            this.panelTable5.Size = new System.Drawing.Size(153, 62);
            this.panelTable5.TabIndex = 5;
            // 
            // panelTable4
            // 
            this.panelTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable4.Location = new System.Drawing.Point(612, 0);
            this.panelTable4.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable4.Name = "panelTable4";
            this.panelTable4.Size = new System.Drawing.Size(154, 62);
            this.panelTable4.TabIndex = 4;
            // 
            // panelTable3
            // 
            this.panelTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable3.Location = new System.Drawing.Point(459, 0);
            this.panelTable3.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable3.Name = "panelTable3";
            this.panelTable3.Size = new System.Drawing.Size(153, 62);
            this.panelTable3.TabIndex = 3;
            // 
            // panelTable2
            // 
            this.panelTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable2.Location = new System.Drawing.Point(306, 0);
            this.panelTable2.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable2.Name = "panelTable2";
            this.panelTable2.Size = new System.Drawing.Size(153, 62);
            this.panelTable2.TabIndex = 2;
            // 
            // panelTable1
            // 
            this.panelTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable1.Location = new System.Drawing.Point(153, 0);
            this.panelTable1.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable1.Name = "panelTable1";
            this.panelTable1.Size = new System.Drawing.Size(153, 62);
            this.panelTable1.TabIndex = 1;
            // 
            // panelTable0
            // 
            this.panelTable0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTable0.Location = new System.Drawing.Point(0, 0);
            this.panelTable0.Margin = new System.Windows.Forms.Padding(0);
            this.panelTable0.Name = "panelTable0";
            this.panelTable0.Size = new System.Drawing.Size(153, 62);
            this.panelTable0.TabIndex = 0;
            // 
            // textBoxObjectNumber
            // 
            this.textBoxObjectNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxObjectNumber.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxObjectNumber.Location = new System.Drawing.Point(201, 66);
            this.textBoxObjectNumber.Name = "textBoxObjectNumber";
            this.textBoxObjectNumber.Size = new System.Drawing.Size(574, 20);
            this.textBoxObjectNumber.TabIndex = 207;
            this.textBoxObjectNumber.TextChanged += new System.EventHandler(this.textBoxObjectNumber_TextChanged);
            // 
            // labelObjectNumber
            // 
            this.labelObjectNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelObjectNumber.Location = new System.Drawing.Point(12, 67);
            this.labelObjectNumber.Name = "labelObjectNumber";
            this.labelObjectNumber.Size = new System.Drawing.Size(183, 16);
            this.labelObjectNumber.TabIndex = 208;
            this.labelObjectNumber.Text = "Objekt Nr.";
            this.labelObjectNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InspectionSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 442);
            this.Controls.Add(this.labelObjectNumber);
            this.Controls.Add(this.textBoxObjectNumber);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelRemarksWarningRowLength);
            this.Controls.Add(this.labelRemarksWarningMaxRow);
            this.Controls.Add(this.labelRemarks);
            this.Controls.Add(this.textBoxRemarks);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.labelProjectNameNumber);
            this.Controls.Add(this.labelInspectionNumber);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 440);
            this.Name = "InspectionSetupForm";
            this.Text = "InspectionSetupForm";
            this.Load += new System.EventHandler(this.InspectionSetupForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelProjectNameNumber;
        private System.Windows.Forms.Label labelInspectionNumber;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Label labelRemarksWarningRowLength;
        private System.Windows.Forms.Label labelRemarksWarningMaxRow;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.TextBox textBoxRemarks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelTable0;
        private System.Windows.Forms.Panel panelTable14;
        private System.Windows.Forms.Panel panelTable13;
        private System.Windows.Forms.Panel panelTable12;
        private System.Windows.Forms.Panel panelTable11;
        private System.Windows.Forms.Panel panelTable10;
        private System.Windows.Forms.Panel panelTable9;
        private System.Windows.Forms.Panel panelTable8;
        private System.Windows.Forms.Panel panelTable7;
        private System.Windows.Forms.Panel panelTable6;
        private System.Windows.Forms.Panel panelTable5;
        private System.Windows.Forms.Panel panelTable4;
        private System.Windows.Forms.Panel panelTable3;
        private System.Windows.Forms.Panel panelTable2;
        private System.Windows.Forms.Panel panelTable1;
        private System.Windows.Forms.TextBox textBoxObjectNumber;
        private System.Windows.Forms.Label labelObjectNumber;
    }
}
