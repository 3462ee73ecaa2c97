namespace AlleVik.Contact
{
    partial class TabControlContactUC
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
            this.tabControlContacts = new System.Windows.Forms.TabControl();
            this.tabPageSupplier = new System.Windows.Forms.TabPage();
            this.chooseContactUCSupplier = new AlleVik.Project.ChooseContactUC();
            this.tabPageCustomer = new System.Windows.Forms.TabPage();
            this.chooseContactUCCustomer = new AlleVik.Project.ChooseContactUC();
            this.tabPageOptionalContact = new System.Windows.Forms.TabPage();
            this.chooseContactUCOptionalContact = new AlleVik.Project.ChooseContactUC();
            this.tabControlContacts.SuspendLayout();
            this.tabPageSupplier.SuspendLayout();
            this.tabPageCustomer.SuspendLayout();
            this.tabPageOptionalContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContacts
            // 
            this.tabControlContacts.Controls.Add(this.tabPageSupplier);
            this.tabControlContacts.Controls.Add(this.tabPageCustomer);
            this.tabControlContacts.Controls.Add(this.tabPageOptionalContact);
            this.tabControlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContacts.Name = "tabControlContacts";
            this.tabControlContacts.SelectedIndex = 0;
            this.tabControlContacts.TabIndex = 0;
            // 
            // tabPageSupplier
            // 
            this.tabPageSupplier.AutoScroll = true;
            this.tabPageSupplier.Controls.Add(this.chooseContactUCSupplier);
            this.tabPageSupplier.Name = "tabPageSupplier";
            this.tabPageSupplier.TabIndex = 0;
            this.tabPageSupplier.Text = "Supplier";
            this.tabPageSupplier.UseVisualStyleBackColor = true;
            // 
            // chooseContactUCSupplier
            // 
            this.chooseContactUCSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.chooseContactUCSupplier.Name = "chooseContactUCSupplier";
            this.chooseContactUCSupplier.TabIndex = 0;
            // 
            // tabPageCustomer
            // 
            this.tabPageCustomer.AutoScroll = true;
            this.tabPageCustomer.Controls.Add(this.chooseContactUCCustomer);
            this.tabPageCustomer.Name = "tabPageCustomer";
            this.tabPageCustomer.TabIndex = 1;
            this.tabPageCustomer.Text = "Customer";
            this.tabPageCustomer.UseVisualStyleBackColor = true;
            // 
            // chooseContactUCCustomer
            // 
            this.chooseContactUCCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.chooseContactUCCustomer.Name = "chooseContactUCCustomer";
            this.chooseContactUCCustomer.TabIndex = 0;
            // 
            // tabPageOptionalContact
            // 
            this.tabPageOptionalContact.AutoScroll = true;
            this.tabPageOptionalContact.Controls.Add(this.chooseContactUCOptionalContact);
            this.tabPageOptionalContact.Name = "tabPageOptionalContact";
            this.tabPageOptionalContact.TabIndex = 2;
            this.tabPageOptionalContact.Text = "(Optional)";
            this.tabPageOptionalContact.UseVisualStyleBackColor = true;
            // 
            // chooseContactUCOptionalContact
            // 
            this.chooseContactUCOptionalContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.chooseContactUCOptionalContact.Name = "chooseContactUCOptionalContact";
            this.chooseContactUCOptionalContact.TabIndex = 0;
            // 
            // TabControlContactUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlContacts);
            this.Name = "TabControlContactUC";
            this.Size = new System.Drawing.Size(318, 114);
            this.tabControlContacts.ResumeLayout(false);
            this.tabPageSupplier.ResumeLayout(false);
            this.tabPageCustomer.ResumeLayout(false);
            this.tabPageOptionalContact.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlContacts;
        private System.Windows.Forms.TabPage tabPageSupplier;
        private System.Windows.Forms.TabPage tabPageCustomer;
        private System.Windows.Forms.TabPage tabPageOptionalContact;
        private AlleVik.Project.ChooseContactUC chooseContactUCSupplier;
        private AlleVik.Project.ChooseContactUC chooseContactUCCustomer;
        private AlleVik.Project.ChooseContactUC chooseContactUCOptionalContact;
    }
}
