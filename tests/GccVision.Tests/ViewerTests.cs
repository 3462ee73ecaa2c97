/*
 * End-to-end tests of the viewer. The first drives the main window through creating a project,
 * adding an inspection and modifying it, while Ui fills and confirms each setup dialog. Each When
 * is queued before the click that opens its dialog, because the assertions right after the click
 * expect the dialog already done. The second checks that settings are created with defaults when
 * missing, read back after saving, and cloned as an independent copy. It also checks that broken
 * or unwritable files give null or false instead of throwing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AlleVik.Contact;
using AlleVik.Inspection;
using AlleVik.ObviraEncryption;
using AlleVik.Project;
using GccVisionViewer;
using Xunit;

namespace GccVision.Tests
{
    public class ViewerTests
    {
        [Fact]
        public void MainWindow_CreatesAProjectAndAnInspection_AndModifiesIt()
        {
            // Unique names keep repeated runs from meeting leftovers of earlier ones.
            string name = Ui.Unique("P");
            string logo = Path.Combine(Path.GetTempPath(), Ui.Unique("logo") + ".png");
            // A tiny real PNG, so the logo can be copied into the project and loaded into the
            // panel's picture box.
            using (Bitmap b = new Bitmap(16, 8)) b.Save(logo, ImageFormat.Png);
            // German is chosen so that labels are checked against the German texts of
            // Translator.xml, such as "Neues Projekt".
            Initialization settings = new Initialization { LanguageCode = "de", Osd = new GccvOsd() };
            MainForm main = new MainForm(settings, Ui.Pool(), new Modules("0042", new uint[] { 2, 1 }));
            main.Show();
            Assert.Equal("Neues Projekt", Ui.Get<Button>(main, "buttonNewProject").Text);
            try
            {
                using (Ui ui = new Ui())
                {
                    ui.When<ProjectSetupForm>(d =>
                    {
                        // The types are expected in the order Well, WTG; index 1 picks WTG, which
                        // is asserted on the project later.
                        Assert.Equal(new[] { "Well", "WTG" }, new[] { Ui.Get<ComboBox>(d, "comboBoxProjectType").Items[0], Ui.Get<ComboBox>(d, "comboBoxProjectType").Items[1] });
                        Ui.Get<ComboBox>(d, "comboBoxProjectType").SelectedIndex = 1;
                        Ui.Get<TextBox>(d, "textBoxProjectName").Text = name;
                        ProjectTests.ChooseContact(ui, Ui.Get<ChooseContactUC>(d, "chooseContactUCSupplier"), "Supplier AS");
                        // The logo path is placed on the dialog's data directly rather than
                        // through a control.
                        d.ProjectData.LogoFileNameSource = logo;
                        Ui.Click(d, "buttonOk_Click");
                    });
                    Ui.Click(main, "buttonNewProject_Click");
                    GccvProject project = main.Project;
                    Assert.Equal(name, project.ProjectName);
                    Assert.Equal("WTG", project.Type);
                    Assert.True(Directory.Exists(project.Directory));
                    Assert.Equal(Path.GetFileName(logo), project.Logo);
                    // The path is joined with backslashes as the project uses them; under Mono on
                    // Linux this names a file beside the folder, which is why cleanup deletes by
                    // prefix.
                    Assert.True(File.Exists(project.Directory + @"\Logo\" + project.Logo));
                    ProjectInfoUC panel = Ui.Get<ProjectInfoUC>(main, "projectInfoUC");
                    Assert.Equal(name, Ui.Get<Label>(panel, "labelProjectNameNumber").Text);
                    Assert.Equal("Deutsch", Ui.Get<Label>(panel, "labelProjectLanguageValue").Text);
                    Assert.NotNull(Ui.Get<PictureBox>(panel, "pictureBoxLogo").Image);

                    ui.When<InspectionSetupForm>(d =>
                    {
                        Ui.Get<TextBox>(d, "textBoxObjectNumber").Text = "K-17";
                        Ui.Get<InspectionBaseDataSetupUC[]>(d, "inspectionBaseDataSetup")[0].Text = "Bergen";
                        Ui.Click(d, "buttonOk_Click");
                    });
                    Ui.Click(main, "buttonNewInspection_Click");
                    // Messages holds the texts of every message box Ui closed, so none may mention
                    // the inspection.
                    Assert.Empty(ui.Messages.FindAll(m => m.Contains("Inspektion")));
                    ListBox list = Ui.Get<ListBox>(main, "listBoxInspections");
                    // A list entry shows the inspection's number followed by its object number in
                    // brackets.
                    Assert.Equal("1 (K-17)", list.Items[0]);
                    Assert.Same(project.Inspections[0], project.LastCreatedInspection);
                    InspectionInfoList info = Ui.Get<InspectionInfoList>(main, "inspectionInfoList");
                    // A new inspection has no observations, and the first info field shows the
                    // first base-data text.
                    Assert.Equal("0", Ui.Get<Label>(info, "labelObservationCountValue").Text);
                    Assert.Equal("Bergen", Ui.Get<Label>(info, "labelInspectionInfoValue1").Text);

                    ui.When<InspectionSetupForm>(d =>
                    {
                        // The modify dialog must open filled with the saved values.
                        Assert.Equal("K-17", Ui.Get<TextBox>(d, "textBoxObjectNumber").Text);
                        Ui.Get<TextBox>(d, "textBoxObjectNumber").Text = "K-18";
                        Ui.Get<TextBox>(d, "textBoxRemarks").Text = "wet";
                        Ui.Click(d, "buttonOk_Click");
                    });
                    Ui.Click(main, "buttonModifyInspection_Click");
                    // Reading the file back proves the edit was saved, and that the untouched info
                    // field kept its value.
                    GccvInspection read = GccvInspection.FromFile(project.Inspections[0].FileName);
                    Assert.Equal("K-18", read.InspectionObject);
                    Assert.Equal("wet", read.Remarks);
                    Assert.Equal("Bergen", read.InfoField[0].Text);
                    Assert.Equal("1 (K-18)", list.Items[0]);
                }
            }
            finally
            {
                // Cleanup runs even when an assertion or a dialog action failed; Ui is disposed
                // before this point, so a failed action has already been thrown.
                main.Close();
                File.Delete(logo);
                Ui.DeleteAll(@"C:\WelmelioVisionProjects\" + name);
            }
        }

        [Fact]
        public void Settings_AreWrittenWithDefaultsWhenMissing_AndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Ui.Unique("ini") + ".xml");
            // The file does not exist yet, so defaults are returned and written out, as the check
            // on File.Exists confirms.
            Initialization defaults = Program.LoadSettings(file);
            Assert.Equal("en", defaults.LanguageCode);
            Assert.Equal("", defaults.VideoFolder);
            Assert.Equal(5, defaults.Osd.TextDisplayDurationSec);
            Assert.True(File.Exists(file));

            defaults.LanguageCode = "de";
            defaults.Osd.Header1 = "Plant";
            Assert.True(defaults.Save(file));
            Initialization read = Program.LoadSettings(file);
            Assert.Equal("de", read.LanguageCode);
            Assert.Equal("Plant", read.Osd.Header1);

            // Changing the clone must leave the original unchanged.
            Initialization copy = (Initialization)read.Clone();
            copy.LanguageCode = "en";
            Assert.Equal("de", read.LanguageCode);

            // Malformed XML makes FromFile return null rather than throw.
            File.WriteAllText(file, "<Initialization><broken>");
            Assert.Null(Initialization.FromFile(file));
            // Saving into a folder that does not exist reports false.
            Assert.False(read.Save(Path.Combine(Path.GetTempPath(), Ui.Unique("missing"), "x.xml")));
            File.Delete(file);
        }
    }
}
