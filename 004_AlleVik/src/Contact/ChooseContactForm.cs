/*
 * Provides a modal dialog in which the user types a contact into a ChooseContactUC. The fields are
 * read only on OK, just before the dialog closes.
 */
using System;
using System.Windows.Forms;
using AlleVik.Project;
using Translator;

namespace AlleVik.Contact
{
    /// <summary>
    /// The dialog behind the choose buttons: the user enters the nine fields of a contact. OK
    /// hands them on in Contact; Cancel leaves Contact null.
    /// </summary>
    public partial class ChooseContactForm : Form, ITranslate
    {
        private TranslatorPool LanguagePool;
        private string LanguageCode = "";

        public GccvContact Contact { get; private set; }

        public ChooseContactForm(TranslatorPool LanguagePool, string LanguageCode)
        {
            InitializeComponent();
            // The dialog is itself the target of the choose button, so the button is hidden and
            // the fields are made editable.
            chooseContactUCFields.ChooseButtonVisible = false;
            chooseContactUCFields.FieldsReadOnly = false;
            SetLanguage(LanguagePool, LanguageCode);
        }

        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            chooseContactUCFields.SetLanguage(LanguagePool, LanguageCode);
            Translate(this.LanguageCode);
        }

        public void Translate(string LanguageCode)
        {
            if (LanguagePool != null)
            {
                this.Text = LanguagePool.GetString(this.LanguageCode, "GccvContact", "ChooseContact", this.Text);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Contact is set before DialogResult, because assigning DialogResult closes a modal
            // dialog and the caller reads Contact after ShowDialog returns.
            Contact = chooseContactUCFields.TextBoxRead();
            DialogResult = DialogResult.OK;
        }
    }
}
