/*
 * Tests the project setup dialog, the contact chooser and the project info panel against real
 * folders. Each test gets a unique project name and type. Dispose removes the project folder and
 * the type's data folder, which holds the observation categories file that the first new project
 * of a type writes. ChooseContact answers a contact dialog on behalf of several tests. Refusals
 * are checked by comparing against the exact English text from the translator pool. The validation
 * test relies on order: each refusal is only reached after the checks before it pass.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleVik.Contact;
using AlleVik.Project;
using Translator;
using Xunit;

namespace GccVision.Tests
{
    public class ProjectTests : IDisposable
    {
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";
        private readonly TranslatorPool pool = Ui.Pool();
        private readonly string name = Ui.Unique("P");
        private readonly string type = Ui.Unique("T");

        /// <summary>
        /// Project folders are named after the project under a fixed projects root.
        /// </summary>
        private string ProjectFolder { get { return @"C:\WelmelioVisionProjects\" + name; } }
        /// <summary>
        /// One categories file per type and language; the first new project of the type writes it.
        /// </summary>
        private string CategoriesFile { get { return AppData + @"\Gccv" + type + @"\CatalogData\en\ObservationCategories.xml"; } }

        public void Dispose()
        {
            Ui.DeleteAll(ProjectFolder);
            Ui.DeleteAll(AppData + @"\Gccv" + type);
        }

        /// <summary>
        /// Answers the next ChooseContactForm with a contact of the given company.
        /// </summary>
        internal static void ChooseContact(Ui ui, object ChooseContactUC, string Company)
        {
            // The company is entered with spaces around it, so callers can check that it is stored
            // trimmed. The city goes in the fifth field.
            ui.When<ChooseContactForm>(d =>
            {
                TextBox[] fields = Ui.Get<TextBox[]>(Ui.Get<ChooseContactUC>(d, "chooseContactUCFields"), "textBoxFields");
                fields[0].Text = " " + Company + " ";
                fields[4].Text = "Bergen";
                Ui.Click(d, "buttonOk_Click");
            });
            Ui.Click(ChooseContactUC, "buttonChooseContact_Click");
        }

        private string Message(string Region, string Key)
        {
            return pool.GetString("en", Region, Key);
        }

        [Fact]
        public void NewProject_TakesNameContactsAndType_AndWritesTheCategories()
        {
            // The type list "Well, ," plus the type contains an empty entry between the commas;
            // the combo is expected to list only "Well" and the type.
            ProjectSetupForm form = new ProjectSetupForm("Well, ," + type, pool, "en", type);
            using (Ui ui = new Ui())
            {
                form.Show();
                Ui.Get<TextBox>(form, "textBoxProjectName").Text = " " + name + " ";
                Ui.Get<TextBox>(form, "textBoxContract").Text = "42";
                ChooseContact(ui, Ui.Get<ChooseContactUC>(form, "chooseContactUCSupplier"), "Supplier AS");
                // The customer and optional contacts are only taken over while their check boxes
                // are set.
                Ui.Get<CheckBox>(form, "checkBoxUseCustomerContact").Checked = true;
                ChooseContact(ui, Ui.Get<ChooseContactUC>(form, "chooseContactUCCustomer"), "Customer AS");
                Ui.Get<CheckBox>(form, "checkBoxUseOptionalContact").Checked = true;
                ChooseContact(ui, Ui.Get<ChooseContactUC>(form, "chooseContactUCOptionalContact"), "Expert AS");
                Ui.Get<TextBox>(form, "textBoxOptionalContactName").Text = " Expert ";
                Ui.Click(form, "buttonOk_Click");

                Assert.Equal(new[] { "Well", type }, Ui.Get<ComboBox>(form, "comboBoxProjectType").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                // Exactly one message: the notice that the categories file for this new type was
                // written.
                Assert.Single(ui.Messages);
                Assert.StartsWith("New file was generated", ui.Messages[0]);
            }
            Assert.Equal(DialogResult.OK, form.DialogResult);
            GccvProject p = form.ProjectData;
            Assert.Equal(name, p.ProjectName);
            Assert.Equal("42", p.ProjectNumber);
            Assert.Equal(type, p.Type);
            Assert.Equal(ProjectFolder, p.Directory);
            Assert.Equal("en", p.LanguageCode);
            Assert.Equal("Supplier AS", p.Supplier.Company);
            Assert.Equal("Bergen", p.Supplier.City);
            Assert.Equal("Customer AS", p.Customer.Company);
            Assert.Equal("Expert AS", p.OptionalContact.Company);
            Assert.Equal("Expert", p.OptionalContact.ContactName);
            // A new type gets five default categories; entry 3 in the written file has colour
            // "#FF0000".
            Assert.Equal(5, p.ObservationCategorieList.ObservationCategory.Count);
            Assert.Equal("#FF0000", ObservationCategories.FromFile(CategoriesFile).ObservationCategory[3].Color);
            form.Close();
        }

        [Fact]
        public void NewProject_ChecksInTheirOrder_ThenReadsTheCategoriesWrittenBefore()
        {
            // The project folder exists in advance, so the name-exists check has something to
            // refuse.
            Directory.CreateDirectory(ProjectFolder);
            ProjectSetupForm form = new ProjectSetupForm("", pool, "en");
            TextBox nameBox = Ui.Get<TextBox>(form, "textBoxProjectName");
            TabControl tabs = Ui.Get<TabControl>(form, "tabControlContacts");
            using (Ui ui = new Ui())
            {
                // Clicks OK and expects exactly the one given message, with the dialog still open.
                // When tab is 0 or more, the contacts tab showing the missing data must be
                // selected: 0 supplier, 1 customer, 2 optional contact.
                Action<string, string, int> refused = (region, key, tab) =>
                {
                    ui.Messages.Clear();
                    Ui.Click(form, "buttonOk_Click");
                    Assert.Equal(new[] { Message(region, key) }, ui.Messages);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    if (tab >= 0) Assert.Equal(tab, tabs.SelectedIndex);
                };
                refused("GccvProject", "ProjectNameRequired", -1);
                // The illegal-character check is reached once a name is present.
                nameBox.Text = "a/b";
                refused("General", "ContainsIllegalCharacter", -1);
                nameBox.Text = name;
                // A valid but existing name is refused next.
                refused("GccvProject", "ProjectNameAlreadyExists", -1);
                Directory.Delete(ProjectFolder);
                // The type list is empty because the constructor got an empty string.
                refused("GccvProject", "ProjectTypeMissing", -1);
                ComboBox types = Ui.Get<ComboBox>(form, "comboBoxProjectType");
                types.Items.Add(type);
                types.SelectedIndex = 0;
                refused("GccvProject", "SupplierDataAreMissing", 0);
                // An empty contact object already counts as given.
                form.ProjectData.Supplier = new GccvContact();
                Ui.Get<CheckBox>(form, "checkBoxUseCustomerContact").Checked = true;
                refused("GccvProject", "CustomerDataAreMissing", 1);
                // Unchecking the customer box skips its check.
                Ui.Get<CheckBox>(form, "checkBoxUseCustomerContact").Checked = false;
                Ui.Get<CheckBox>(form, "checkBoxUseOptionalContact").Checked = true;
                refused("GccvProject", "OptionalContactDataAreMissing", 2);
                form.ProjectData.OptionalContact = new GccvOptionalContact();
                // An optional contact also needs the name typed into its own text box.
                refused("GccvProject", "OptionalContactNameMissing", 2);
                Ui.Get<TextBox>(form, "textBoxOptionalContactName").Text = "Expert";

                ui.Messages.Clear();
                Ui.Click(form, "buttonOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The single message is the notice that the categories file was written.
                Assert.Single(ui.Messages);

                // The next project of the type reads the file instead of writing it again.
                ObservationCategories written = ObservationCategories.FromFile(CategoriesFile);
                written.ObservationCategory[0].Name = "Read back";
                Assert.True(written.SaveInFile(CategoriesFile));
                ProjectSetupForm next = new ProjectSetupForm(type, pool, "en");
                next.ProjectData.Supplier = new GccvContact();
                Ui.Get<TextBox>(next, "textBoxProjectName").Text = Ui.Unique("Q");
                ui.Messages.Clear();
                Ui.Click(next, "buttonOk_Click");
                // No message: the file exists, so nothing is written again.
                Assert.Empty(ui.Messages);
                Assert.Equal(DialogResult.OK, next.DialogResult);
                Assert.Equal("Read back", next.ProjectData.ObservationCategorieList.ObservationCategory[0].Name);

                // An unreadable file is said, and the dialog stays open.
                File.WriteAllText(CategoriesFile, "not xml");
                ProjectSetupForm broken = new ProjectSetupForm(type, pool, "en");
                broken.ProjectData.Supplier = new GccvContact();
                Ui.Get<TextBox>(broken, "textBoxProjectName").Text = Ui.Unique("Q");
                ui.Messages.Clear();
                Ui.Click(broken, "buttonOk_Click");
                Assert.Equal(new[] { "ObservationCategories.FromFile()" }, ui.Messages);
                Assert.Equal(DialogResult.None, broken.DialogResult);
            }
            // ObservationCategories.FromFile throws FileNotFoundException for a missing file, and
            // SaveInFile returns false when the target folder does not exist.
            Assert.Throws<FileNotFoundException>(() => ObservationCategories.FromFile(CategoriesFile + ".missing"));
            Assert.False(new ObservationCategories().SaveInFile(Path.Combine(Path.GetTempPath(), Ui.Unique("missing"), "x.xml")));
        }

        [Fact]
        public void ChooseContact_CancelLeavesTheContactUnset_AndAMissingPresetReadsAsNone()
        {
            ProjectSetupForm form = new ProjectSetupForm(type, pool, "en");
            using (Ui ui = new Ui())
            {
                ChooseContactForm dialog = null;
                // The dialog is captured so its state can be read after Cancel has closed it.
                ui.When<ChooseContactForm>(d => { dialog = d; Ui.Click(d, "buttonCancel_Click"); });
                Ui.Click(Ui.Get<ChooseContactUC>(form, "chooseContactUCSupplier"), "buttonChooseContact_Click");
                // Cancel leaves the dialog's contact null, and the form's supplier stays unset.
                Assert.Null(dialog.Contact);
            }
            Assert.Null(form.ProjectData.Supplier);
            // GccvContact.FromFile on this path, which nothing here creates, returns null rather
            // than throwing.
            Assert.Null(GccvContact.FromFile(CategoriesFile));
        }

        /// <summary>
        /// Writes a 20 x 10 PNG into the project's Logo folder. Logo holds only the file name,
        /// found under Directory\Logo. No customer is set.
        /// </summary>
        private GccvProject SavedProject()
        {
            Directory.CreateDirectory(ProjectFolder + @"\Logo");
            using (Bitmap logo = new Bitmap(20, 10))
            {
                logo.Save(ProjectFolder + @"\Logo\logo.png", ImageFormat.Png);
            }
            GccvProject p = new GccvProject
            {
                ProjectName = name, ProjectNumber = "42", Type = type, Directory = ProjectFolder, Logo = "logo.png",
                LanguageCode = "en", CreateDate = "2026.12.14",
                Supplier = new GccvContact { Company = "Supplier AS" },
                OptionalContact = new GccvOptionalContact { Company = "Expert AS", ContactName = "Expert" }
            };
            return p;
        }

        /// <summary>
        /// Returns the field text boxes of one contact tab; field 0 holds the company.
        /// </summary>
        private static TextBox[] ContactFields(ProjectInfoUC Panel, string Tab)
        {
            TabControlContactUC tabs = Ui.Get<TabControlContactUC>(Panel, "tabControlContactUC1");
            return Ui.Get<TextBox[]>(Ui.Get<ChooseContactUC>(tabs, Tab), "textBoxFields");
        }

        [Fact]
        public void ProjectPanel_ShowsTheProjectAndClears()
        {
            ProjectInfoUC panel = new ProjectInfoUC(pool, "en");
            panel.LoadProjectData(SavedProject());

            Assert.Equal(name + " (42)", Ui.Get<Label>(panel, "labelProjectNameNumber").Text);
            Assert.Equal(type, Ui.Get<Label>(panel, "labelProjectTypeValue").Text);
            // The language code "en" is shown as its language name.
            Assert.Equal("English", Ui.Get<Label>(panel, "labelProjectLanguageValue").Text);
            Assert.Equal("2026.12.14", Ui.Get<Label>(panel, "labelProjectDateValue").Text);
            Assert.NotNull(Ui.Get<PictureBox>(panel, "pictureBoxLogo").Image);
            Assert.Equal("Supplier AS", ContactFields(panel, "chooseContactUCSupplier")[0].Text);
            Assert.Equal("", ContactFields(panel, "chooseContactUCCustomer")[0].Text);
            Assert.Equal("Expert AS", ContactFields(panel, "chooseContactUCOptionalContact")[0].Text);
            // The optional contact's tab is titled with the contact name.
            Assert.Equal("Expert", Ui.Get<TabPage>(Ui.Get<TabControlContactUC>(panel, "tabControlContactUC1"), "tabPageOptionalContact").Text);

            // Clearing empties the labels, removes the logo image and blanks the contact fields.
            panel.ClearProjectData();
            Assert.Equal("", Ui.Get<Label>(panel, "labelProjectNameNumber").Text);
            Assert.Null(Ui.Get<PictureBox>(panel, "pictureBoxLogo").Image);
            Assert.Equal("", ContactFields(panel, "chooseContactUCSupplier")[0].Text);
        }

        [Fact]
        public void EditProject_LocksNameAndType_AndTakesOverContactsAndLogo()
        {
            GccvProject project = SavedProject();
            ProjectInfoUC panel = new ProjectInfoUC(pool, "en");
            panel.LoadProjectData(project);
            // A 30-pixel-wide logo in the temp folder, so its width tells it apart from the
            // 20-pixel original.
            string newLogo = Path.Combine(Path.GetTempPath(), Ui.Unique("logo") + ".png");
            using (Bitmap logo = new Bitmap(30, 10))
            {
                logo.Save(newLogo, ImageFormat.Png);
            }
            using (Ui ui = new Ui())
            {
                ui.When<ProjectSetupForm>(d =>
                {
                    // In edit mode, name and type are locked, and the logo source starts at the
                    // current logo's full path.
                    Assert.False(Ui.Get<TextBox>(d, "textBoxProjectName").Enabled);
                    Assert.False(Ui.Get<ComboBox>(d, "comboBoxProjectType").Enabled);
                    Assert.Equal(project.Directory + @"\Logo\logo.png", d.ProjectData.LogoFileNameSource);
                    ChooseContact(ui, Ui.Get<ChooseContactUC>(d, "chooseContactUCSupplier"), "New Supplier AS");
                    // A source outside the project folder is expected to be copied into the Logo
                    // folder on OK, with only its file name stored.
                    d.ProjectData.LogoFileNameSource = newLogo;
                    Ui.Click(d, "buttonOk_Click");
                });
                Ui.Click(panel, "buttonEditProject_Click");
            }
            // The chosen supplier replaces the old one, the unset customer stays null, and the
            // optional contact is kept.
            Assert.Equal("New Supplier AS", project.Supplier.Company);
            Assert.Null(project.Customer);
            Assert.Equal("Expert AS", project.OptionalContact.Company);
            Assert.Equal(Path.GetFileName(newLogo), project.Logo);
            Assert.True(File.Exists(project.Directory + @"\Logo\" + project.Logo));
            Assert.Equal("New Supplier AS", ContactFields(panel, "chooseContactUCSupplier")[0].Text);
            // The panel shows the edited project afterwards: width 30 proves the new logo is
            // displayed.
            Assert.Equal(30, Ui.Get<PictureBox>(panel, "pictureBoxLogo").Image.Width);
            File.Delete(newLogo);
        }
    }
}
