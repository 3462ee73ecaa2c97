namespace AlleVik.Project
{
    partial class ProjectSetupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSetupForm));
            this.labelLogo = new System.Windows.Forms.Label();
            this.comboBoxProjectType = new System.Windows.Forms.ComboBox();
            this.labelProjectType = new System.Windows.Forms.Label();
            this.textBoxContract = new System.Windows.Forms.TextBox();
            this.labelContract = new System.Windows.Forms.Label();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.tabControlContacts = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chooseContactUCSupplier = new ChooseContactUC();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBoxUseCustomerContact = new System.Windows.Forms.CheckBox();
            this.chooseContactUCCustomer = new ChooseContactUC();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelOptionalContactName = new System.Windows.Forms.Label();
            this.textBoxOptionalContactName = new System.Windows.Forms.TextBox();
            this.checkBoxUseOptionalContact = new System.Windows.Forms.CheckBox();
            this.chooseContactUCOptionalContact = new ChooseContactUC();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonClearLogo = new System.Windows.Forms.Button();
            this.tabControlContacts.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLogo
            // 
            this.labelLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLogo.Location = new System.Drawing.Point(369, 70);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.Size = new System.Drawing.Size(120, 23);
            this.labelLogo.TabIndex = 46;
            this.labelLogo.Text = "Logo";
            this.labelLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxProjectType
            // 
            this.comboBoxProjectType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxProjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProjectType.FormattingEnabled = true;
            this.comboBoxProjectType.Location = new System.Drawing.Point(157, 16);
            this.comboBoxProjectType.Name = "comboBoxProjectType";
            this.comboBoxProjectType.Size = new System.Drawing.Size(197, 21);
            this.comboBoxProjectType.TabIndex = 45;
            this.comboBoxProjectType.SelectedIndexChanged += new System.EventHandler(this.comboBoxProjectType_SelectedIndexChanged);
            // 
            // labelProjectType
            // 
            this.labelProjectType.AutoSize = true;
            this.labelProjectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectType.Location = new System.Drawing.Point(12, 17);
            this.labelProjectType.Name = "labelProjectType";
            this.labelProjectType.Size = new System.Drawing.Size(97, 16);
            this.labelProjectType.TabIndex = 44;
            this.labelProjectType.Text = "Project Type";
            // 
            // textBoxContract
            // 
            this.textBoxContract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxContract.Location = new System.Drawing.Point(157, 67);
            this.textBoxContract.Name = "textBoxContract";
            this.textBoxContract.Size = new System.Drawing.Size(197, 20);
            this.textBoxContract.TabIndex = 42;
            // 
            // labelContract
            // 
            this.labelContract.AutoSize = true;
            this.labelContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContract.Location = new System.Drawing.Point(10, 68);
            this.labelContract.Name = "labelContract";
            this.labelContract.Size = new System.Drawing.Size(65, 16);
            this.labelContract.TabIndex = 41;
            this.labelContract.Text = "Contract";
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProjectName.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxProjectName.Location = new System.Drawing.Point(157, 41);
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(197, 20);
            this.textBoxProjectName.TabIndex = 40;
            this.textBoxProjectName.TextChanged += new System.EventHandler(this.textBoxProjectName_TextChanged);
            // 
            // labelProjectName
            // 
            this.labelProjectName.AutoSize = true;
            this.labelProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProjectName.Location = new System.Drawing.Point(10, 42);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(99, 16);
            this.labelProjectName.TabIndex = 39;
            this.labelProjectName.Text = "Project name";
            // 
            // tabControlContacts
            // 
            this.tabControlContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlContacts.Controls.Add(this.tabPage1);
            this.tabControlContacts.Controls.Add(this.tabPage2);
            this.tabControlContacts.Controls.Add(this.tabPage3);
            this.tabControlContacts.Location = new System.Drawing.Point(9, 105);
            this.tabControlContacts.Name = "tabControlContacts";
            this.tabControlContacts.SelectedIndex = 0;
            this.tabControlContacts.Size = new System.Drawing.Size(483, 332);
            this.tabControlContacts.TabIndex = 47;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chooseContactUCSupplier);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(475, 306);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Supplier";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chooseContactUCSupplier
            // 
            this.chooseContactUCSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseContactUCSupplier.Location = new System.Drawing.Point(0, 0);
            this.chooseContactUCSupplier.MinimumSize = new System.Drawing.Size(470, 300);
            this.chooseContactUCSupplier.Name = "chooseContactUCSupplier";
            this.chooseContactUCSupplier.Size = new System.Drawing.Size(470, 300);
            this.chooseContactUCSupplier.TabIndex = 0;
            this.chooseContactUCSupplier.GetContact += new ChooseContactUC.GetContact_Delegate(this.chooseContactUCSupplier_GetContact);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.checkBoxUseCustomerContact);
            this.tabPage2.Controls.Add(this.chooseContactUCCustomer);
            this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(475, 306);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Customer";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseCustomerContact
            // 
            this.checkBoxUseCustomerContact.AutoSize = true;
            this.checkBoxUseCustomerContact.Location = new System.Drawing.Point(228, 6);
            this.checkBoxUseCustomerContact.Name = "checkBoxUseCustomerContact";
            this.checkBoxUseCustomerContact.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseCustomerContact.TabIndex = 11;
            this.checkBoxUseCustomerContact.Text = "Kontakt Verwenden";
            this.checkBoxUseCustomerContact.UseVisualStyleBackColor = true;
            this.checkBoxUseCustomerContact.CheckedChanged += new System.EventHandler(this.checkBoxUseCustomerContact_CheckedChanged);
            // 
            // chooseContactUCCustomer
            // 
            this.chooseContactUCCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseContactUCCustomer.Enabled = false;
            this.chooseContactUCCustomer.Location = new System.Drawing.Point(0, 0);
            this.chooseContactUCCustomer.MinimumSize = new System.Drawing.Size(470, 300);
            this.chooseContactUCCustomer.Name = "chooseContactUCCustomer";
            this.chooseContactUCCustomer.Size = new System.Drawing.Size(470, 300);
            this.chooseContactUCCustomer.TabIndex = 1;
            this.chooseContactUCCustomer.GetContact += new ChooseContactUC.GetContact_Delegate(this.chooseContactUCCustomer_GetContact);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelOptionalContactName);
            this.tabPage3.Controls.Add(this.textBoxOptionalContactName);
            this.tabPage3.Controls.Add(this.checkBoxUseOptionalContact);
            this.tabPage3.Controls.Add(this.chooseContactUCOptionalContact);
            this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(475, 306);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "(Optional)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // labelOptionalContactName
            // 
            this.labelOptionalContactName.Location = new System.Drawing.Point(73, 29);
            this.labelOptionalContactName.Name = "labelOptionalContactName";
            this.labelOptionalContactName.Size = new System.Drawing.Size(149, 20);
            this.labelOptionalContactName.TabIndex = 12;
            this.labelOptionalContactName.Text = "Bezeichnung";
            this.labelOptionalContactName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxOptionalContactName
            // 
            this.textBoxOptionalContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOptionalContactName.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxOptionalContactName.Enabled = false;
            this.textBoxOptionalContactName.Location = new System.Drawing.Point(228, 29);
            this.textBoxOptionalContactName.Name = "textBoxOptionalContactName";
            this.textBoxOptionalContactName.Size = new System.Drawing.Size(233, 20);
            this.textBoxOptionalContactName.TabIndex = 11;
            this.textBoxOptionalContactName.TextChanged += new System.EventHandler(this.textBoxOptionalContactName_TextChanged);
            // 
            // checkBoxUseOptionalContact
            // 
            this.checkBoxUseOptionalContact.AutoSize = true;
            this.checkBoxUseOptionalContact.Location = new System.Drawing.Point(228, 6);
            this.checkBoxUseOptionalContact.Name = "checkBoxUseOptionalContact";
            this.checkBoxUseOptionalContact.Size = new System.Drawing.Size(120, 17);
            this.checkBoxUseOptionalContact.TabIndex = 10;
            this.checkBoxUseOptionalContact.Text = "Kontakt Verwenden";
            this.checkBoxUseOptionalContact.UseVisualStyleBackColor = true;
            this.checkBoxUseOptionalContact.CheckedChanged += new System.EventHandler(this.checkBoxUseOptionalContact_CheckedChanged);
            // 
            // chooseContactUCOptionalContact
            // 
            this.chooseContactUCOptionalContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseContactUCOptionalContact.Enabled = false;
            this.chooseContactUCOptionalContact.Location = new System.Drawing.Point(0, 0);
            this.chooseContactUCOptionalContact.MinimumSize = new System.Drawing.Size(470, 300);
            this.chooseContactUCOptionalContact.Name = "chooseContactUCOptionalContact";
            this.chooseContactUCOptionalContact.Size = new System.Drawing.Size(470, 300);
            this.chooseContactUCOptionalContact.TabIndex = 1;
            this.chooseContactUCOptionalContact.GetContact += new ChooseContactUC.GetContact_Delegate(this.chooseContactUCOptionalContact_GetContact);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLogo.Location = new System.Drawing.Point(369, 17);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(120, 50);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 43;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Image = global::AlleVik.Properties.Resources.No;
            this.buttonCancel.Location = new System.Drawing.Point(9, 453);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(56, 37);
            this.buttonCancel.TabIndex = 98;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Image = global::AlleVik.Properties.Resources.OK;
            this.buttonOk.Location = new System.Drawing.Point(436, 453);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(56, 37);
            this.buttonOk.TabIndex = 97;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClearLogo
            // 
            this.buttonClearLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearLogo.BackgroundImage = global::AlleVik.Properties.Resources.Delete;
            this.buttonClearLogo.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClearLogo.Location = new System.Drawing.Point(472, 18);
            this.buttonClearLogo.Name = "buttonClearLogo";
            this.buttonClearLogo.Size = new System.Drawing.Size(16, 16);
            this.buttonClearLogo.TabIndex = 99;
            this.buttonClearLogo.TabStop = false;
            this.buttonClearLogo.UseVisualStyleBackColor = true;
            this.buttonClearLogo.Click += new System.EventHandler(this.buttonClearLogo_Click);
            // 
            // ProjectSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 502);
            this.Controls.Add(this.buttonClearLogo);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControlContacts);
            this.Controls.Add(this.labelLogo);
            this.Controls.Add(this.comboBoxProjectType);
            this.Controls.Add(this.labelProjectType);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.textBoxContract);
            this.Controls.Add(this.labelContract);
            this.Controls.Add(this.textBoxProjectName);
            this.Controls.Add(this.labelProjectName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(520, 540);
            this.Name = "ProjectSetupForm";
            this.Text = "ProjectSetupForm";
            this.Load += new System.EventHandler(this.ProjectSetupForm_Load);
            this.tabControlContacts.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelLogo;
        private System.Windows.Forms.ComboBox comboBoxProjectType;
        private System.Windows.Forms.Label labelProjectType;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.TextBox textBoxContract;
        private System.Windows.Forms.Label labelContract;
        private System.Windows.Forms.TextBox textBoxProjectName;
        private System.Windows.Forms.Label labelProjectName;
        private System.Windows.Forms.TabControl tabControlContacts;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private ChooseContactUC chooseContactUCSupplier;
        private ChooseContactUC chooseContactUCCustomer;
        private ChooseContactUC chooseContactUCOptionalContact;
        private System.Windows.Forms.Label labelOptionalContactName;
        private System.Windows.Forms.TextBox textBoxOptionalContactName;
        private System.Windows.Forms.CheckBox checkBoxUseOptionalContact;
        private System.Windows.Forms.Button buttonClearLogo;
        private System.Windows.Forms.CheckBox checkBoxUseCustomerContact;
    }
}
