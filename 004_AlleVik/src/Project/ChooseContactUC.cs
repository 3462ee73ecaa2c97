using System;
using System.Windows.Forms;
using AlleVik.Contact;
using Translator;

namespace AlleVik.Project
{
    /// <summary>
    /// Shows the nine fields of a contact with their captions, and a button that asks the owner
    /// for a contact through the event GetContact.
    /// </summary>
    public partial class ChooseContactUC : UserControl, ITranslate
    {
        public delegate void GetContact_Delegate();
        public event GetContact_Delegate GetContact;

        /// <summary>
        /// The translator keys of the fields, in the order they are shown.
        /// </summary>
        private static readonly string[] FieldKeys = { "Company", "Responsible", "Department", "Address", "City", "Phone", "MobilePhone", "Email", "Web" };

        private Label[] labelFields = new Label[FieldKeys.Length];
        private TextBox[] textBoxFields = new TextBox[FieldKeys.Length];
        private TranslatorPool LanguagePool;
        private string LanguageCode = "";

        public ChooseContactUC()
        {
            InitializeComponent();

            for (int i = 0; i < FieldKeys.Length; i++)
            {
                labelFields[i] = new Label();
                labelFields[i].Name = "label" + FieldKeys[i];
                labelFields[i].Text = FieldKeys[i];
                labelFields[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                labelFields[i].Dock = DockStyle.Fill;
                textBoxFields[i] = new TextBox();
                textBoxFields[i].Name = "textBox" + FieldKeys[i];
                textBoxFields[i].ReadOnly = true;
                textBoxFields[i].Dock = DockStyle.Fill;
                tableLayoutPanelFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
                tableLayoutPanelFields.Controls.Add(labelFields[i], 0, i);
                tableLayoutPanelFields.Controls.Add(textBoxFields[i], 1, i);
            }
        }

        /// <summary>
        /// Hides the choose button where the control only shows a contact; the fields then move
        /// up into its place.
        /// </summary>
        public bool ChooseButtonVisible
        {
            set
            {
                buttonChooseContact.Visible = value;
                tableLayoutPanelFields.Top = value ? 56 : 6;
            }
        }

        /// <summary>
        /// False lets the user type the fields, as in the choose dialog.
        /// </summary>
        public bool FieldsReadOnly
        {
            set
            {
                foreach (TextBox t in textBoxFields)
                {
                    t.ReadOnly = value;
                }
            }
        }

        /// <summary>
        /// Shows the contact; null empties the fields.
        /// </summary>
        public void TextBoxFill(GccvContact Contact)
        {
            if (Contact == null)
            {
                Contact = new GccvContact();
            }
            textBoxFields[0].Text = Contact.Company;
            textBoxFields[1].Text = Contact.Responsible;
            textBoxFields[2].Text = Contact.Department;
            textBoxFields[3].Text = Contact.Address;
            textBoxFields[4].Text = Contact.City;
            textBoxFields[5].Text = Contact.Phone;
            textBoxFields[6].Text = Contact.MobilePhone;
            textBoxFields[7].Text = Contact.Email;
            textBoxFields[8].Text = Contact.Web;
        }

        /// <summary>
        /// A new contact made of the fields as they stand, trimmed.
        /// </summary>
        public GccvContact TextBoxRead()
        {
            GccvContact Contact = new GccvContact();
            Contact.Company = textBoxFields[0].Text.Trim();
            Contact.Responsible = textBoxFields[1].Text.Trim();
            Contact.Department = textBoxFields[2].Text.Trim();
            Contact.Address = textBoxFields[3].Text.Trim();
            Contact.City = textBoxFields[4].Text.Trim();
            Contact.Phone = textBoxFields[5].Text.Trim();
            Contact.MobilePhone = textBoxFields[6].Text.Trim();
            Contact.Email = textBoxFields[7].Text.Trim();
            Contact.Web = textBoxFields[8].Text.Trim();
            return Contact;
        }

        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            Translate(this.LanguageCode);
        }

        public void Translate(string LanguageCode)
        {
            if (LanguagePool != null)
            {
                for (int i = 0; i < FieldKeys.Length; i++)
                {
                    labelFields[i].Text = LanguagePool.GetString(this.LanguageCode, "GccvContact", FieldKeys[i], labelFields[i].Text);
                }
                buttonChooseContact.Text = LanguagePool.GetString(this.LanguageCode, "GccvContact", "ChooseContact", buttonChooseContact.Text);
            }
        }

        private void buttonChooseContact_Click(object sender, EventArgs e)
        {
            if (GetContact != null)
            {
                GetContact();
            }
        }
    }
}
