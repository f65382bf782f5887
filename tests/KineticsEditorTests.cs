/*
 * Drives the Kinetics Editor as a user would: each test starts the program, opens the editor from
 * the main window's button and reads or sets its controls by name through TestHelper. Edit and
 * FillProcedure build a two-stage procedure, while SaveAs and OpenFile set H.FileName before
 * clicking the file buttons. The assertions check stage durations, the marks on invalid rows, when
 * Save and Save As are enabled, and the binary layout of a written .ksp file. Every test gets its
 * own temporary folder, which teardown deletes with all the files in it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Global;
using NUnit.Framework;
using H = Q6000.Tests.TestHelper;

namespace Q6000.Tests
{
    /// <summary>
    /// Windows Forms controls must be created and used on a single-threaded apartment thread, so
    /// the fixture asks NUnit for one.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class KineticsEditorTests
    {
        frmKineticsEditor editor;
        DataGridView stages;
        DataGridView waves;
        string folder;

        [SetUp]
        public void Open()
        {
            // The GUID suffix gives each test a folder of its own, so files written by one test
            // are never seen by another.
            folder = Path.Combine(Path.GetTempPath(), "q6000-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Runs before every test, so each test begins from a newly started program and its
            // main window.
            H.StartProgram();
        }

        [TearDown]
        public void Close()
        {
            H.StopProgram();
            // Deleting recursively removes every .ksp file the test wrote.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Opens a new editor each time it is called; tests call it again after saving to see what
        /// a fresh editor shows, and the fields then point at the newest editor and its grids.
        /// </summary>
        void OpenEditor()
        {
            editor = H.Open<frmKineticsEditor>("btnKineticsEditor");
            stages = H.Get<DataGridView>(editor, "gridProcedure");
            waves = H.Get<DataGridView>(editor, "gridWave");
        }

        bool Enabled(string button)
        {
            return H.Get<Button>(editor, button).Enabled;
        }

        /// <summary>Edits one cell as a user does: click into it, type, leave the edit.</summary>
        void Edit(DataGridView grid, int row, int column, string value)
        {
            // Setting CurrentCell chooses the cell BeginEdit will edit; it does not raise
            // CellClick, so for the stage grid the editor's click handler is called by hand, as a
            // real click would.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            if (grid == stages)
            {
                H.Call(editor, "gridProcedure_CellClick", grid, new DataGridViewCellEventArgs(column, row));
            }
            // EditingControl exists only between BeginEdit and EndEdit; EndEdit commits the typed
            // text and runs the grid's validation, and DoEvents lets queued messages run before
            // the test asserts.
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>New procedure "Rate" with stages 10 x 6 and 30 x 2, waves 340 and 500.</summary>
        void FillProcedure()
        {
            // Expected durations are interval times repetitions: 10 x 6 = 60 and 30 x 2 = 60; the
            // second stage row only exists after Stage Add.
            H.Click(editor, "btnNew_Procedure");
            H.Type(editor, "txtName", "Rate");
            H.Type(editor, "txtDescription", "two stages");
            Edit(stages, 0, 1, "10");
            Edit(stages, 0, 2, "6");
            H.Click(editor, "btnStage_Add");
            Edit(stages, 1, 1, "30");
            Edit(stages, 1, 2, "2");
            Edit(waves, 0, 0, "340");
            Edit(waves, 0, 1, "500");
        }

        string SaveAs(string fileName)
        {
            // SaveAs returns txtFullPath, which shows the path actually written, so a name without
            // .ksp comes back with it added.
            H.FileName = Path.Combine(folder, fileName);
            H.Click(editor, "btnSaveAs");
            return H.Get<TextBox>(editor, "txtFullPath").Text;
        }

        void OpenFile(string path)
        {
            H.FileName = path;
            H.Click(editor, "btnOpen");
        }

        [Test]
        public void OpensEmptyWithSaveOff_OrShowsTheCurrentProcedure()
        {
            // A fresh editor with no current procedure shows empty fields, and both save buttons
            // stay off because an empty procedure is not valid.
            OpenEditor();
            Assert.AreEqual("Kinetics Editor" + Variables.strTestMode, editor.Text);
            Assert.AreEqual(Variables.icon, editor.Icon);
            Assert.AreEqual("", H.Get<TextBox>(editor, "txtName").Text);
            Assert.IsFalse(Enabled("btnSave"));
            Assert.IsFalse(Enabled("btnSaveAs"));

            Kinetics_Procedure current = new Kinetics_Procedure();
            current.name = "Current";
            current.description = "";
            current.method.Add(new Kinetics_Method { interval = 5, repeatation = 4 });
            current.wavelength.Add(405);
            // The editor is expected to show Variables.kineticsProcedure when it opens; its one
            // stage of 5 x 4 gives the duration 20 checked below.
            Variables.kineticsProcedure = current;
            Variables.kspPath_Current = "current.ksp";
            OpenEditor();
            Assert.AreEqual("Current", H.Get<TextBox>(editor, "txtName").Text);
            Assert.AreEqual(20, stages.Rows[0].Cells[3].Value);
            Assert.AreEqual(405, waves.Rows[0].Cells[0].Value);
            Assert.IsTrue(Enabled("btnSaveAs"));
            // Save As is on because the procedure is valid, but Save is off because nothing has
            // been changed since it was shown.
            Assert.IsFalse(Enabled("btnSave"));
        }

        [Test]
        public void NewProcedureHasOneEmptyStageAndIsInvalid()
        {
            OpenEditor();
            H.Type(editor, "txtName", "old");
            H.Click(editor, "btnNew_Procedure");
            Assert.AreEqual("", H.Get<TextBox>(editor, "txtName").Text);
            // A new procedure has exactly one stage, numbered 1, with interval and repetitions
            // blank, so it is invalid and neither save button is enabled.
            Assert.AreEqual(1, stages.Rows.Count);
            Assert.AreEqual(1, stages.Rows[0].Cells[0].Value);
            Assert.IsFalse(Enabled("btnSave"));
            Assert.IsFalse(Enabled("btnSaveAs"));
        }

        [Test]
        public void StagesGiveDurationsAndBlankMarksTheRow()
        {
            OpenEditor();
            FillProcedure();
            Assert.AreEqual(60, stages.Rows[0].Cells[3].Value);
            Assert.AreEqual(60, stages.Rows[1].Cells[3].Value);
            // Compared as text because the number cell can hold either an int or a marked string
            // such as "2 ( ! )".
            Assert.AreEqual("2", stages.Rows[1].Cells[0].Value.ToString());
            Assert.IsTrue(Enabled("btnSave"));
            Assert.IsTrue(Enabled("btnSaveAs"));

            // Blanking the repetitions of stage 2 marks its number with "( ! )" and makes the
            // whole procedure invalid.
            Edit(stages, 1, 2, "");
            Assert.AreEqual("2 ( ! )", stages.Rows[1].Cells[0].Value);
            Assert.IsFalse(Enabled("btnSave"));
            Assert.IsFalse(Enabled("btnSaveAs"));

            // Removing the marked stage leaves stage 1 alone, which is valid, so Save As comes
            // back on.
            stages.CurrentCell = stages.Rows[1].Cells[1];
            H.Click(editor, "btnStage_Remove");
            Assert.AreEqual(1, stages.Rows.Count);
            Assert.IsTrue(Enabled("btnSaveAs"));
        }

        [Test]
        public void ANumberTooLargeMarksTheRow()
        {
            OpenEditor();
            FillProcedure();
            // 99999999999 is larger than int.MaxValue (2147483647), so it cannot be stored as an
            // interval and row 1 is marked.
            Edit(stages, 0, 1, "99999999999");
            Assert.AreEqual("1 ( ! )", stages.Rows[0].Cells[0].Value);
            Assert.IsFalse(Enabled("btnSaveAs"));
        }

        [Test]
        public void ZeroPutsThePreviousValueBack_AndANewStageIsInvalid()
        {
            OpenEditor();
            FillProcedure();
            // Zero is refused without a mark: the previous interval 10 is put back and the
            // procedure stays valid.
            Edit(stages, 0, 1, "0");
            Assert.AreEqual("10", stages.Rows[0].Cells[1].Value.ToString());
            Assert.IsTrue(Enabled("btnSaveAs"));

            // Stage Add appends a blank stage numbered 3, which makes the procedure invalid again.
            H.Click(editor, "btnStage_Add");
            Assert.AreEqual(3, stages.Rows[2].Cells[0].Value);
            Assert.IsFalse(Enabled("btnSaveAs"));
            Assert.IsFalse(Enabled("btnSave"));
        }

        [Test]
        public void WavelengthOutOfRangeOrRepeatedIsRefused()
        {
            OpenEditor();
            FillProcedure();
            // Wave window is 200 to 1000 nm, so 199 is rejected: the cell is cleared and a message
            // names the wave by its one-based column, "wave (3)". Messages are recorded as
            // caption|text.
            Edit(waves, 0, 2, (Variables.myWindow.MinWave - 1).ToString());
            Assert.AreEqual("", waves.Rows[0].Cells[2].Value);
            StringAssert.StartsWith("Invaild wave data!|The wave (3) value should be between 200 and 1000.", H.Messages[0]);

            // 1000 equals MaxWave and is accepted, so the upper bound is inclusive; 340 is already
            // in column 0, so the duplicate is refused and 1000 stays.
            Edit(waves, 0, 2, Variables.myWindow.MaxWave.ToString());
            Assert.AreEqual("1000", waves.Rows[0].Cells[2].Value);
            Edit(waves, 0, 2, "340");
            Assert.AreEqual("1000", waves.Rows[0].Cells[2].Value);
            StringAssert.StartsWith("Invaild wave data!|The wave (3) value is already exist.", H.Messages[1]);
            // Exactly two messages: the accepted 1000 raised none.
            Assert.AreEqual(2, H.Messages.Count);
        }

        [Test]
        public void TimeUnitChangesHeadersAndStoredUnit()
        {
            OpenEditor();
            FillProcedure();
            // Index 1 is the Minute unit; the column headers follow it, and reopening the saved
            // file shows the unit was written and read back.
            H.Get<ComboBox>(editor, "cboTimeUnits").SelectedIndex = 1;
            Assert.AreEqual("Interval (Minutes)", stages.Columns[1].HeaderText);
            Assert.AreEqual("Duration (Minutes)", stages.Columns[3].HeaderText);
            string path = SaveAs("minutes.ksp");

            OpenEditor();
            OpenFile(path);
            Assert.AreEqual("Minute", H.Get<ComboBox>(editor, "cboTimeUnits").Text);
            Assert.AreEqual("Interval (Minutes)", stages.Columns[1].HeaderText);
        }

        [Test]
        public void SaveAsWritesTheFileWithKspAdded()
        {
            OpenEditor();
            FillProcedure();
            // "rate" has no extension, so the file is written as rate.ksp and Variables.kspPath is
            // set to that path.
            string path = SaveAs("rate");
            Assert.AreEqual(Path.Combine(folder, "rate.ksp"), path);
            Assert.AreEqual(path, Variables.kspPath);
            // Right after saving nothing has changed, so Save is off while Save As stays on.
            Assert.IsFalse(Enabled("btnSave"));
            Assert.IsTrue(Enabled("btnSaveAs"));
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                // Expected layout: an Int32 1, then name, description and the unit's name as
                // length-prefixed strings, then the stage count followed by interval and
                // repetitions per stage, then the wave count followed by each wavelength; only the
                // two filled waves are written.
                Assert.AreEqual(1, reader.ReadInt32());
                Assert.AreEqual("Rate", reader.ReadString());
                Assert.AreEqual("two stages", reader.ReadString());
                Assert.AreEqual("Second", reader.ReadString());
                Assert.AreEqual(2, reader.ReadInt32());
                Assert.AreEqual(new[] { 10, 6, 30, 2 }, new[] { reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32() });
                Assert.AreEqual(2, reader.ReadInt32());
                Assert.AreEqual(new[] { 340, 500 }, new[] { reader.ReadInt32(), reader.ReadInt32() });
            }
        }

        [Test]
        public void SaveRewritesTheOpenedFileOnlyWhenChanged()
        {
            OpenEditor();
            FillProcedure();
            string path = SaveAs("rate.ksp");

            OpenEditor();
            OpenFile(path);
            // The file is deleted so that a rewrite would show as a new file; btnSave_Click is
            // called directly because Save is disabled for an unchanged procedure.
            File.Delete(path);
            H.Call(editor, "btnSave_Click", editor, EventArgs.Empty);
            Assert.IsFalse(File.Exists(path), "unchanged procedure written");

            // Changing the name enables Save, which rewrites the opened path, as reopening it
            // shows.
            H.Type(editor, "txtName", "Rate 2");
            Assert.IsTrue(Enabled("btnSave"));
            H.Click(editor, "btnSave");
            OpenEditor();
            OpenFile(path);
            Assert.AreEqual("Rate 2", H.Get<TextBox>(editor, "txtName").Text);
        }

        [Test]
        public void ACancelledSaveAsKeepsTheOpenedFileAsTarget()
        {
            OpenEditor();
            FillProcedure();
            string path = SaveAs("rate.ksp");

            OpenEditor();
            OpenFile(path);
            // This Save As is expected to end without a file chosen; Variables.kspPath must still
            // name the opened file, so the later Save rewrites it.
            H.Click(editor, "btnSaveAs");
            Assert.AreEqual(path, Variables.kspPath);
            H.Type(editor, "txtName", "Rate 2");
            H.Click(editor, "btnSave");
            OpenEditor();
            OpenFile(path);
            Assert.AreEqual("Rate 2", H.Get<TextBox>(editor, "txtName").Text);
        }

        [Test]
        public void SaveWithNoPathGoesToSaveAs()
        {
            OpenEditor();
            FillProcedure();
            string path = Path.Combine(folder, "first.ksp");
            // With no path yet, Save behaves as Save As and writes to the chosen name.
            H.FileName = path;
            H.Click(editor, "btnSave");
            Assert.IsTrue(File.Exists(path));
            Assert.AreEqual(path, Variables.kspPath);
        }

        [Test]
        public void OpenShowsTheProcedureAsSaved()
        {
            OpenEditor();
            FillProcedure();
            string path = SaveAs("rate.ksp");

            OpenEditor();
            OpenFile(path);
            Assert.AreEqual(path, H.Get<TextBox>(editor, "txtFullPath").Text);
            Assert.AreEqual("Rate", H.Get<TextBox>(editor, "txtName").Text);
            Assert.AreEqual("two stages", H.Get<TextBox>(editor, "txtDescription").Text);
            Assert.AreEqual("Second", H.Get<ComboBox>(editor, "cboTimeUnits").Text);
            Assert.AreEqual(2, stages.Rows.Count);
            Assert.AreEqual(30, stages.Rows[1].Cells[1].Value);
            Assert.AreEqual(2, stages.Rows[1].Cells[2].Value);
            Assert.AreEqual(60, stages.Rows[1].Cells[3].Value);
            Assert.AreEqual(500, waves.Rows[0].Cells[1].Value);
            // The unused third wave cell holds an empty string rather than null.
            Assert.AreEqual("", waves.Rows[0].Cells[2].Value);
            Assert.IsTrue(Enabled("btnSaveAs"));
            Assert.IsFalse(Enabled("btnSave"));
        }

        [Test]
        public void OpenOfACutFileShowsWhatWasRead()
        {
            OpenEditor();
            FillProcedure();
            string path = SaveAs("rate.ksp");
            byte[] bytes = File.ReadAllBytes(path);
            // Cutting 4 bytes drops the last Int32, the wave 500; the editor is expected to show
            // everything read before the cut and leave the second wave blank.
            Array.Resize(ref bytes, bytes.Length - 4);
            File.WriteAllBytes(path, bytes);

            OpenEditor();
            OpenFile(path);
            Assert.AreEqual("Rate", H.Get<TextBox>(editor, "txtName").Text);
            Assert.AreEqual(2, stages.Rows.Count);
            Assert.AreEqual(340, waves.Rows[0].Cells[0].Value);
            Assert.AreEqual("", waves.Rows[0].Cells[1].Value);
        }

        [Test]
        public void ExitClosesTheEditor()
        {
            OpenEditor();
            // Exit closes the editor, which disposes it.
            H.Click(editor, "btnExit");
            Assert.IsTrue(editor.IsDisposed);
        }
    }
}
