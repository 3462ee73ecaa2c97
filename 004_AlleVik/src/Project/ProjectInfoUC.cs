using System;
using System.Drawing;
using System.Windows.Forms;
using BriroFen;
using AlleVik.Contact;
using AlleVik.Project;
using Translator;

namespace AlleVik.Project
{
    /// <summary>
    /// Projekt Info Benutzerkontrolle
    /// </summary>
    public partial class ProjectInfoUC : UserControl, ITranslate
    {
        #region Fields

        /// <summary>
        /// Sprachpool
        /// </summary>
        private TranslatorPool LanguagePool;

        /// <summary>
        /// Sprachcode
        /// </summary>
        private string LanguageCode = "";

        /// <summary>
        /// The project last given to LoadProjectData; the edit button edits it.
        /// </summary>
        private GccvProject Project;

        #endregion

        #region Constructor
        /// <summary>
        /// Initialisiert eine neue Instanz des ProjectInfoUC-Steuerelements.
        /// </summary>
        public ProjectInfoUC()
        {
            // This constructor leaves LanguagePool null, so SetLanguage must be called before
            // LoadProjectData, which reads LanguagePool.LanguageCodes without a null check.
            InitializeComponent();
        }

        /// <summary>
        /// Initialisiert eine neue Instanz des ProjectInfoUC-Steuerelements.
        /// </summary>
        public ProjectInfoUC(TranslatorPool LanguagePool, string LanguageCode)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because SetLanguage writes into the labels and the
            // contact tabs created there.
            SetLanguage(LanguagePool, LanguageCode);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lädt und zeigt die Projekt Infos an.
        /// </summary>
        public void LoadProjectData(GccvProject Project)
        {
            // Projektinfo 
            if (Project != null)
            {
                this.Project = Project;
                buttonEditProject.Visible = true;

                // set number
                if (Project.ProjectNumber != "")
                {
                    // A project named "Plant" with number "42" shows as "Plant (42)". Without a
                    // number, only the name is shown.
                    labelProjectNameNumber.Text = Project.ProjectName + " (" + Project.ProjectNumber + ")";
                }
                else
                {
                    labelProjectNameNumber.Text = Project.ProjectName;
                }

                // set type
                labelProjectTypeValue.Text = Project.Type;

                // set language
                labelProjectLanguageValue.Text = LanguagePool.LanguageCodes.GetNameByCode(Project.LanguageCode);

                // set create dater
                labelProjectDateValue.Text = Project.CreateDate;

                // Logo: the previous project's logo is taken away first.
                pictureBoxLogo.Image = null;
                if ((Project.Logo != null) && (Project.Logo != ""))
                {
                    // Any load failure is swallowed, so a missing or unreadable logo file never
                    // stops the rest of the panel from filling. In that case the picture box stays
                    // empty.
                    try
                    {
                        // Bild laden
                        pictureBoxLogo.Image = Image.FromFile(Project.Directory + "\\Logo\\" + Project.Logo);
                    }
                    catch
                    {

                    }
                }

                // Lieferant
                tabControlContactUC1.SetSupplierContactData(Project.Supplier);

                // Kunde
                tabControlContactUC1.SetCustomerContactData(Project.Customer);

                // Optional
                tabControlContactUC1.SetOptionalContactData(Project.OptionalContact);
            }
        }

        /// <summary>
        /// Löscht die Anzeige.
        /// </summary>
        public void ClearProjectData()
        {
            // Clearing sets the labels to empty text rather than back to the designer's "-"
            // placeholder.
            labelProjectNameNumber.Text = "";
            labelProjectTypeValue.Text = "";
            labelProjectLanguageValue.Text = "";
            labelProjectDateValue.Text = "";
            pictureBoxLogo.Image = null;
            buttonEditProject.Visible = false;
            // Kontaktdaten Löschen.
            tabControlContactUC1.Clear();

        }

        /// <summary>
        /// Sprache einstellen
        /// </summary>
        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            // Both fields are stored before Translate runs, because Translate reads
            // this.LanguageCode and LanguagePool rather than its own parameter.
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;

            // Texte Übersetzen
            Translate(this.LanguageCode);
            // Anzeige Aktuallisieren
            tabControlContactUC1.SetLanguage(this.LanguagePool, this.LanguageCode);
        }

        /// <summary>
        /// Texte Übersetzen.
        /// </summary>
        /// <param name="LanguageCode">Sprachcode</param>
        public void Translate(string LanguageCode)
        {
            // Without a pool, the labels keep their current texts and the contact tabs are not
            // translated.
            if (LanguagePool != null)
            {
                groupBoxProjectInfo.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectData", groupBoxProjectInfo.Text);
                labelProjectType.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectType", labelProjectType.Text);
                labelProjectLanguage.Text = LanguagePool.GetString(this.LanguageCode, "General", "Language", labelProjectLanguage.Text);
                labelProjectDate.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectDate", labelProjectDate.Text);
                // The contact tabs are translated only when a pool is present, and they use the
                // stored code.
                tabControlContactUC1.Translate(this.LanguageCode);
            }
        }


        #endregion

        #region Edit Project

        /// <summary>
        /// Opens the project dialog with name and type locked; on OK the project takes over its
        /// contacts and logo and is shown again.
        /// </summary>
        private void buttonEditProject_Click(object sender, EventArgs e)
        {
            ProjectSetupForm EditProject = new ProjectSetupForm(Project, LanguagePool, LanguageCode);
            if (EditProject.ShowDialog() == DialogResult.OK)
            {
                Project.Supplier = EditProject.ProjectData.Supplier;
                Project.Customer = EditProject.ProjectData.Customer;
                Project.OptionalContact = EditProject.ProjectData.OptionalContact;
                Project.LogoFileNameSource = EditProject.ProjectData.LogoFileNameSource;
                Util.CopyProjectLogo(Project);
                LoadProjectData(Project);
            }
        }
        #endregion

    }
}
