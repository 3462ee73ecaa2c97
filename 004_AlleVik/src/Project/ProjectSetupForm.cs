/*
 * Collects the settings of a new or edited project in a dialog and builds a GccvProject from them.
 * The constructors fill the project-type list, translate the form and preload the last logo and
 * supplier contact from a shared presets folder; the edit constructor instead copies and locks the
 * name and type of an existing project and takes copies of its contacts. Control handlers keep
 * ProjectData current as the user picks a type, logo or contact, so ProjectData is the state the
 * whole class shares. buttonOk_Click validates it, stamps creation data and the project folder,
 * loads or first creates the category list for the type and language, and only then sets
 * DialogResult.OK.
 */
using Cmsgb;
using AlleVik.Contact;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Translator;

namespace AlleVik.Project
{
    public partial class ProjectSetupForm : Form, ITranslate
    {
        /// <summary>
        /// Root for per-machine shared data: the common application data folder plus a fixed
        /// subfolder. Every constructor sets it right after InitializeComponent, before the preset
        /// and catalog files are looked up beneath it.
        /// </summary>
        private String WelmelioVisionAppDataFolder;

        /// <summary>
        /// The result the caller reads once the dialog returns OK; the handlers write into it while
        /// the user edits, and buttonOk_Click completes it.
        /// </summary>
        public GccvProject ProjectData = new GccvProject();
        /// <summary>
        /// Stored by SetLanguage and used by every later text lookup; Translate does nothing while
        /// it is null.
        /// </summary>
        private TranslatorPool LanguagePool;
        /// <summary>
        /// Starts empty and is replaced by SetLanguage; it is also copied into
        /// ProjectData.LanguageCode and picks the catalog subfolder in buttonOk_Click.
        /// </summary>
        private String LanguageCode = "";

        //----------------Konstruktoren-----------------------------

        public ProjectSetupForm()
        {
            // InitializeComponent must run first, because the presets below write into the
            // controls it creates.
            InitializeComponent();
            WelmelioVisionAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";

            // Each preset fills in only when its file exists, so a missing preset leaves the logo
            // or supplier empty.
            PresetLastLogo();
            PresetLastSupplierContactData();
        }

        /// <summary>
        /// Project type names are trimmed and blank entries dropped; for example ["A", " B ", ""]
        /// yields the items "A" and "B".
        /// </summary>
        public ProjectSetupForm(List<String> ProjectTypeNameList, TranslatorPool LanguagePool, String LanguageCode, String LastProjectType)
        {

            InitializeComponent();
            WelmelioVisionAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";

            // The labels and all three contact controls are translated before the combo box is
            // filled.
            SetLanguage(LanguagePool, LanguageCode);

            foreach (String P in ProjectTypeNameList)
            {
                String Projectname = P.Trim();
                if (Projectname != "") comboBoxProjectType.Items.Add(Projectname);
            }

            // Selecting an item raises SelectedIndexChanged, which copies the item text into
            // ProjectData.Type.
            PresetLastProjectType(LastProjectType);

            PresetLastLogo();
            PresetLastSupplierContactData();
        }
        /// <summary>
        /// Chains with an empty last type, so PresetLastProjectType selects the first item.
        /// </summary>
        public ProjectSetupForm(List<String> ProjectTypeNameList, TranslatorPool LanguagePool, String LanguageCode)
            : this(ProjectTypeNameList, LanguagePool, LanguageCode, "")
        {

        }

        /// <summary>
        /// Same flow as the list constructor, but the types come as one comma-separated string; "A,
        /// B,,C" gives A, B and C because empty pieces are skipped after trimming.
        /// </summary>
        public ProjectSetupForm(String Projecttypes, TranslatorPool LanguagePool, String LanguageCode, String LastProjectType)
        {
            InitializeComponent();
            WelmelioVisionAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";

            SetLanguage(LanguagePool, LanguageCode);

            foreach (String P in Projecttypes.Split(','))
            {
                String Projectname = P.Trim();
                if (Projectname != "") comboBoxProjectType.Items.Add(Projectname);
            }

            PresetLastProjectType(LastProjectType);

            PresetLastLogo();
            PresetLastSupplierContactData();

        }

        /// <summary>
        /// Chains with an empty last type, so the first item ends up selected.
        /// </summary>
        public ProjectSetupForm(String Projecttypes, TranslatorPool LanguagePool, String LanguageCode)
            : this(Projecttypes, LanguagePool, LanguageCode, "")
        {

        }


