/*
 * Tests the inspection setup dialog, the base-data list editor, the inspection info panel, and the
 * GccvInspection, GccvObservation, measurement and settings types against real folders on disk.
 * The constructor gives each test a project with a unique name and type. Dispose deletes the
 * project folder and the per-type application-data folder, so files written by the dialogs do not
 * carry over to the next test. The fifteen info-field configurations are read from
 * InspectionBaseDataCfgs.xml next to the test assembly. Texts in German and English come from a
 * shared translator pool, so captions can be checked per language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlleVik.BhPM;
using AlleVik.Inspection;
using AlleVik.Observation;
using AlleVik.Project;
using Translator;
using Xunit;

namespace GccVision.Tests
{
    public class InspectionTests : IDisposable
    {
        /// <summary>
        /// Common application data root. Per-type data lives below it in a folder named Gccv
        /// followed by the project type, where the tests look for the list files.
        /// </summary>
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GccVision";
        private readonly TranslatorPool pool = Ui.Pool();
        /// <summary>
        /// Read from the output folder for each test instance. Other tests expect 15 entries here,
        /// with entry 2 a combo field backed by Operator.txt.
        /// </summary>
        private readonly InspectionBaseDataCfgs cfgs = InspectionBaseDataCfgs.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InspectionBaseDataCfgs.xml"));
        private readonly GccvProject project;

        public InspectionTests()
        {
            // Unique name and type, so no earlier run's folders exist under them. The dialogs
            // refuse existing folders.
            string name = Ui.Unique("P");
            project = new GccvProject { ProjectName = name, ProjectNumber = "42", Type = Ui.Unique("T"), Directory = @"C:\WelmelioVisionProjects\" + name };
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, pass or fail, so both the project tree and the
            // type's data folder are removed every time.
            Ui.DeleteAll(project.Directory);
            Ui.DeleteAll(AppData + @"\Gccv" + project.Type);
        }

        private static InspectionBaseDataSetupUC[] Fields(InspectionSetupForm Form)
        {
            return Ui.Get<InspectionBaseDataSetupUC[]>(Form, "inspectionBaseDataSetup");
        }

        /// <summary>
        /// Builds an inspection with fifteen info fields. Field f gets header "H" plus f and text
        /// Prefix plus f, so prefix "b" gives "b7" at index 7, which later assertions look for.
        /// Remarks start empty, not null.
        /// </summary>
        private static GccvInspection Inspection(int Number, string Prefix)
        {
            GccvInspection i = new GccvInspection { Name = Number.ToString(), Number = Number, InspectionObject = "K-" + Number, Remarks = "", InfoField = new List<GccvInspectionInfoField>() };
            for (int f = 0; f < 15; f++)
            {
                i.InfoField.Add(new GccvInspectionInfoField(f, "H" + f, Prefix + f));
            }
            return i;
        }

        [Fact]
        public void NewInspection_NumbersAfterTheLastCreated_AndTakesTheDialogFields()
        {
            // Create mode with index -1 and no inspections yet: the number starts at 1, and the
            // captions come from the English configuration.
            InspectionSetupForm first = new InspectionSetupForm(project, cfgs, InspectionSetupFornAccessType.Create, -1, pool, "en");
            Assert.Equal(1, first.Inspection.Number);
            Assert.Equal("Insp. no. 1", Ui.Get<Label>(first, "labelInspectionNumber").Text);
            Assert.Equal(project.ProjectName + " (42)", Ui.Get<Label>(first, "labelProjectNameNumber").Text);
            Assert.Equal("Operator", Fields(first)[2].Caption);

            // The last created inspection has number 4.
            project.Inspections.Add(Inspection(4, "last"));
            project.LastCreatedInspection = project.Inspections[0];
            // The new inspection is numbered one past it, 5, and its info texts are taken over
            // from it, so field 3 shows "last3".
            InspectionSetupForm form = new InspectionSetupForm(project, cfgs, InspectionSetupFornAccessType.Create, 0, pool, "de");
            Assert.Equal(5, form.Inspection.Number);
            Assert.Equal("last3", Fields(form)[3].Text);
            // The captions are translated again from the configuration.
            Assert.Equal("Betreiber", Fields(form)[2].Caption);

            // The object number has surrounding spaces; the stored value is expected trimmed to
            // "K-5".
            Ui.Get<TextBox>(form, "textBoxObjectNumber").Text = " K-5 ";
            Fields(form)[0].Text = "Oslo";
            Ui.Get<TextBox>(form, "textBoxRemarks").Text = "dry";
            // OK fills the inspection from the dialog and closes with DialogResult.OK.
            Ui.Click(form, "buttonOk_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            GccvInspection i = form.Inspection;
            Assert.Equal("5", i.Name);
            Assert.Equal("K-5", i.InspectionObject);
            Assert.Equal("dry", i.Remarks);
            // Folder and file name are both built from the project directory and the inspection
            // name: the Inspections subfolder named 5, and 5.gccvinsp inside it.
            Assert.Equal(project.Directory + @"\Inspections\5", i.Directory);
            Assert.Equal(project.Directory + @"\Inspections\5\5.gccvinsp", i.FileName);
            Assert.Equal(15, i.InfoField.Count);
            Assert.Equal("Oslo", i.InfoField[0].Text);
            // The header is the configured German caption, not the "H0" of the inspection the
            // texts came from.
            Assert.Equal("Ort", i.InfoField[0].Header);
            // Field indexes are kept 0 to 14 in order.
            Assert.Equal(14, i.InfoField[14].Index);
        }

        [Fact]
        public void InspectionDialog_RefusesAMissingObjectNumberAndAnExistingNumber_AndWarnsOnRemarks()
        {
            InspectionSetupForm form = new InspectionSetupForm(project, cfgs, InspectionSetupFornAccessType.Create, -1, pool, "en");
            using (Ui ui = new Ui())
            {
                form.Show();
                // OK with an empty object number is refused with exactly the one translated
                // message.
                Ui.Click(form, "buttonOk_Click");
                Assert.Equal(new[] { pool.GetString("en", "GccvInspection", "ObjectNumberRequired") }, ui.Messages);

                // Creating the folder for number 1 beforehand marks that number as taken. The
                // dialog must then refuse with its own message and stay open.
                Directory.CreateDirectory(project.Directory + @"\Inspections\1");
                Ui.Get<TextBox>(form, "textBoxObjectNumber").Text = "K-1";
                ui.Messages.Clear();
                Ui.Click(form, "buttonOk_Click");
                Assert.Equal(new[] { pool.GetString("en", "GccvInspection", "InspectionNumberAlreadyExists") }, ui.Messages);
                Assert.Equal(DialogResult.None, form.DialogResult);

                Label maxRow = Ui.Get<Label>(form, "labelRemarksWarningMaxRow");
                Label rowLength = Ui.Get<Label>(form, "labelRemarksWarningRowLength");
                TextBox remarks = Ui.Get<TextBox>(form, "textBoxRemarks");
                // Two lines show no warning. A third line shows the row warning. A single
                // 200-character line shows only the length warning, so each check is independent
                // of the other.
                remarks.Text = "one" + Environment.NewLine + "two";
                Assert.False(maxRow.Visible);
                Assert.False(rowLength.Visible);
                remarks.Text = "one" + Environment.NewLine + "two" + Environment.NewLine + "three";
                Assert.True(maxRow.Visible);
                remarks.Text = new string('W', 200);
                Assert.False(maxRow.Visible);
                Assert.True(rowLength.Visible);
            }
            form.Close();
        }

        [Fact]
        public void ModifyInspection_StartsFromTheExistingFields()
        {
            project.Inspections.Add(Inspection(1, "a"));
            project.Inspections.Add(Inspection(2, "b"));
            project.Inspections[1].Remarks = "old";
            // Modify mode with index 1 loads the second inspection, so its number, object, info
            // texts and remarks fill the dialog.
            InspectionSetupForm form = new InspectionSetupForm(project, cfgs, InspectionSetupFornAccessType.Modify, 1, pool, "en");
            Assert.Equal(2, form.Inspection.Number);
            Assert.Equal("K-2", Ui.Get<TextBox>(form, "textBoxObjectNumber").Text);
            Assert.Equal("b7", Fields(form)[7].Text);
            Assert.Equal("old", Ui.Get<TextBox>(form, "textBoxRemarks").Text);

            // Its own folder is no refusal when modifying.
            Directory.CreateDirectory(project.Directory + @"\Inspections\2");
            // Only the object number changes; the info texts must pass through unchanged.
            Ui.Get<TextBox>(form, "textBoxObjectNumber").Text = "K-2b";
            Ui.Click(form, "buttonOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("K-2b", form.Inspection.InspectionObject);
            Assert.Equal("b7", form.Inspection.InfoField[7].Text);
        }

        [Fact]
        public void ListEditor_SavesTrimmedLines_AndTheDropDownShowsThem()
        {
            InspectionSetupForm form = new InspectionSetupForm(project, cfgs, InspectionSetupFornAccessType.Create, -1, pool, "en");
            // The operator list file for this type and language is expected to exist once the form
            // is shown.
            string operatorFile = AppData + @"\Gccv" + project.Type + @"\InspectionData\en\Operator.txt";
            using (Ui ui = new Ui())
            {
                form.Show();
                Assert.True(File.Exists(operatorFile));
                // Set up before the Edit click below; it handles the list editor dialog that click
                // opens. It checks for six list editors, the first bound to the operator file.
                ui.When<InspectionBaseDataListEditorForm>(d =>
                {
                    FlowLayoutPanel lists = Ui.Get<FlowLayoutPanel>(d, "flowLayoutPanel1");
                    Assert.Equal(6, lists.Controls.Count);
                    InspectionBaseDataListEditorUC operators = (InspectionBaseDataListEditorUC)lists.Controls[0];
                    Assert.Equal(operatorFile, operators.FileName);
                    // Lines with spaces around them plus an empty line. After saving, the file
                    // holds exactly the two trimmed names.
                    Ui.Get<TextBox>(operators, "textBoxListText").Text = "  Alice \r\n\r\n Bob ";
                    Ui.Click(d, "buttonOk_Click");
                    Assert.Equal(DialogResult.OK, d.DialogResult);
                });
                Ui.Click(form, "buttonEdit_Click");
            }
            Assert.Equal(new[] { "Alice", "Bob" }, File.ReadAllLines(operatorFile));
            // The operator combo in field 2 is refilled from the saved file after the editor
            // closes.
            ComboBox operatorBox = Ui.Get<ComboBox>(Fields(form)[2], "comboBoxText");
            Assert.Equal(new[] { "Alice", "Bob" }, operatorBox.Items.Cast<object>().Select(o => o.ToString()).ToArray());
            form.Close();

            // A drop-down given its file before it is shown lists each line once.
            InspectionBaseDataSetupUC field = new InspectionBaseDataSetupUC { ControlType = InspectionBaseDataType.LabelCombo, Text = "" };
            // The file is given before the control has a window. Showing the control must load the
            // two lines once, not twice.
            field.SetDataFile(operatorFile);
            Form host = new Form();
            host.Controls.Add(field);
            host.Show();
            Assert.Equal(2, Ui.Get<ComboBox>(field, "comboBoxText").Items.Count);
            host.Close();

            // A list that cannot be read is not offered for editing, and saving leaves it as it is.
            InspectionBaseDataListEditorUC editor = new InspectionBaseDataListEditorUC(operatorFile, "Operator");
            // Opening the file with FileShare.None keeps others from reading it while
            // RefreshListText runs. The editor must disable its text box, and SaveListText must
            // then return false and leave the file's two lines as they were.
            using (new FileStream(operatorFile, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                editor.RefreshListText();
            }
            Assert.False(Ui.Get<TextBox>(editor, "textBoxListText").Enabled);
            Assert.False(editor.SaveListText());
            Assert.Equal(new[] { "Alice", "Bob" }, File.ReadAllLines(operatorFile));
        }

        [Fact]
        public void CreateNew_WritesTheFolderTreeAndAFileThatReadsBack_AndRefusesBadNames()
        {
            // With this type, CreateNew also makes a measurements subfolder named after the type.
            // The loop below checks that name, including its trailing space.
            project.Type = "3D-BPM";
            // A blank name and a name with a character not allowed in paths are both refused.
            Assert.False(GccvInspection.CreateNew(project, new GccvInspection { Name = "  " }));
            Assert.False(GccvInspection.CreateNew(project, new GccvInspection { Name = "a:b" }));

            GccvInspection created = Inspection(1, "v");
            Assert.True(GccvInspection.CreateNew(project, created));
            // A second inspection with the same number is refused, because its folder now exists.
            Assert.False(GccvInspection.CreateNew(project, Inspection(1, "w")));

            string folder = @"C:\WelmelioVisionProjects\" + project.ProjectName + @"\Inspections\1";
            Assert.Equal(folder, created.Directory);
            foreach (string sub in new[] { "", @"\Video", @"\Picture", @"\PDF", @"\3D-BPM_Measurements " })
            {
                Assert.True(Directory.Exists(folder + sub), sub);
            }
            // CreateNew fills in the creating application's name.
            Assert.Equal("WELMELIO Vision", created.CreateWith);
            GccvInspection read = GccvInspection.FromFile(folder + @"\1.gccvinsp");
            Assert.Equal("K-1", read.InspectionObject);
            Assert.Equal("v14", read.InfoField[14].Text);
            // Reading back gives non-null, empty observation and measurement containers, so
            // callers need no null check.
            Assert.NotNull(read.Observations);
            Assert.NotNull(read.BhPM_3D_Measurements);
            // A missing file gives null rather than an exception.
            Assert.Null(GccvInspection.FromFile(folder + @"\missing.gccvinsp"));
        }

        [Fact]
        public void Save_WritesTheInspectionAtTheIndex_AndRefusesNoneOrAMissingOne()
        {
            GccvInspection created = Inspection(1, "v");
            Assert.True(GccvInspection.CreateNew(project, created));
            project.Inspections.Add(created);
            created.Remarks = "changed";
            // Save writes the inspection at the given list index to its FileName.
            Assert.True(GccvInspection.Save(project, 0));
            Assert.Equal("changed", GccvInspection.FromFile(created.FileName).Remarks);

            // Saving is refused for a negative index, an index past the end, a null entry, and an
            // inspection whose file lies in a folder that does not exist.
            Assert.False(GccvInspection.Save(project, -1));
            Assert.False(GccvInspection.Save(project, 1));
            project.Inspections.Add(null);
            Assert.False(GccvInspection.Save(project, 1));
            project.Inspections[1] = new GccvInspection { Directory = created.Directory, FileName = Path.Combine(Path.GetTempPath(), Ui.Unique("missing"), "x.gccvinsp") };
            Assert.False(GccvInspection.Save(project, 1));
        }

        [Fact]
        public void InspectionPanel_ShowsTheCountAndTheFifteenFields()
        {
            GccvInspection i = Inspection(3, "v");
            i.Observations = new GccvObservations { Observation = new List<GccvObservation> { new GccvObservation(), new GccvObservation(), new GccvObservation() } };
            // Captions are translated when the panel is built, here in German, before any
            // inspection is shown.
            InspectionInfoList panel = new InspectionInfoList(pool, "de");
            Assert.Equal("Beobachtungen", Ui.Get<Label>(panel, "labelObservationCount").Text);
            panel.ShowInspectionInfo(i);
            Assert.Equal("3", Ui.Get<Label>(panel, "labelObservationCountValue").Text);
            // Labels are numbered from 1: InfoField[0] shows in Header1/Value1, and InfoField[14]
            // in Value15.
            Assert.Equal("H0", Ui.Get<Label>(panel, "labelInspectionInfoHeader1").Text);
            Assert.Equal("v14", Ui.Get<Label>(panel, "labelInspectionInfoValue15").Text);
            // Clearing sets the value labels to empty text.
            panel.ClearInspectionInfo();
            Assert.Equal("", Ui.Get<Label>(panel, "labelInspectionInfoValue15").Text);
        }

        [Fact]
        public void ObservationCountByLevel_CountsTheExactLevel()
        {
            GccvInspection i = new GccvInspection();
            // With no Observations container, the count is 0 rather than an exception.
            Assert.Equal(0, i.GetObservationCountByLevel(1));
            i.Observations = new GccvObservations { Observation = new List<GccvObservation>() };
            // With levels 1, 2, 2 and 4, level 2 counts 2 and level 3 counts 0, so only exact
            // matches count, not levels at or above.
            foreach (int level in new[] { 1, 2, 2, 4 })
            {
                i.Observations.Observation.Add(new GccvObservation("1", "", "", "", "", "", 0, level, "", ""));
            }
            Assert.Equal(2, i.GetObservationCountByLevel(2));
            Assert.Equal(0, i.GetObservationCountByLevel(3));
        }

        [Fact]
        public void ObservationText_BreaksLinesPastTheOverlayWidth_AndCloneCopiesAll()
        {
            GccvObservation o = new GccvObservation("12.5", "Crack", "wide", "", "left", "v.avi", 3.5, 2, "a.jpg", "b.jpg", "7", "2026.12.14", "10:00:00");
            // The terms are joined with a trailing space each and the empty Term3 is skipped,
            // giving "Crack wide left ".
            Assert.Equal("Crack wide left ", o.GetText());

            string longTerm = new string('W', 80);
            o.Term2 = longTerm;
            o.Term3 = "gap";
            o.Term4 = "x";
            // An 80-character term does not fit in the overlay width, so breaks go before and
            // after it. The result is "Crack " on the first line, the long term plus a space on
            // the second, and "gap x " on the third.
            Assert.Equal("Crack " + Environment.NewLine + longTerm + " " + Environment.NewLine + "gap x ", o.GetText());

            // Clone returns a new object whose thirteen values all equal the original's.
            GccvObservation c = (GccvObservation)o.Clone();
            Assert.NotSame(o, c);
            Assert.Equal(new object[] { o.Depth, o.Term1, o.Term2, o.Term3, o.Term4, o.VideoFile, o.VideoTime, o.Level, o.PictureFile1, o.PictureFile2, o.Index, o.Date, o.Time },
                         new object[] { c.Depth, c.Term1, c.Term2, c.Term3, c.Term4, c.VideoFile, c.VideoTime, c.Level, c.PictureFile1, c.PictureFile2, c.Index, c.Date, c.Time });
        }

        [Fact]
        public void Measurement_FileNamesComeFromOneTimeStamp()
        {
            // A measurement with index 3; its file names are derived when it is constructed.
            ObviraBhPM_3D_Measurement m = new ObviraBhPM_3D_Measurement(2.5f, 3);
            // The prefix is 16 digits, and it starts with the measurement's date and time with
            // their separators removed, so the names and the stored timestamp agree.
            Assert.Matches("^[0-9]{16}$", m.FilePrefix);
            Assert.StartsWith(m.Date.Replace(".", "") + m.Time.Replace(":", ""), m.FilePrefix);
            // Each of the six file names is the shared prefix plus a fixed suffix.
            Assert.Equal(new[] { "_RawData.dat", "_Points.csv", "_Top.jpg", "_Absolute.jpg", "_North.jpg", "_East.jpg" },
                         new[] { m.RawDataFile, m.PointsCsvFile, m.ImageFileTopView, m.ImageFileSideViewAbsolute, m.ImageFileSideViewNorth, m.ImageFileSideViewEast }.Select(f => f.Substring(m.FilePrefix.Length)).ToArray());
            Assert.True(new[] { m.RawDataFile, m.PointsCsvFile, m.ImageFileTopView }.All(f => f.StartsWith(m.FilePrefix)));
            Assert.Equal(3, m.Index);
        }

        [Fact]
        public void Settings_OsdHeaderAndBaseDataFiles_ReadBackAndFailToNull()
        {
            // A unique temp file. The second save overwrites the first, so the header read back is
            // the later one.
            string file = Path.Combine(Path.GetTempPath(), Ui.Unique("osd") + ".xml");
            Assert.True(new OsdHeaderCfg { Header1 = "Plant", Header2 = "Line 2" }.Save(file));
            Assert.True(new OsdHeaderCfg { Header1 = "Overwritten", Header2 = "" }.Save(file));
            Assert.Equal("Overwritten", OsdHeaderCfg.FromFile(file).Header1);
            // Saving into a folder that does not exist returns false. Content that is not XML
            // makes both FromFile methods return null.
            Assert.False(new OsdHeaderCfg().Save(Path.Combine(Path.GetTempPath(), Ui.Unique("missing"), "x.xml")));
            File.WriteAllText(file, "not xml");
            Assert.Null(OsdHeaderCfg.FromFile(file));
            Assert.Null(InspectionBaseDataCfgs.FromFile(file));
            File.Delete(file);

            // The configuration from the output folder defines fifteen fields; entry 2 is a combo
            // fed from Operator.txt.
            Assert.Equal(15, cfgs.Cfgs.Count);
            Assert.Equal(InspectionBaseDataType.LabelCombo, cfgs.Cfgs[2].Typ);
            Assert.Equal("Operator.txt", cfgs.Cfgs[2].DataFile);
        }
    }
}
