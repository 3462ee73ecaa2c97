namespace AlleVik.Inspection
{
    using System.Windows;

    partial class InspectionInfoList
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
		    this.panel1 = new System.Windows.Forms.Panel();
		    this.labelInspectionInfoValue15 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader15 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue14 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader14 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue13 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader13 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue12 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader12 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue11 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader11 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue10 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader10 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue9 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader9 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue8 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader8 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue7 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader7 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue6 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader6 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue5 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader5 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue4 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader4 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue3 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader3 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue2 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader2 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoValue1 = new System.Windows.Forms.Label();
		    this.labelInspectionInfoHeader1 = new System.Windows.Forms.Label();
		    this.labelObservationCountValue = new System.Windows.Forms.Label();
		    this.labelObservationCount = new System.Windows.Forms.Label();
		    this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		    this.panel2 = new System.Windows.Forms.Panel();
		    this.panel3 = new System.Windows.Forms.Panel();
		    this.panel1.SuspendLayout();
		    this.tableLayoutPanel1.SuspendLayout();
		    this.panel2.SuspendLayout();
		    this.panel3.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // panel1
		    // 
		    this.panel1.AutoScroll = true;
		    this.panel1.AutoScrollMinSize = new System.Drawing.Size(278, 288);
		    this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.panel1.Controls.Add(this.tableLayoutPanel1);
		    this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel1.Location = new System.Drawing.Point(0, 0);
		    this.panel1.Margin = new System.Windows.Forms.Padding(0);
		    this.panel1.Name = "panel1";
		    this.panel1.Size = new System.Drawing.Size(280, 290);
		    this.panel1.TabIndex = 4;
		    // 
		    // labelInspectionInfoValue15
		    // 
		    this.labelInspectionInfoValue15.AutoSize = true;
		    this.labelInspectionInfoValue15.Location = new System.Drawing.Point(4, 269);
		    this.labelInspectionInfoValue15.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue15.Name = "labelInspectionInfoValue15";
		    this.labelInspectionInfoValue15.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue15.TabIndex = 39;
		    this.labelInspectionInfoValue15.Text = "-";
		    // 
		    // labelInspectionInfoHeader15
		    // 
		    this.labelInspectionInfoHeader15.AutoSize = true;
		    this.labelInspectionInfoHeader15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader15.Location = new System.Drawing.Point(4, 269);
		    this.labelInspectionInfoHeader15.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader15.Name = "labelInspectionInfoHeader15";
		    this.labelInspectionInfoHeader15.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader15.TabIndex = 38;
		    this.labelInspectionInfoHeader15.Text = "-";
		    // 
		    // labelInspectionInfoValue14
		    // 
		    this.labelInspectionInfoValue14.AutoSize = true;
		    this.labelInspectionInfoValue14.Location = new System.Drawing.Point(4, 251);
		    this.labelInspectionInfoValue14.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue14.Name = "labelInspectionInfoValue14";
		    this.labelInspectionInfoValue14.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue14.TabIndex = 37;
		    this.labelInspectionInfoValue14.Text = "-";
		    // 
		    // labelInspectionInfoHeader14
		    // 
		    this.labelInspectionInfoHeader14.AutoSize = true;
		    this.labelInspectionInfoHeader14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader14.Location = new System.Drawing.Point(4, 251);
		    this.labelInspectionInfoHeader14.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader14.Name = "labelInspectionInfoHeader14";
		    this.labelInspectionInfoHeader14.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader14.TabIndex = 36;
		    this.labelInspectionInfoHeader14.Text = "-";
		    // 
		    // labelInspectionInfoValue13
		    // 
		    this.labelInspectionInfoValue13.AutoSize = true;
		    this.labelInspectionInfoValue13.Location = new System.Drawing.Point(4, 233);
		    this.labelInspectionInfoValue13.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue13.Name = "labelInspectionInfoValue13";
		    this.labelInspectionInfoValue13.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue13.TabIndex = 35;
		    this.labelInspectionInfoValue13.Text = "-";
		    // 
		    // labelInspectionInfoHeader13
		    // 
		    this.labelInspectionInfoHeader13.AutoSize = true;
		    this.labelInspectionInfoHeader13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader13.Location = new System.Drawing.Point(4, 233);
		    this.labelInspectionInfoHeader13.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader13.Name = "labelInspectionInfoHeader13";
		    this.labelInspectionInfoHeader13.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader13.TabIndex = 34;
		    this.labelInspectionInfoHeader13.Text = "-";
		    // 
		    // labelInspectionInfoValue12
		    // 
		    this.labelInspectionInfoValue12.AutoSize = true;
		    this.labelInspectionInfoValue12.Location = new System.Drawing.Point(4, 215);
		    this.labelInspectionInfoValue12.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue12.Name = "labelInspectionInfoValue12";
		    this.labelInspectionInfoValue12.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue12.TabIndex = 33;
		    this.labelInspectionInfoValue12.Text = "-";
		    // 
		    // labelInspectionInfoHeader12
		    // 
		    this.labelInspectionInfoHeader12.AutoSize = true;
		    this.labelInspectionInfoHeader12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader12.Location = new System.Drawing.Point(4, 215);
		    this.labelInspectionInfoHeader12.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader12.Name = "labelInspectionInfoHeader12";
		    this.labelInspectionInfoHeader12.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader12.TabIndex = 32;
		    this.labelInspectionInfoHeader12.Text = "-";
		    // 
		    // labelInspectionInfoValue11
		    // 
		    this.labelInspectionInfoValue11.AutoSize = true;
		    this.labelInspectionInfoValue11.Location = new System.Drawing.Point(4, 197);
		    this.labelInspectionInfoValue11.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue11.Name = "labelInspectionInfoValue11";
		    this.labelInspectionInfoValue11.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue11.TabIndex = 31;
		    this.labelInspectionInfoValue11.Text = "-";
		    // 
		    // labelInspectionInfoHeader11
		    // 
		    this.labelInspectionInfoHeader11.AutoSize = true;
		    this.labelInspectionInfoHeader11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader11.Location = new System.Drawing.Point(4, 197);
		    this.labelInspectionInfoHeader11.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader11.Name = "labelInspectionInfoHeader11";
		    this.labelInspectionInfoHeader11.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader11.TabIndex = 30;
		    this.labelInspectionInfoHeader11.Text = "-";
		    // 
		    // labelInspectionInfoValue10
		    // 
		    this.labelInspectionInfoValue10.AutoSize = true;
		    this.labelInspectionInfoValue10.Location = new System.Drawing.Point(4, 179);
		    this.labelInspectionInfoValue10.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue10.Name = "labelInspectionInfoValue10";
		    this.labelInspectionInfoValue10.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue10.TabIndex = 29;
		    this.labelInspectionInfoValue10.Text = "-";
		    // 
		    // labelInspectionInfoHeader10
		    // 
		    this.labelInspectionInfoHeader10.AutoSize = true;
		    this.labelInspectionInfoHeader10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader10.Location = new System.Drawing.Point(4, 179);
		    this.labelInspectionInfoHeader10.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader10.Name = "labelInspectionInfoHeader10";
		    this.labelInspectionInfoHeader10.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader10.TabIndex = 28;
		    this.labelInspectionInfoHeader10.Text = "-";
		    // 
		    // labelInspectionInfoValue9
		    // 
		    this.labelInspectionInfoValue9.AutoSize = true;
		    this.labelInspectionInfoValue9.Location = new System.Drawing.Point(4, 163);
		    this.labelInspectionInfoValue9.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue9.Name = "labelInspectionInfoValue9";
		    this.labelInspectionInfoValue9.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue9.TabIndex = 27;
		    this.labelInspectionInfoValue9.Text = "-";
		    // 
		    // labelInspectionInfoHeader9
		    // 
		    this.labelInspectionInfoHeader9.AutoSize = true;
		    this.labelInspectionInfoHeader9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader9.Location = new System.Drawing.Point(4, 163);
		    this.labelInspectionInfoHeader9.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader9.Name = "labelInspectionInfoHeader9";
		    this.labelInspectionInfoHeader9.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader9.TabIndex = 26;
		    this.labelInspectionInfoHeader9.Text = "-";
		    // 
		    // labelInspectionInfoValue8
		    // 
		    this.labelInspectionInfoValue8.AutoSize = true;
		    this.labelInspectionInfoValue8.Location = new System.Drawing.Point(4, 145);
		    this.labelInspectionInfoValue8.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue8.Name = "labelInspectionInfoValue8";
		    this.labelInspectionInfoValue8.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue8.TabIndex = 25;
		    this.labelInspectionInfoValue8.Text = "-";
		    // 
		    // labelInspectionInfoHeader8
		    // 
		    this.labelInspectionInfoHeader8.AutoSize = true;
		    this.labelInspectionInfoHeader8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader8.Location = new System.Drawing.Point(4, 145);
		    this.labelInspectionInfoHeader8.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader8.Name = "labelInspectionInfoHeader8";
		    this.labelInspectionInfoHeader8.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader8.TabIndex = 24;
		    this.labelInspectionInfoHeader8.Text = "-";
		    // 
		    // labelInspectionInfoValue7
		    // 
		    this.labelInspectionInfoValue7.AutoSize = true;
		    this.labelInspectionInfoValue7.Location = new System.Drawing.Point(4, 127);
		    this.labelInspectionInfoValue7.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue7.Name = "labelInspectionInfoValue7";
		    this.labelInspectionInfoValue7.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue7.TabIndex = 23;
		    this.labelInspectionInfoValue7.Text = "-";
		    // 
		    // labelInspectionInfoHeader7
		    // 
		    this.labelInspectionInfoHeader7.AutoSize = true;
		    this.labelInspectionInfoHeader7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader7.Location = new System.Drawing.Point(4, 127);
		    this.labelInspectionInfoHeader7.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader7.Name = "labelInspectionInfoHeader7";
		    this.labelInspectionInfoHeader7.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader7.TabIndex = 22;
		    this.labelInspectionInfoHeader7.Text = "-";
		    // 
		    // labelInspectionInfoValue6
		    // 
		    this.labelInspectionInfoValue6.AutoSize = true;
		    this.labelInspectionInfoValue6.Location = new System.Drawing.Point(4, 111);
		    this.labelInspectionInfoValue6.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue6.Name = "labelInspectionInfoValue6";
		    this.labelInspectionInfoValue6.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue6.TabIndex = 21;
		    this.labelInspectionInfoValue6.Text = "-";
		    // 
		    // labelInspectionInfoHeader6
		    // 
		    this.labelInspectionInfoHeader6.AutoSize = true;
		    this.labelInspectionInfoHeader6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader6.Location = new System.Drawing.Point(4, 111);
		    this.labelInspectionInfoHeader6.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader6.Name = "labelInspectionInfoHeader6";
		    this.labelInspectionInfoHeader6.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader6.TabIndex = 20;
		    this.labelInspectionInfoHeader6.Text = "-";
		    // 
		    // labelInspectionInfoValue5
		    // 
		    this.labelInspectionInfoValue5.AutoSize = true;
		    this.labelInspectionInfoValue5.Location = new System.Drawing.Point(4, 93);
		    this.labelInspectionInfoValue5.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue5.Name = "labelInspectionInfoValue5";
		    this.labelInspectionInfoValue5.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue5.TabIndex = 19;
		    this.labelInspectionInfoValue5.Text = "-";
		    // 
		    // labelInspectionInfoHeader5
		    // 
		    this.labelInspectionInfoHeader5.AutoSize = true;
		    this.labelInspectionInfoHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader5.Location = new System.Drawing.Point(4, 93);
		    this.labelInspectionInfoHeader5.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader5.Name = "labelInspectionInfoHeader5";
		    this.labelInspectionInfoHeader5.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader5.TabIndex = 18;
		    this.labelInspectionInfoHeader5.Text = "-";
		    // 
		    // labelInspectionInfoValue4
		    // 
		    this.labelInspectionInfoValue4.AutoSize = true;
		    this.labelInspectionInfoValue4.Location = new System.Drawing.Point(4, 75);
		    this.labelInspectionInfoValue4.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue4.Name = "labelInspectionInfoValue4";
		    this.labelInspectionInfoValue4.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue4.TabIndex = 17;
		    this.labelInspectionInfoValue4.Text = "-";
		    // 
		    // labelInspectionInfoHeader4
		    // 
		    this.labelInspectionInfoHeader4.AutoSize = true;
		    this.labelInspectionInfoHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader4.Location = new System.Drawing.Point(4, 75);
		    this.labelInspectionInfoHeader4.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader4.Name = "labelInspectionInfoHeader4";
		    this.labelInspectionInfoHeader4.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader4.TabIndex = 16;
		    this.labelInspectionInfoHeader4.Text = "-";
		    // 
		    // labelInspectionInfoValue3
		    // 
		    this.labelInspectionInfoValue3.AutoSize = true;
		    this.labelInspectionInfoValue3.Location = new System.Drawing.Point(4, 57);
		    this.labelInspectionInfoValue3.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue3.Name = "labelInspectionInfoValue3";
		    this.labelInspectionInfoValue3.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue3.TabIndex = 15;
		    this.labelInspectionInfoValue3.Text = "-";
		    // 
		    // labelInspectionInfoHeader3
		    // 
		    this.labelInspectionInfoHeader3.AutoSize = true;
		    this.labelInspectionInfoHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader3.Location = new System.Drawing.Point(4, 57);
		    this.labelInspectionInfoHeader3.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader3.Name = "labelInspectionInfoHeader3";
		    this.labelInspectionInfoHeader3.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader3.TabIndex = 14;
		    this.labelInspectionInfoHeader3.Text = "-";
		    // 
		    // labelInspectionInfoValue2
		    // 
		    this.labelInspectionInfoValue2.AutoSize = true;
		    this.labelInspectionInfoValue2.Location = new System.Drawing.Point(4, 39);
		    this.labelInspectionInfoValue2.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue2.Name = "labelInspectionInfoValue2";
		    this.labelInspectionInfoValue2.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue2.TabIndex = 13;
		    this.labelInspectionInfoValue2.Text = "-";
		    // 
		    // labelInspectionInfoHeader2
		    // 
		    this.labelInspectionInfoHeader2.AutoSize = true;
		    this.labelInspectionInfoHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader2.Location = new System.Drawing.Point(4, 39);
		    this.labelInspectionInfoHeader2.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoHeader2.Name = "labelInspectionInfoHeader2";
		    this.labelInspectionInfoHeader2.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader2.TabIndex = 12;
		    this.labelInspectionInfoHeader2.Text = "-";
		    // 
		    // labelInspectionInfoValue1
		    // 
		    this.labelInspectionInfoValue1.AutoSize = true;
		    this.labelInspectionInfoValue1.Location = new System.Drawing.Point(4, 21);
		    this.labelInspectionInfoValue1.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelInspectionInfoValue1.Name = "labelInspectionInfoValue1";
		    this.labelInspectionInfoValue1.Size = new System.Drawing.Size(10, 13);
		    this.labelInspectionInfoValue1.TabIndex = 11;
		    this.labelInspectionInfoValue1.Text = "-";
		    // 
		    // labelInspectionInfoHeader1
		    // 
		    this.labelInspectionInfoHeader1.AutoSize = true;
		    this.labelInspectionInfoHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelInspectionInfoHeader1.Location = new System.Drawing.Point(4, 21);
		    this.labelInspectionInfoHeader1.Margin = new System.Windows.Forms.Padding(5, 8, 3, 0);
		    this.labelInspectionInfoHeader1.Name = "labelInspectionInfoHeader1";
		    this.labelInspectionInfoHeader1.Size = new System.Drawing.Size(11, 13);
		    this.labelInspectionInfoHeader1.TabIndex = 10;
		    this.labelInspectionInfoHeader1.Text = "-";
		    // 
		    // labelObservationCountValue
		    // 
		    this.labelObservationCountValue.AutoSize = true;
		    this.labelObservationCountValue.Location = new System.Drawing.Point(4, 3);
		    this.labelObservationCountValue.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
		    this.labelObservationCountValue.Name = "labelObservationCountValue";
		    this.labelObservationCountValue.Size = new System.Drawing.Size(13, 13);
		    this.labelObservationCountValue.TabIndex = 41;
		    this.labelObservationCountValue.Text = "0";
		    // 
		    // labelObservationCount
		    // 
		    this.labelObservationCount.AutoSize = true;
		    this.labelObservationCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.labelObservationCount.Location = new System.Drawing.Point(4, 3);
		    this.labelObservationCount.Margin = new System.Windows.Forms.Padding(5, 8, 3, 0);
		    this.labelObservationCount.Name = "labelObservationCount";
		    this.labelObservationCount.Size = new System.Drawing.Size(81, 13);
		    this.labelObservationCount.TabIndex = 40;
		    this.labelObservationCount.Text = "Observations";
		    // 
		    // tableLayoutPanel1
		    // 
		    this.tableLayoutPanel1.ColumnCount = 2;
		    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
		    this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 0);
		    this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		    this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
		    this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		    this.tableLayoutPanel1.RowCount = 1;
		    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		    this.tableLayoutPanel1.Size = new System.Drawing.Size(278, 288);
		    this.tableLayoutPanel1.TabIndex = 0;
		    // 
		    // panel2
		    // 
		    this.panel2.Controls.Add(this.labelObservationCount);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader8);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader9);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader7);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader1);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader10);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader15);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader6);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader11);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader5);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader2);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader12);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader14);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader4);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader13);
		    this.panel2.Controls.Add(this.labelInspectionInfoHeader3);
		    this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel2.Location = new System.Drawing.Point(0, 0);
		    this.panel2.Margin = new System.Windows.Forms.Padding(0);
		    this.panel2.Name = "panel2";
		    this.panel2.Size = new System.Drawing.Size(139, 288);
		    this.panel2.TabIndex = 0;
		    // 
		    // panel3
		    // 
		    this.panel3.Controls.Add(this.labelObservationCountValue);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue8);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue15);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue7);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue1);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue9);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue14);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue6);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue2);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue10);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue13);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue5);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue3);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue11);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue12);
		    this.panel3.Controls.Add(this.labelInspectionInfoValue4);
		    this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.panel3.Location = new System.Drawing.Point(139, 0);
		    this.panel3.Margin = new System.Windows.Forms.Padding(0);
		    this.panel3.Name = "panel3";
		    this.panel3.Size = new System.Drawing.Size(139, 288);
		    this.panel3.TabIndex = 1;
		    // 
		    // InspectionInfoList
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.panel1);
		    this.Name = "InspectionInfoList";
		    this.Size = new System.Drawing.Size(280, 290);
		    this.panel1.ResumeLayout(false);
		    this.tableLayoutPanel1.ResumeLayout(false);
		    this.panel2.ResumeLayout(false);
		    this.panel2.PerformLayout();
		    this.panel3.ResumeLayout(false);
		    this.panel3.PerformLayout();
		    this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelInspectionInfoValue15;
        private System.Windows.Forms.Label labelInspectionInfoHeader15;
        private System.Windows.Forms.Label labelInspectionInfoValue14;
        private System.Windows.Forms.Label labelInspectionInfoHeader14;
        private System.Windows.Forms.Label labelInspectionInfoValue13;
        private System.Windows.Forms.Label labelInspectionInfoHeader13;
        private System.Windows.Forms.Label labelInspectionInfoValue12;
        private System.Windows.Forms.Label labelInspectionInfoHeader12;
        private System.Windows.Forms.Label labelInspectionInfoValue11;
        private System.Windows.Forms.Label labelInspectionInfoHeader11;
        private System.Windows.Forms.Label labelInspectionInfoValue10;
        private System.Windows.Forms.Label labelInspectionInfoHeader10;
        private System.Windows.Forms.Label labelInspectionInfoValue9;
        private System.Windows.Forms.Label labelInspectionInfoHeader9;
        private System.Windows.Forms.Label labelInspectionInfoValue8;
        private System.Windows.Forms.Label labelInspectionInfoHeader8;
        private System.Windows.Forms.Label labelInspectionInfoValue7;
        private System.Windows.Forms.Label labelInspectionInfoHeader7;
        private System.Windows.Forms.Label labelInspectionInfoValue6;
        private System.Windows.Forms.Label labelInspectionInfoHeader6;
        private System.Windows.Forms.Label labelInspectionInfoValue5;
        private System.Windows.Forms.Label labelInspectionInfoHeader5;
        private System.Windows.Forms.Label labelInspectionInfoValue4;
        private System.Windows.Forms.Label labelInspectionInfoHeader4;
        private System.Windows.Forms.Label labelInspectionInfoValue3;
        private System.Windows.Forms.Label labelInspectionInfoHeader3;
        private System.Windows.Forms.Label labelInspectionInfoValue2;
        private System.Windows.Forms.Label labelInspectionInfoHeader2;
        private System.Windows.Forms.Label labelInspectionInfoValue1;
        private System.Windows.Forms.Label labelInspectionInfoHeader1;
        private System.Windows.Forms.Label labelObservationCountValue;
        private System.Windows.Forms.Label labelObservationCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