        /// <summary>
        /// Edit mode: name and type are copied and their controls disabled; buttonOk_Click uses the
        /// disabled name box to tell an edit from a new project.
        /// </summary>
        public ProjectSetupForm(GccvProject Project, TranslatorPool LanguagePool, String LanguageCode)
        {
            InitializeComponent();
            WelmelioVisionAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";

            SetLanguage(LanguagePool, LanguageCode);

            ProjectData.ProjectName = Project.ProjectName;
            textBoxProjectName.Text = Project.ProjectName;
            textBoxProjectName.Enabled = false;
            ProjectData.Type = Project.Type;
            // ProjectData.Type is assigned directly on the line before, so it does not depend on
            // the combo box raising SelectedIndexChanged.
            comboBoxProjectType.Text = Project.Type;
            comboBoxProjectType.Enabled = false;

            // The logo lies in the project's Logo subfolder; a directory D and logo "a.png" give
            // D\Logo\a.png. If loading fails, both the source path and the logo name are cleared.
            if (Project.Logo != "")
            {
                String LogoFileWithPath = Project.Directory + @"\Logo\" + Project.Logo;

                try
                {
                    pictureBoxLogo.Image = System.Drawing.Image.FromFile(LogoFileWithPath);
                    ProjectData.LogoFileNameSource = LogoFileWithPath;
                }
                catch
                {
                    ProjectData.LogoFileNameSource = "";
                    ProjectData.Logo = "";
                }
            }

            // ProjectData receives a Clone of the supplier rather than the caller's object, and
            // the supplier control shows that copy.
            ProjectData.Supplier = (GccvContact)Project.Supplier.Clone();
            chooseContactUCSupplier.TextBoxFill(ProjectData.Supplier);

            // The customer may be null when the project was created without one.
            if (Project.Customer != null)
            {
                ProjectData.Customer = (GccvContact)Project.Customer.Clone();
                chooseContactUCCustomer.TextBoxFill(ProjectData.Customer);
            }

            // An existing optional contact ticks the checkbox, whose CheckedChanged handler
            // enables the picker and name box, and its name becomes the third tab's title.
            if (Project.OptionalContact != null)
            {
                ProjectData.OptionalContact = (GccvOptionalContact)Project.OptionalContact.Clone();
                chooseContactUCOptionalContact.TextBoxFill(ProjectData.OptionalContact);
                checkBoxUseOptionalContact.Checked = true;

                tabControlContacts.TabPages[2].Text = ProjectData.OptionalContact.ContactName;
                // Setting this text also raises textBoxOptionalContactName_TextChanged, which sets
                // the tab title again from the trimmed name and recolors the box.
                textBoxOptionalContactName.Text = ProjectData.OptionalContact.ContactName;
            }
        }

        //----------------Form-Operations-----------------------------

        private void ProjectSetupForm_Load(object sender, EventArgs e)
        {
            // Stretches the delete image over the 16 by 16 clear-logo button.
            buttonClearLogo.BackgroundImageLayout = ImageLayout.Stretch;

            // Runs after the constructor, so the name box takes the tab's current title: the
            // translated default for a new project, or the contact name in edit mode. Its
            // TextChanged then writes the trimmed text back to the tab.
            textBoxOptionalContactName.Text = tabControlContacts.TabPages[2].Text;
        }

