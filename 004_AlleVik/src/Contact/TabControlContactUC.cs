/*
 * Shows three contacts of a project, each on its own tab with read-only fields. The optional tab's
 * caption shows the contact's own name when it has one and falls back to the translated caption
 * otherwise. SetLanguage passes the language on to all three field controls and then translates
 * the tab captions.
 */
using System.Windows.Forms;
using AlleVik.Project;
using Translator;

namespace AlleVik.Contact
{
    /// <summary>
    /// Three tabs, supplier, customer and optional contact, each showing that contact's nine
    /// fields through a ChooseContactUC without its choose button.
    /// </summary>
    public partial class TabControlContactUC : UserControl, ITranslate
    {
        private TranslatorPool LanguagePool;
        private string LanguageCode = "";

        public TabControlContactUC()
        {
            InitializeComponent();
            // All three tabs only display contacts, so each of them hides its choose button.
            foreach (ChooseContactUC c in new ChooseContactUC[] { chooseContactUCSupplier, chooseContactUCCustomer, chooseContactUCOptionalContact })
            {
                c.ChooseButtonVisible = false;
            }
        }

        public void SetSupplierContactData(GccvContact Contact)
        {
            chooseContactUCSupplier.TextBoxFill(Contact);
        }

        public void SetCustomerContactData(GccvContact Contact)
        {
            chooseContactUCCustomer.TextBoxFill(Contact);
        }

        /// <summary>
        /// The tab takes the contact's own name, as in the project dialog; null shows an empty tab
        /// with the translated caption.
        /// </summary>
        public void SetOptionalContactData(GccvOptionalContact Contact)
        {
            chooseContactUCOptionalContact.TextBoxFill(Contact);
            // The caption is first reset to the translated text, so that a name left by an earlier
            // contact disappears when the new one is null or has an empty name.
            Translate(this.LanguageCode);
            if (Contact != null && Contact.ContactName != "")
            {
                tabPageOptionalContact.Text = Contact.ContactName;
            }
        }

        /// <summary>
        /// Passing null empties each set of fields and gives the optional tab back its translated
        /// caption.
        /// </summary>
        public void Clear()
        {
            SetSupplierContactData(null);
            SetCustomerContactData(null);
            SetOptionalContactData(null);
        }

        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;
            chooseContactUCSupplier.SetLanguage(LanguagePool, LanguageCode);
            chooseContactUCCustomer.SetLanguage(LanguagePool, LanguageCode);
            chooseContactUCOptionalContact.SetLanguage(LanguagePool, LanguageCode);
            Translate(this.LanguageCode);
        }

        public void Translate(string LanguageCode)
        {
            if (LanguagePool != null)
            {
                // The current caption is passed as the last argument, so the designer's texts are
                // the starting point before any translation is set.
                tabPageSupplier.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "Supplier", tabPageSupplier.Text);
                tabPageCustomer.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "Customer", tabPageCustomer.Text);
                tabPageOptionalContact.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "OptionalContact", tabPageOptionalContact.Text);
            }
        }
    }
}
