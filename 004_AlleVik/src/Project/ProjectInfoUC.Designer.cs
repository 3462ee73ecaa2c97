namespace AlleVik.Project
{
    partial class ProjectInfoUC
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

        private void InitializeComponent()
        {
            this.groupBoxProjectInfo = new System.Windows.Forms.GroupBox();
            this.buttonEditProject = new System.Windows.Forms.Button();
            this.labelProjectNameNumber = new System.Windows.Forms.Label();
            this.labelProjectDateValue = new System.Windows.Forms.Label();
            this.labelProjectDate = new System.Windows.Forms.Label();
            this.labelProjectLanguageValue = new System.Windows.Forms.Label();
            this.labelProjectLanguage = new System.Windows.Forms.Label();
            this.labelProjectTypeValue = new System.Windows.Forms.Label();
            this.labelProjectType = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.tabControlContactUC1 = new AlleVik.Contact.TabControlContactUC();
            this.groupBoxProjectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxProjectInfo
            // 
            this.groupBoxProjectInfo.Controls.Add(this.buttonEditProject);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectNameNumber);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectDateValue);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectDate);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectLanguageValue);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectLanguage);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectTypeValue);
            this.groupBoxProjectInfo.Controls.Add(this.labelProjectType);
            this.groupBoxProjectInfo.Controls.Add(this.pictureBoxLogo);
            this.groupBoxProjectInfo.Controls.Add(this.tabControlContactUC1);
            this.groupBoxProjectInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBoxProjectInfo.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxProjectInfo.Name = "groupBoxProjectInfo";
            this.groupBoxProjectInfo.Size = new System.Drawing.Size(600, 160);
            this.groupBoxProjectInfo.TabIndex = 0;
            this.groupBoxProjectInfo.TabStop = false;
            this.groupBoxProjectInfo.Text = "ProjectInfo";
            // 
            // buttonEditProject
            // 
            this.buttonEditProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditProject.BackgroundImage = global::AlleVik.Properties.Resources.Modify;
            this.buttonEditProject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEditProject.Location = new System.Drawing.Point(330, 120);
            this.buttonEditProject.Name = "buttonEditProject";
            this.buttonEditProject.Size = new System.Drawing.Size(56, 37);
            this.buttonEditProject.TabIndex = 145;
            this.buttonEditProject.UseVisualStyleBackColor = true;
            this.buttonEditProject.Visible = false;
            this.buttonEditProject.Click += new System.EventHandler(this.buttonEditProject_Click);
            // 
            // labelProjectNameNumber
            // 
            this.labelProjectNameNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectNameNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectNameNumber.Location = new System.Drawing.Point(7, 14);
            this.labelProjectNameNumber.Name = "labelProjectNameNumber";
            this.labelProjectNameNumber.Size = new System.Drawing.Size(317, 24);
            this.labelProjectNameNumber.TabIndex = 144;
            this.labelProjectNameNumber.Text = "-";
            this.labelProjectNameNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProjectDateValue
            // 
            this.labelProjectDateValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectDateValue.AutoSize = true;
            this.labelProjectDateValue.Location = new System.Drawing.Point(424, 51);
            this.labelProjectDateValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectDateValue.Name = "labelProjectDateValue";
            this.labelProjectDateValue.Size = new System.Drawing.Size(10, 13);
            this.labelProjectDateValue.TabIndex = 143;
            this.labelProjectDateValue.Text = "-";
            // 
            // labelProjectDate
            // 
            this.labelProjectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectDate.AutoSize = true;
            this.labelProjectDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectDate.Location = new System.Drawing.Point(330, 51);
            this.labelProjectDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectDate.Name = "labelProjectDate";
            this.labelProjectDate.Size = new System.Drawing.Size(34, 13);
            this.labelProjectDate.TabIndex = 142;
            this.labelProjectDate.Text = "Date";
            // 
            // labelProjectLanguageValue
            // 
            this.labelProjectLanguageValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectLanguageValue.AutoSize = true;
            this.labelProjectLanguageValue.Location = new System.Drawing.Point(424, 33);
            this.labelProjectLanguageValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectLanguageValue.Name = "labelProjectLanguageValue";
            this.labelProjectLanguageValue.Size = new System.Drawing.Size(10, 13);
            this.labelProjectLanguageValue.TabIndex = 141;
            this.labelProjectLanguageValue.Text = "-";
            // 
            // labelProjectLanguage
            // 
            this.labelProjectLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectLanguage.AutoSize = true;
            this.labelProjectLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectLanguage.Location = new System.Drawing.Point(330, 33);
            this.labelProjectLanguage.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectLanguage.Name = "labelProjectLanguage";
            this.labelProjectLanguage.Size = new System.Drawing.Size(63, 13);
            this.labelProjectLanguage.TabIndex = 140;
            this.labelProjectLanguage.Text = "Language";
            // 
            // labelProjectTypeValue
            // 
            this.labelProjectTypeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectTypeValue.AutoSize = true;
            this.labelProjectTypeValue.Location = new System.Drawing.Point(424, 17);
            this.labelProjectTypeValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectTypeValue.Name = "labelProjectTypeValue";
            this.labelProjectTypeValue.Size = new System.Drawing.Size(10, 13);
            this.labelProjectTypeValue.TabIndex = 139;
            this.labelProjectTypeValue.Text = "-";
            // 
            // labelProjectType
            // 
            this.labelProjectType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProjectType.AutoSize = true;
            this.labelProjectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectType.Location = new System.Drawing.Point(330, 17);
            this.labelProjectType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelProjectType.Name = "labelProjectType";
            this.labelProjectType.Size = new System.Drawing.Size(35, 13);
            this.labelProjectType.TabIndex = 138;
            this.labelProjectType.Text = "Type";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.Location = new System.Drawing.Point(409, 73);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(180, 75);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 137;
            this.pictureBoxLogo.TabStop = false;
            // 
            // tabControlContactUC1
            // 
            this.tabControlContactUC1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContactUC1.Location = new System.Drawing.Point(6, 43);
            this.tabControlContactUC1.MinimumSize = new System.Drawing.Size(200, 114);
            this.tabControlContactUC1.Name = "tabControlContactUC1";
            this.tabControlContactUC1.Size = new System.Drawing.Size(318, 114);
            this.tabControlContactUC1.TabIndex = 0;
            // 
            // ProjectInfoUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxProjectInfo);
            this.MinimumSize = new System.Drawing.Size(600, 160);
            this.Name = "ProjectInfoUC";
            this.Size = new System.Drawing.Size(600, 160);
            this.groupBoxProjectInfo.ResumeLayout(false);
            this.groupBoxProjectInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxProjectInfo;
        private AlleVik.Contact.TabControlContactUC tabControlContactUC1;
        private System.Windows.Forms.Label labelProjectNameNumber;
        private System.Windows.Forms.Label labelProjectDateValue;
        private System.Windows.Forms.Label labelProjectDate;
        private System.Windows.Forms.Label labelProjectLanguageValue;
        private System.Windows.Forms.Label labelProjectLanguage;
        private System.Windows.Forms.Label labelProjectTypeValue;
        private System.Windows.Forms.Label labelProjectType;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonEditProject;
    }
}