        /// <summary>
        /// Selects the first item as a fallback, then the last-used type if it is listed. On an
        /// empty list nothing is selected and ProjectData.Type keeps the value GccvProject starts
        /// with.
        /// </summary>
        private void PresetLastProjectType(String LastProjectType)
        {
            if (comboBoxProjectType.Items.Count > 0)
            {
                comboBoxProjectType.SelectedIndex = 0;

                // Contains guarantees IndexOf finds a valid index; the catch still falls back to
                // the first item.
                if (LastProjectType != "" && comboBoxProjectType.Items.Contains(LastProjectType))
                {
                    try
                    {
                        comboBoxProjectType.SelectedIndex = comboBoxProjectType.Items.IndexOf(LastProjectType);
                    }
                    catch
                    {
                        comboBoxProjectType.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Loads presets\Logo.jpg below the app data folder and records its path as the logo
        /// source; a file that cannot be decoded leaves the source empty.
        /// </summary>
        private void PresetLastLogo()
        {
            String Path = WelmelioVisionAppDataFolder + @"\presets\Logo.jpg";

            if (File.Exists(Path) == true)
            {
                try
                {
                    pictureBoxLogo.Image = new Bitmap(Path);
                    ProjectData.LogoFileNameSource = Path;
                }
                catch
                {
                    ProjectData.LogoFileNameSource = "";
                }
            }
        }

        /// <summary>
        /// ProjectData.Supplier takes whatever GccvContact.FromFile returns, null included; the
        /// control is filled only for a non-null contact.
        /// </summary>
        private void PresetLastSupplierContactData()
        {
            String Path = WelmelioVisionAppDataFolder + @"\presets\ContactData.xml";

            if (File.Exists(Path) == true)
            {
                ProjectData.Supplier = GccvContact.FromFile(Path);

                if (ProjectData.Supplier != null)
                {
                    chooseContactUCSupplier.TextBoxFill(ProjectData.Supplier);
                }
            }
        }

        //----------------ITranslate-----------------------------

        public void SetLanguage(TranslatorPool LanguagePool, string LanguageCode)
        {
            // Both values are stored before Translate runs, because Translate reads the fields,
            // not its parameter.
            this.LanguageCode = LanguageCode;
            this.LanguagePool = LanguagePool;

            chooseContactUCCustomer.SetLanguage(LanguagePool, LanguageCode);
            chooseContactUCSupplier.SetLanguage(LanguagePool, LanguageCode);
            chooseContactUCOptionalContact.SetLanguage(LanguagePool, LanguageCode);

            Translate(this.LanguageCode);
        }

        /// <summary>
        /// The LanguageCode parameter is not used; the stored field is. Each GetString gets the
        /// control's current text as fallback, so a key missing from the pool leaves the designer
        /// text.
        /// </summary>
        public void Translate(string LanguageCode)
        {
            if (LanguagePool != null)
            {
                this.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectSetup", this.Text);
                labelProjectType.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectType", this.labelProjectType.Text);

                labelProjectName.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ProjectName", this.labelProjectName.Text);
                labelContract.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ContractNumber", this.labelContract.Text);
                labelLogo.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "Logo", this.labelLogo.Text);

                tabControlContacts.TabPages[0].Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "Supplier", this.tabControlContacts.TabPages[0].Text);
                tabControlContacts.TabPages[1].Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "Customer", this.tabControlContacts.TabPages[1].Text);
                tabControlContacts.TabPages[2].Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "OptionalContact", this.tabControlContacts.TabPages[2].Text);

                checkBoxUseOptionalContact.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "UseOptionalContact", this.checkBoxUseOptionalContact.Text);
                labelOptionalContactName.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "ContactName", this.labelOptionalContactName.Text);
                // The customer checkbox uses the same key as the optional one, so both show the
                // same translated text.
                checkBoxUseCustomerContact.Text = LanguagePool.GetString(this.LanguageCode, "GccvProject", "UseOptionalContact", this.checkBoxUseCustomerContact.Text);
            }
        }

        //----------------Form-Controls-Operations-----------------------------

        private void comboBoxProjectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ProjectData.Type follows the selected item's text; buttonOk_Click builds the package
            // folder name from it.
            ProjectData.Type = comboBoxProjectType.Text;
        }

        /// <summary>
        /// Only colors the box: Info while the trimmed name is empty or fails
        /// Util.DirectoryStringValid, Window once it is non-empty and valid. buttonOk_Click repeats
        /// both checks.
        /// </summary>
        private void textBoxProjectName_TextChanged(object sender, EventArgs e)
        {
            if (Util.DirectoryStringValid(((TextBox)sender).Text.Trim()))
            {
                if (((TextBox)sender).Text.Trim() != "")
                {
                    ((TextBox)sender).BackColor = SystemColors.Window;
                }
                else
                {
                    ((TextBox)sender).BackColor = SystemColors.Info;
                }
            }
            else
            {
                ((TextBox)sender).BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Opens a file dialog whose title is translated with its own default as fallback; the
        /// first filter entry groups the graphics extensions.
        /// </summary>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenLogoFile = new OpenFileDialog();

            OpenLogoFile.Title = LanguagePool.GetString(LanguageCode, "GccvProject", "ChooseLogo", OpenLogoFile.Title);
            OpenLogoFile.Filter = "All Graphics Types|*.bmp;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.ico|" +
                                            "BMP|*.bmp|" +
                                            "GIF|*.gif|" +
                                            "JPG|*.jpg;*.jpeg|" +
                                            "PNG|*.png|" +
                                            "TIFF|*.tif;*.tiff|" +
                                            "ICO|*.ico";

            if (OpenLogoFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The image is copied from the stream OpenFile returns, which is then closed, and
                    // the replaced picture is released. If it cannot be decoded, the old picture
                    // stays and the source is cleared.
                    using (Stream LogoStream = OpenLogoFile.OpenFile())
                    using (Bitmap Logo = new Bitmap(LogoStream))
                    {
                        Image OldLogo = pictureBoxLogo.Image;
                        pictureBoxLogo.Image = new Bitmap(Logo);
                        if (OldLogo != null) OldLogo.Dispose();
                    }
                    // The path is stored only after the image decoded; the file itself is not
                    // copied here.
                    ProjectData.LogoFileNameSource = OpenLogoFile.FileName;
                }
                catch
                {
                    ProjectData.LogoFileNameSource = "";
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without touching ProjectData.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each check shows a message and returns without setting DialogResult, so the dialog stays
        /// open. Order: empty name, invalid characters, existing folder for a new project, type,
        /// supplier, customer when ticked, optional contact and its name when ticked.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (textBoxProjectName.Text.Trim() == "")
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "ProjectNameRequired", "Project name required"), CmsgbIcons.cmsgbStop);
                return;
            }
            if (Util.DirectoryStringValid(textBoxProjectName.Text.Trim()) == false)
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "General", "ContainsIllegalCharacter", "The following characters can not be used:"), CmsgbIcons.cmsgbStop);
                return;
            }

            // The same path is assigned to ProjectData.Directory further down. This check stops an
            // existing project folder from being reused under a new project; an edited project
            // (its name box locked) keeps its own folder.
            if (textBoxProjectName.Enabled && Directory.Exists(@"C:\WelmelioVisionProjects\" + textBoxProjectName.Text.Trim()) == true)
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "ProjectNameAlreadyExists", "Project name already exists"), CmsgbIcons.cmsgbStop);
                return;
            }
            // Built before the type check; an empty type would give just "Gccv", but the check
            // below returns first.
            String PackageName = "Gccv" + ProjectData.Type;
            if (ProjectData.Type == "")
            {
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "ProjectTypeMissing", "Project type missing"), CmsgbIcons.cmsgbStop);
                return;
            }

            // A supplier is always required; the customer only when its checkbox is ticked. Each
            // failure switches to the matching tab first.
            if (ProjectData.Supplier == null)
            {
                tabControlContacts.SelectedIndex = 0;
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "SupplierDataAreMissing", "Supplier data are missing"), CmsgbIcons.cmsgbStop);
                return;
            }

            if (checkBoxUseCustomerContact.Checked == true && ProjectData.Customer == null)
            {
                tabControlContacts.SelectedIndex = 1;
                Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "CustomerDataAreMissing", "Customer data are missing"), CmsgbIcons.cmsgbStop);
                return;
            }

            if (checkBoxUseOptionalContact.Checked == true)
            {
                if (ProjectData.OptionalContact == null)
                {
                    tabControlContacts.SelectedIndex = 2;
                    Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "OptionalContactDataAreMissing", "Optional contact data are missing"), CmsgbIcons.cmsgbStop);
                    return;
                }

                if (textBoxOptionalContactName.Text.Trim() == "")
                {
                    tabControlContacts.SelectedIndex = 2;
                    Cmsgb.Cmsgb.Show(LanguagePool.GetString(LanguageCode, "GccvProject", "OptionalContactNameMissing", "Optional contact name missing"), CmsgbIcons.cmsgbStop);
                    return;
                }
            }

            // One DateTime.Now read, so the date and time strings come from the same instant.
            DateTime Now = DateTime.Now;
            ProjectData.CreateDate = Now.ToString("yyyy.MM.dd");
            ProjectData.CreateTime = Now.ToString("HH:mm:ss");
            ProjectData.CreateWith = "WELMELIO Vision";
            // The running assembly's version, as a four-part string.
            ProjectData.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            ProjectData.ProjectName = textBoxProjectName.Text.Trim();
            ProjectData.ProjectNumber = textBoxContract.Text.Trim();
            ProjectData.Directory = @"C:\WelmelioVisionProjects\" + textBoxProjectName.Text.Trim();
            // The logo name is cleared; only LogoFileNameSource carries the chosen image path out
            // of the dialog.
            ProjectData.Logo = "";
            ProjectData.LanguageCode = LanguageCode;

            // Unticked drops any picked optional contact; ticked overwrites the name stored at
            // pick time with the trimmed text from the box.
            if (checkBoxUseOptionalContact.Checked == true)
            {
                ProjectData.OptionalContact.ContactName = textBoxOptionalContactName.Text.Trim();
            }
            else
            {
                ProjectData.OptionalContact = null;
            }

            // Example: for type "X" and language "de" this is the WelmelioVision app data folder +
            // \GccvX\CatalogData\de, so each project type and language has its own category list.
            String LanguageDataFolder =WelmelioVisionAppDataFolder + @"\" + PackageName + @"\CatalogData\" + ProjectData.LanguageCode;
            String ObservationCategoriesFile = LanguageDataFolder  + @"\ObservationCategories.xml";
             
            // An existing category file is loaded; otherwise a default list is written and used.
            if (System.IO.File.Exists(ObservationCategoriesFile) == true)               //ObservationCategories.xml-Datei  vorhanden?
            {
                try
                {
                    ProjectData.ObservationCategorieList = ObservationCategories.FromFile(ObservationCategoriesFile);  //ObservationCategories.xml-Datei einlesen
                }
                catch
                {
                    // As when the file cannot be written, a new project's dialog stays open without
                    // a category list. An edited project (its name box locked) only takes over its
                    // contacts and logo.
                    Cmsgb.Cmsgb.Show("ObservationCategories.FromFile()", CmsgbIcons.cmsgbStop);
                    if (textBoxProjectName.Enabled) return;
                }
            }
            else                                                                    //nein
            {
               

                // Directory.CreateDirectory also creates missing parents, so the package and
                // CatalogData folders appear too.
                if (System.IO.Directory.Exists(LanguageDataFolder) == false)               //Verzeichnis der Sprache vorhanden?
                    System.IO.Directory.CreateDirectory(LanguageDataFolder);               //nein dann anlegen
    
                // Five default categories numbered 0 to 4, each with a translated text, a
                // translated name and a hex color, from black for no damage to purple for critical
                // damage.
                ObservationCategories ObservationCategoriesData = new ObservationCategories();  //ObservationCategories.xml-Datei erstellen
                ObservationCategoriesData.ObservationCategory = new List<ObservationCategory>();

                ObservationCategoriesData.ObservationCategory.Add(new ObservationCategory(0,
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "NoDamageText", "No damage"),
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "NoDamageName", "No Damage"),
                                                                  "#000000"));



                ObservationCategoriesData.ObservationCategory.Add(new ObservationCategory(1,
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "SlightDamageText", "Slight damage"),
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "SlightDamageName", "Slight Damage"),
                                                                 "#007F00"));

                ObservationCategoriesData.ObservationCategory.Add(new ObservationCategory(2,
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "SubstantialDamageText", "Substantial damage"),
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "SubstantialDamageName", "Substantial Damage"),
                                                                  "#FF7F00"));

                ObservationCategoriesData.ObservationCategory.Add(new ObservationCategory(3,
                                                                 LanguagePool.GetString(LanguageCode, "ObservationCategories", "SeriousDamageText", "Serious damage"),
                                                                 LanguagePool.GetString(LanguageCode, "ObservationCategories", "SeriousDamageName", "Serious Damage"),
                                                                 "#FF0000"));

                ObservationCategoriesData.ObservationCategory.Add(new ObservationCategory(4,
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "CriticalDamageText", "Critical damage"),
                                                                LanguagePool.GetString(LanguageCode, "ObservationCategories", "CriticalDamageName", "Critical Damage"),
                                                                   "#CF00FF"));

                // On success an information message is shown and the new list attached; on failure
                // the dialog stays open with no list.
                if (ObservationCategoriesData.SaveInFile(ObservationCategoriesFile) == true)  //Array in Datei schreiben
                {
                    Cmsgb.Cmsgb.Show("New file was generated\r\n"+ObservationCategoriesFile,CmsgbIcons.cmsgbInformation);
                }
                else
                {
                    Cmsgb.Cmsgb.Show("Neue Datei konnte nicht erstellt werden\r\n" + ObservationCategoriesFile, CmsgbIcons.cmsgbStop);
                    return;
                }
                ProjectData.ObservationCategorieList = ObservationCategoriesData;
            }
            
            // Reached when all checks passed and a category list was loaded or written, or when
            // loading failed for an edited project.
            DialogResult = DialogResult.OK;
        }

        //----------------------Contact-Choose--------------------------------------

        private void chooseContactUCSupplier_GetContact()
        {
            // A modal ChooseContactForm is opened; cancelling it leaves the current supplier
            // unchanged.
            ChooseContactForm Contact = new ChooseContactForm(LanguagePool, LanguageCode);
            if (Contact.ShowDialog() == DialogResult.OK)
            {
                ProjectData.Supplier = Contact.Contact;
                chooseContactUCSupplier.TextBoxFill(Contact.Contact);
            }
        }

        private void chooseContactUCCustomer_GetContact()
        {
            // Same as the supplier picker, but stores into ProjectData.Customer.
            ChooseContactForm Contact = new ChooseContactForm(LanguagePool, LanguageCode);
            if (Contact.ShowDialog() == DialogResult.OK)
            {
                ProjectData.Customer = Contact.Contact;
                chooseContactUCCustomer.TextBoxFill(Contact.Contact);
            }
        }

        private void chooseContactUCOptionalContact_GetContact()
        {
            ChooseContactForm Contact = new ChooseContactForm(LanguagePool, LanguageCode);
            if (Contact.ShowDialog() == DialogResult.OK)
            {
                // Builds a GccvOptionalContact field by field from the chosen contact, named with
                // the box's untrimmed text; buttonOk_Click later replaces that name with the
                // trimmed text.
                GccvOptionalContact OptionalContact = new GccvOptionalContact();
                OptionalContact.ContactName = textBoxOptionalContactName.Text;
                OptionalContact.Company = Contact.Contact.Company;
                OptionalContact.Responsible = Contact.Contact.Responsible;
                OptionalContact.Department = Contact.Contact.Department;
                OptionalContact.Address = Contact.Contact.Address;
                OptionalContact.City = Contact.Contact.City;
                OptionalContact.Phone = Contact.Contact.Phone;
                OptionalContact.MobilePhone = Contact.Contact.MobilePhone;
                OptionalContact.Email = Contact.Contact.Email;
                OptionalContact.Web = Contact.Contact.Web;

                ProjectData.OptionalContact = OptionalContact;
                // The control is filled from the chosen GccvContact, not from the new optional
                // contact object.
                chooseContactUCOptionalContact.TextBoxFill(Contact.Contact);
            }
        }

        private void textBoxOptionalContactName_TextChanged(object sender, EventArgs e)
        {
            // The tab title follows the trimmed name, so an empty name also empties the title; the
            // box turns Info while empty and Window otherwise.
            tabPage3.Text = textBoxOptionalContactName.Text.Trim();

            if (((TextBox)sender).Text.Trim() != "")
            {
                ((TextBox)sender).BackColor = SystemColors.Window;
            }
            else
            {
                ((TextBox)sender).BackColor = SystemColors.Info;
            }
        }

        /// <summary>
        /// Unticking only disables the picker; a customer already picked stays in ProjectData.
        /// </summary>
        private void checkBoxUseCustomerContact_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                chooseContactUCCustomer.Enabled = true;
            }
            else
            {
                chooseContactUCCustomer.Enabled = false;
            }
        }

        /// <summary>
        /// The picker and the name box follow the checkbox together; a picked contact stays until
        /// buttonOk_Click drops it when unticked.
        /// </summary>
        private void checkBoxUseOptionalContact_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                chooseContactUCOptionalContact.Enabled = true;
                textBoxOptionalContactName.Enabled = true;
            }
            else
            {
                chooseContactUCOptionalContact.Enabled = false;
                textBoxOptionalContactName.Enabled = false;
            }
        }

        private void buttonClearLogo_Click(object sender, EventArgs e)
        {
            // Clears the picture, the source path and the logo name, so buttonOk_Click passes on
            // no logo.
            pictureBoxLogo.Image = null;
            ProjectData.LogoFileNameSource = "";
            ProjectData.Logo = "";
        }
    }
}
