/*
 * Edits a timed measurement procedure on screen and keeps the Save and Save As buttons in step
 * with two flags: m_isModified, which Procedure_isModified works out by comparing the controls
 * with m_kProcedure_Edit, and m_isValided, which is cleared whenever any stage cell in columns 1
 * to 3 is null, blank or "0". Opening a file runs Deserialize into m_kProcedure_Edit and then
 * Procedure_Show copies it into the text boxes and both grids. Saving goes the other way: the
 * controls are read into a new procedure, wrapped in a one-entry dictionary under key 1, and
 * written by Serialize. Each grid's CellValidating handler stores the cell's prior value in
 * m_cell_Value so that the matching CellValidated handler can put it back when the new entry is
 * rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Q6000
{
    public partial class frmKineticsEditor : Form
    {

        /// <summary>
        /// True when the controls differ from m_kProcedure_Edit; each handler refreshes it from
        /// Procedure_isModified and then sets btnSave.Enabled to m_isModified &amp;&amp;
        /// m_isValided.
        /// </summary>
        bool m_isModified;
        /// <summary>
        /// False while any stage cell holds null, blank or "0"; Save As is enabled only when this
        /// is true.
        /// </summary>
        bool m_isValided = true;
        /// <summary>
        /// The procedure the screen was loaded from, either the shared global one or the last file
        /// read; Procedure_isModified compares the controls against it.
        /// </summary>
        Global.Kinetics_Procedure m_kProcedure_Edit = new Global.Kinetics_Procedure();
        /// <summary>
        /// Holds a cell's value from before an edit; CellValidating sets it and CellValidated
        /// writes it back when the new value is rejected.
        /// </summary>
        string m_cell_Value = string.Empty;


        /// <summary>
        /// Builds the controls, appends Global.Variables.strTestMode to the title, records this
        /// class name in the shared globals and applies the shared icon.
        /// </summary>
        public frmKineticsEditor()
        {
            InitializeComponent();
            // The six wavelengths live in one fixed row; Mono keeps no values written in code to
            // a grid's new-row line.
            gridWave.AllowUserToAddRows = false;
            gridWave.Rows.Add();
            this.Text = this.Text + Global.Variables.strTestMode;
            Global.Variables.nameCurrentClass = this.GetType().Name;
            this.Icon = Global.Variables.icon;
        }


        #region Event
        #region Event Handler
        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKineticsEditor_Load(object sender, EventArgs e)
        {
            // Records the running method's name in the shared global, as most handlers below do on
            // entry.
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            gridProcedure.Font = new System.Drawing.Font("Arial", 9);
            gridWave.Font = new System.Drawing.Font("Arial", 9);

            btnSaveAs.Enabled = false;
            // When a current procedure path is set, the shared global procedure becomes the one
            // edited and is shown at once.
            if (Global.Variables.kspPath_Current != string.Empty)
            {
                m_kProcedure_Edit = Global.Variables.kineticsProcedure;
                Procedure_Show();
                btnSaveAs.Enabled = true;
            }
            // Save is disabled after Procedure_Show, so an enable made by the change handlers it
            // raises does not survive.
            btnSave.Enabled = false;

            // Both flags are reset last, because the change handlers raised while filling the
            // controls may have set them.
            m_isModified = false;
            m_isValided = true;
        }


        /// <summary>
        /// PushButton 'EXIT' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the form without checking m_isModified.
            this.Close();
        }


        /// <summary>
        /// Procedure New
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Procedure_Click(object sender, EventArgs e)
        {
            // The blank procedure becomes the comparison base for Procedure_isModified.
            m_kProcedure_Edit = new Global.Kinetics_Procedure();

            btnSave.Enabled = false;

            // The single empty stage added below has no interval or count yet, so the procedure
            // starts out invalid.
            m_isValided = false;

            // When the text really changes, these assignments raise the TextChanged handlers,
            // which recompute both buttons with m_isValided now false.
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;

            // Rows are removed one at a time from the front until the grid is empty.
            while (gridProcedure.Rows.Count > 0)
            {
                gridProcedure.Rows.RemoveAt(0);
            }
            gridProcedure.Rows.Add();

            // The new single stage is numbered 1 in the Stage column.
            gridProcedure.Rows[0].Cells[0].Value = 1;
            // Blanks all six wavelength cells of the grid's single row.
            for (int i = 0; i < 6; i++)
            {
                gridWave.Rows[0].Cells[i].Value = string.Empty;
            }

            txtName.Select();
        }


        /// <summary>
        /// PushButton 'SAVE' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // With no target path yet, saving is handed over to Save As, which asks for a file
            // name.
            if (Global.Variables.kspPath == string.Empty)
            {
                btnSaveAs_Click(sender, e);
                return;
            }

            // Nothing is written when the controls still match m_kProcedure_Edit.
            m_isModified = Procedure_isModified();
            if (!m_isModified)
            {
                return;
            }
            string path = Global.Variables.kspPath;

            Global.Kinetics_Procedure t_kProcedure_Temp = new Global.Kinetics_Procedure();
            t_kProcedure_Temp.name = txtName.Text.Trim();
            t_kProcedure_Temp.description = txtDescription.Text;
            // Seconds are the default; only the exact combo text "Minute" switches the unit.
            t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Second;
            if (cboTimeUnits.Text == "Second")
            {
                t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Second;
            }
            else if (cboTimeUnits.Text == "Minute")
            {
                t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Minute;
            }

            Global.Kinetics_Method t_kMethod = new Global.Kinetics_Method();
            t_kProcedure_Temp.method = new List<Global.Kinetics_Method>();
            // Every grid row becomes one stage, in grid order, with interval from column 1 and
            // repeat count from column 2; Convert.ToInt32 turns a null cell into 0.
            t_kProcedure_Temp.stages = gridProcedure.Rows.Count;
            for (int i = 0; i < t_kProcedure_Temp.stages; i++)
            {
                t_kMethod.interval = Convert.ToInt32(gridProcedure.Rows[i].Cells[1].Value);
                t_kMethod.repeatation = Convert.ToInt32(gridProcedure.Rows[i].Cells[2].Value);
                t_kProcedure_Temp.method.Add(t_kMethod);
            }

            t_kProcedure_Temp.wavelength = new List<int>();
            // Only non-blank wavelength cells with a value above zero are kept, in column order,
            // and waves counts them; for example cells 340, blank, 0, 500 give the list 340, 500
            // and waves 2.
            for (int i = 0; i < 6; i++)
            {
                string t_cellText = string.Empty;
                if (gridWave.Rows[0].Cells[i].Value != null && gridWave.Rows[0].Cells[i].Value.ToString().Trim() != "")
                {
                    t_cellText = gridWave.Rows[0].Cells[i].Value.ToString();
                    if (Convert.ToInt32(t_cellText)>0)
                    {
                        t_kProcedure_Temp.waves = t_kProcedure_Temp.waves + 1;
                        t_kProcedure_Temp.wavelength.Add(Convert.ToInt32(t_cellText));
                    }
                }
            }

            // Any existing file is deleted before FileMode.Create writes it again.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            // Serialize reads the entry stored under dictionary.Count, so the single procedure
            // must sit under key 1.
            Dictionary<int, Global.Kinetics_Procedure> dictionaryKinetics = new Dictionary<int, Global.Kinetics_Procedure>();
            dictionaryKinetics.Add(1, t_kProcedure_Temp);

            FileStream fs = new FileStream(path, FileMode.Create);
            // Serialize closes its BinaryWriter, which also closes this stream.
            Serialize(dictionaryKinetics, fs);

            Global.Variables.kspPath = path;
            // When the saved file is the procedure currently in use elsewhere, the shared copy and
            // its modified flag are updated as well.
            if (Global.Variables.kspPath_Current == Global.Variables.kspPath)
            {
                Global.Variables.kineticsProcedure = t_kProcedure_Temp;
                Global.Variables.isModified_CKSP = m_isModified;
            }
            m_isModified = false;
        }


        /// <summary>
        /// PushButton 'SAVE AS' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // The default file's folder seeds the dialog; kspPath changes only when a file is
            // chosen, so a cancelled dialog leaves the Save target as it was.
            string t_defaultPath = "c:\\Spdat\\Procedure\\Classic\\myProcedure.ksp";
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.InitialDirectory = Path.GetDirectoryName(t_defaultPath);
            saveDlg.Title = "Save Kinetics File";
            saveDlg.Filter = "Kinetics Protocol (*.ksp)|*.ksp";
            // Suggests the procedure name as the file name, for example "Rate test" becomes "Rate
            // test.ksp".
            saveDlg.FileName = txtName.Text.Trim() + ".ksp";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                string path = saveDlg.FileName;
                // A name typed without an extension gets ".ksp" appended.
                if (Path.GetExtension(path) == string.Empty)
                {
                    path = path + ".ksp";
                }

                // Reads the controls into a new procedure the same way btnSave_Click does: stages
                // from every grid row, wavelengths from positive non-blank cells.
                Global.Kinetics_Procedure t_kProcedure_Temp = new Global.Kinetics_Procedure();
                t_kProcedure_Temp.name = txtName.Text.Trim();
                t_kProcedure_Temp.description = txtDescription.Text;
                t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Second;
                if (cboTimeUnits.Text == "Second")
                {
                    t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Second;
                }
                else if (cboTimeUnits.Text == "Minute")
                {
                    t_kProcedure_Temp.timeInterval = Microsoft.VisualBasic.DateInterval.Minute;
                }

                Global.Kinetics_Method t_kMethod = new Global.Kinetics_Method();
                t_kProcedure_Temp.method = new List<Global.Kinetics_Method>();
                t_kProcedure_Temp.stages = gridProcedure.Rows.Count;
                for (int i = 0; i < t_kProcedure_Temp.stages; i++)
                {
                    t_kMethod.interval = Convert.ToInt32(gridProcedure.Rows[i].Cells[1].Value);
                    t_kMethod.repeatation = Convert.ToInt32(gridProcedure.Rows[i].Cells[2].Value);
                    t_kProcedure_Temp.method.Add(t_kMethod);
                }

                t_kProcedure_Temp.wavelength = new List<int>();
                for (int i = 0; i < 6; i++)
                {
                    string t_cellText = string.Empty;
                    if (gridWave.Rows[0].Cells[i].Value != null && gridWave.Rows[0].Cells[i].Value.ToString().Trim() != "")
                    {
                        t_cellText = gridWave.Rows[0].Cells[i].Value.ToString();
                        if (Convert.ToInt32(t_cellText) > 0)
                        {
                            t_kProcedure_Temp.waves = t_kProcedure_Temp.waves + 1;
                            t_kProcedure_Temp.wavelength.Add(Convert.ToInt32(t_cellText));
                        }
                    }
                }

                Dictionary<int, Global.Kinetics_Procedure> dictionaryKinetics = new Dictionary<int, Global.Kinetics_Procedure>();
                dictionaryKinetics.Add(1, t_kProcedure_Temp);

                // FileMode.Create replaces any existing file; Serialize closes the stream when it
                // finishes.
                FileStream fs = new FileStream(path, FileMode.Create);
                Serialize(dictionaryKinetics, fs);


                // The file now matches the controls, so Save turns off and Save As follows the
                // validity flag.
                m_isModified = false;
                btnSave.Enabled = m_isModified && m_isValided;
                btnSaveAs.Enabled = m_isValided;

                // The chosen file becomes the target for later Save clicks and is shown in the
                // path box.
                Global.Variables.kspPath = path;
                txtFullPath.Text = Global.Variables.kspPath;
                // When the file saved is the one currently in use, the shared procedure is
                // replaced and flagged as changed.
                if (Global.Variables.kspPath_Current == Global.Variables.kspPath)
                {
                    Global.Variables.kineticsProcedure = t_kProcedure_Temp;
                    Global.Variables.isModified_CKSP = true;
                }
            }
        }


        /// <summary>
        /// PushButton 'STAGE ADD' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStage_Add_Click(object sender, EventArgs e)
        {
            // The new row's number is its position counted from 1; for example adding to a grid of
            // two rows puts 3 in the Stage column.
            gridProcedure.Rows.Add();

            int t_index = gridProcedure.Rows.Count - 1;
            gridProcedure.Rows[t_index].Cells[0].Value = t_index + 1;
            // Clears the stored previous value so a rejected first entry in the new row is put
            // back as blank.
            m_cell_Value = string.Empty;

            m_isModified = true;
            // The new row has no interval or count yet, so the procedure is invalid until both are
            // filled.
            m_isValided = false;

            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// PushButton 'STAGE REMOVE' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStage_Remove_Click(object sender, EventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Nothing to remove from an empty grid.
            if (gridProcedure.Rows.Count==0)
            {
                return;
            }
            int t_index = gridProcedure.CurrentRow.Index;
            if (t_index <0)
            {
                return;
            }
            gridProcedure.Rows.RemoveAt(t_index);

            // Renumbers the remaining stages from 1 so the Stage column has no gaps; removing
            // stage 2 of 3 turns the old 3 into 2.
            for (int i = 0; i < gridProcedure.Rows.Count; i++)
            {
                gridProcedure.Rows[i].Cells[0].Value = i + 1;
            }

            // Rechecks columns 1 to 3 of every row; the first null, blank or "0" clears the flag,
            // and setting i to the row count together with break leaves both loops. With no rows
            // left the flag keeps its earlier value.
            if (gridProcedure.Rows.Count>0)
            {
                m_isValided = true;
                for (int i = 0; i < gridProcedure.Rows.Count; i++)
                {
                    for (int j = 1; j < gridProcedure.ColumnCount; j++)
                    {
                        if (gridProcedure.Rows[i].Cells[j].Value == null || gridProcedure.Rows[i].Cells[j].Value.ToString() == "" || gridProcedure.Rows[i].Cells[j].Value.ToString() == "0")
                        {
                            m_isValided = false;
                            i = gridProcedure.Rows.Count;
                            break;
                        }
                    }
                }
            }

            m_isModified = Procedure_isModified();
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// PushButton 'OPEN' Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "Kinetics Protocol (*.ksp)|*.ksp";
            openDlg.Title = "Select a Kinetics File";
            openDlg.RestoreDirectory = true;
            openDlg.FilterIndex = 1;
            openDlg.InitialDirectory = "c:\\Spdat\\Procedure\\Classic\\";
            openDlg.DefaultExt = "ksp";
            if (openDlg.ShowDialog() == DialogResult.OK)
            {
                // Deserialize closes its BinaryReader, which also closes this stream.
                FileStream fs = new FileStream(openDlg.FileName, FileMode.Open);
                Deserialize(fs);
                // The opened file becomes the Save target and is the path Procedure_Show puts in
                // the path box.
                Global.Variables.kspPath = openDlg.FileName;
                Procedure_Show();

                // A freshly opened file counts as unchanged and valid, whatever the change
                // handlers raised by Procedure_Show set.
                m_isModified = false;
                m_isValided = true;
                btnSaveAs.Enabled = true;
            }
        }


        /// <summary>
        /// ComboBox 'Time Units' SelectedIndex Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTimeUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the header from the unit name, so "Second" gives "Interval (Seconds)" and
            // "Minute" gives "Duration (Minutes)".
            gridProcedure.Columns[1].HeaderText = "Interval (" + cboTimeUnits.Text + "s)";
            gridProcedure.Columns[3].HeaderText = "Duration (" + cboTimeUnits.Text + "s)";
        }


        /// <summary>
        /// ComboBox 'Time Units' Text Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTimeUnits_TextChanged(object sender, EventArgs e)
        {
            // Text that is not one of the two list items is replaced by the stored unit's name;
            // DateInterval.Second prints as "Second", which matches an item.
            if (cboTimeUnits.Items.IndexOf(cboTimeUnits.Text.Trim()) < 0)
            {
                cboTimeUnits.Text = m_kProcedure_Edit.timeInterval + "";
            }

            m_isModified = Procedure_isModified();
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// GridView 'Procedure' CellClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridProcedure_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Interval and Times columns (1 and 2) can be edited from the keyboard;
            // clicking any other column makes the grid read-only to the user.
            gridProcedure.EditMode = DataGridViewEditMode.EditProgrammatically;
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2)
            {
                gridProcedure.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }


        /// <summary>
        /// GridView 'Procedure' CellEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridProcedure_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The cell counts as filled when its value is not null, not blank and not "0".
            bool t_isFilled = false;
            if (gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "" && gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "0")
            {
                t_isFilled = true;
            }
            // Combined with AND, so entering a cell can only clear the flag, never set it;
            // CellValidated later rebuilds it from all rows.
            m_isValided = t_isFilled && m_isValided;
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// GridView 'Procedure' CellValidated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridProcedure_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // A null or "0" entry is replaced by the value the cell held before the edit, taken
            // from m_cell_Value.
            if (gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_cell_Value;
            }
            else if (gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "0")
            {
                gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_cell_Value;
            }
            else
            {
                try
                {
                    // The result is discarded; the call only tests whether the value is an
                    // integer.
                    Convert.ToInt32(gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // A valid number clears any warning mark from the Stage column.
                    gridProcedure.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
                }
                catch (Exception)
                {
                    // Text that is not a number, or a number beyond the Int32 range, marks the
                    // stage, for example "2 ( ! )" for the second row, and the cell keeps the text.
                    gridProcedure.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString() + " ( ! )";
                }
            }

            // Rebuilds the validity flag from scratch: columns 1 to 3 of every row must hold
            // something other than null, blank or "0", and the first failure ends both loops.
            if (gridProcedure.Rows.Count>0)
            {
                m_isValided = true;
                for (int i = 0; i < gridProcedure.Rows.Count; i++)
                {
                    for (int j = 1; j < gridProcedure.ColumnCount; j++)
                    {
                        if (gridProcedure.Rows[i].Cells[j].Value == null || gridProcedure.Rows[i].Cells[j].Value.ToString() == "" || gridProcedure.Rows[i].Cells[j].Value.ToString() == "0")
                        {
                            m_isValided = false;
                            i = gridProcedure.Rows.Count;
                            break;
                        }
                    }
                }
            }

            m_isModified = Procedure_isModified();
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// GridView 'Procedure' CellValidating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridProcedure_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // During CellValidating the cell's Value still holds the old value, not the text being
            // typed, so this stores the value from before the edit.
            if (gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
            {
                m_cell_Value = string.Empty;
                return;
            }
            m_cell_Value = gridProcedure.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }


        private void gridProcedure_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell, which has no value to work from.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The Stage and Duration cells are written below; Mono raises this event for every
            // write, even of an equal value, so they would call this handler without end.
            if (e.ColumnIndex != 1 && e.ColumnIndex != 2)
            {
                return;
            }

            // When the last click was outside columns 1 and 2, edit mode is programmatic and
            // changes come from code, so the duration is not recomputed.
            if (gridProcedure.EditMode == DataGridViewEditMode.EditProgrammatically)
            {
                return;
            }

            try
            {
                // Duration is interval times repeat count; for example an interval of 10 repeated
                // 6 times gives 60 in column 3.
                int t_interval = Convert.ToInt32(gridProcedure.Rows[e.RowIndex].Cells[1].Value);
                int t_repetation = Convert.ToInt32(gridProcedure.Rows[e.RowIndex].Cells[2].Value);
                gridProcedure.Rows[e.RowIndex].Cells[3].Value = (t_interval * t_repetation);
            }
            catch (Exception)
            {
                gridProcedure.Rows[e.RowIndex].Cells[3].Value = "0";
                gridProcedure.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString() + " ( ! )";
            }

        }


        /// <summary>
        /// GridView 'Wave' Cell Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWave_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            string t_message = string.Empty;
            int t_value = 0;
            try
            {
                // Convert.ToInt32 gives 0 for a null cell, while text that is not a number throws
                // and the catch below puts the previous value back.
                t_value = Convert.ToInt32(gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                // A cleared cell needs no range or duplicate check; only the buttons are
                // refreshed.
                if (gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() == "")
                {
                    m_isModified = Procedure_isModified();
                    btnSave.Enabled = m_isModified && m_isValided;
                    btnSaveAs.Enabled = m_isValided;
                    return;
                }

                // The value must lie between the instrument's MinWave and MaxWave inclusive;
                // outside that range a message names the column counted from 1 and the previous
                // value is put back.
                if (t_value < Global.Variables.myWindow.MinWave || t_value > Global.Variables.myWindow.MaxWave)
                {
                    t_message = "The wave (" + (e.ColumnIndex + 1).ToString() + ") value should be between ";
                    t_message = t_message + Global.Variables.myWindow.MinWave.ToString();
                    t_message = t_message + " and ";
                    t_message = t_message + Global.Variables.myWindow.MaxWave.ToString() + ".";
                    t_message = t_message + "\n\r\r";
                    t_message = t_message + "The previous value will be restored.";
                    MessageBox.Show(t_message, "Invaild wave data!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_cell_Value;
                }
                else
                {
                    // Compares the new value with the other five cells; the first one with the
                    // same number triggers a message and restores the previous value, for example
                    // 340 typed in column 3 while column 1 already holds 340.
                    for (int i = 0; i < 6; i++)
                    {
                        if (i != e.ColumnIndex)
                        {
                            if (gridWave.Rows[e.RowIndex].Cells[i].Value != null)
                            {
                                if (gridWave.Rows[e.RowIndex].Cells[i].Value.ToString().Trim() != "")
                                {
                                    if (t_value == Convert.ToInt32(gridWave.Rows[e.RowIndex].Cells[i].Value))
                                    {
                                        t_message = "The wave (" + (e.ColumnIndex + 1).ToString() + ") value is already exist.";
                                        t_message = t_message + "\n\r\r";
                                        t_message = t_message + "The previous value will be restored.";
                                        MessageBox.Show(t_message, "Invaild wave data!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_cell_Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                m_isModified = Procedure_isModified();
                btnSave.Enabled = m_isModified && m_isValided;
                btnSaveAs.Enabled = m_isValided;
            }
            catch (Exception)
            {
                // Any failure during checking puts the previous value back in the cell.
                gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = m_cell_Value;
            }
        }


        /// <summary>
        /// GridView 'Wave' Cell Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWave_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // An empty cell has a null Value, so ToString throws and the catch stores an empty
                // string instead.
                m_cell_Value = gridWave.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception)
            {
                m_cell_Value = string.Empty;
            }
        }


        /// <summary>
        /// TextBox 'Description' Text Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Refreshes the modified flag and both buttons after each change to the description.
            m_isModified = Procedure_isModified();
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }


        /// <summary>
        /// TextBox 'Name' Text Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Refreshes the modified flag and both buttons after each change to the name.
            m_isModified = Procedure_isModified();
            btnSave.Enabled = m_isModified && m_isValided;
            btnSaveAs.Enabled = m_isValided;
        }
        #endregion
        #endregion


        #region Method
        /// <summary>
        /// Procedure file isModified
        /// </summary>
        /// <returns></returns>
        private bool Procedure_isModified()
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Any difference in name, description, time unit text or number of stages reports a
            // change at once; the stage loop below relies on the counts matching to index method
            // by row.
            if (!(
                m_kProcedure_Edit.name == txtName.Text.Trim()
                && m_kProcedure_Edit.description == txtDescription.Text
                && m_kProcedure_Edit.timeInterval.ToString() == cboTimeUnits.Text
                && m_kProcedure_Edit.method.Count == gridProcedure.Rows.Count))
            {
                return true;
            }

            // Compares each row's interval and count as text with the stored numbers' text; a null
            // or blank cell counts as a change.
            for (int i = 0; i < gridProcedure.Rows.Count;i++)
            {
                if (gridProcedure.Rows[i].Cells[1].Value != null && gridProcedure.Rows[i].Cells[1].Value.ToString() != "")
                {
                    if (gridProcedure.Rows[i].Cells[1].Value.ToString() != m_kProcedure_Edit.method[i].interval.ToString())
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }

                if (gridProcedure.Rows[i].Cells[2].Value != null && gridProcedure.Rows[i].Cells[2].Value.ToString() != "")
                {
                    if (gridProcedure.Rows[i].Cells[2].Value.ToString() != m_kProcedure_Edit.method[i].repeatation.ToString())
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }

            // Gathers the non-blank wavelength cells into an ascending list by insertion; for
            // example 500, 340, 420 gives 340, 420, 500. The first cell is always appended as is.
            List<int> t_list = new List<int>();
            int t_i = 0;
            for (int i = 0; i < 6; i++)
            {
                if (gridWave.Rows[0].Cells[i].Value != null && gridWave.Rows[0].Cells[i].Value.ToString() != "")
                {
                    t_i = Convert.ToInt32(gridWave.Rows[0].Cells[i].Value);
                    if (i == 0)
                    {
                        t_list.Add(t_i);
                    }
                    else
                    {
                        bool t_inserted = false;
                        for (int j = 0; j < t_list.Count; j++)
                        {
                            if (t_i < t_list[j])
                            {
                                t_list.Insert(j, t_i);
                                t_inserted = true;
                                break;
                            }
                        }
                        if (!t_inserted)
                        {
                            t_list.Add(t_i);
                        }
                    }
                }
            }

            // A different number of wavelengths reports a change before any element is compared.
            if (t_list.Count != m_kProcedure_Edit.wavelength.Count)
            {
                return true;
            }

            // Compares the ascending list with an ascending copy of the stored wavelength list,
            // which is kept in column order, position by position.
            List<int> t_stored = new List<int>(m_kProcedure_Edit.wavelength);
            t_stored.Sort();
            for (int i = 0; i < t_list.Count;i++ )
            {
                if (t_list[i] != t_stored[i])
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Procedure file Show and Reset Static variables
        /// </summary>
        private void Procedure_Show()
        {
            Global.Variables.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Shows the shared path, then copies name, description and unit into the controls;
            // these assignments raise the controls' change handlers.
            txtFullPath.Text = Global.Variables.kspPath;
            txtName.Text = m_kProcedure_Edit.name;
            txtDescription.Text = m_kProcedure_Edit.description;
            cboTimeUnits.Text = m_kProcedure_Edit.timeInterval.ToString();

            // Sets the Interval and Duration headers to the unit, as
            // cboTimeUnits_SelectedIndexChanged does.
            gridProcedure.Columns[1].HeaderText = "Interval (" + cboTimeUnits.Text + "s)";
            gridProcedure.Columns[3].HeaderText = "Duration (" + cboTimeUnits.Text + "s)";

            int i_Interval = 0, i_Repetition = 0;
            // Empties the grid before adding one row per stored stage.
            while (gridProcedure.Rows.Count > 0)
            {
                gridProcedure.Rows.RemoveAt(0);
            }

            for (int i = 0; i < m_kProcedure_Edit.method.Count; i++)
            {
                gridProcedure.Rows.Add();
                gridProcedure.Rows[i].Cells[0].Value = (i + 1);

                i_Interval = m_kProcedure_Edit.method[i].interval;
                gridProcedure.Rows[i].Cells[1].Value = i_Interval;

                i_Repetition = m_kProcedure_Edit.method[i].repeatation;
                gridProcedure.Rows[i].Cells[2].Value = i_Repetition;

                // The duration is computed here rather than read from the file; for example
                // interval 30 repeated 4 times shows 120.
                gridProcedure.Rows[i].Cells[3].Value = (i_Repetition * i_Interval);
            }

            // Fills wavelength cells in stored order from the first column and blanks the rest, so
            // three stored values leave columns 4 to 6 empty.
            for (int i = 0; i < m_kProcedure_Edit.wavelength.Count; i++)
            {
                gridWave.Rows[0].Cells[i].Value = m_kProcedure_Edit.wavelength[i];
            }

            for (int i = m_kProcedure_Edit.wavelength.Count; i < 6; i++)
            {
                gridWave.Rows[0].Cells[i].Value = string.Empty;
            }
        }


        /// <summary>
        /// Method 'Serialize' Procedure file
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="stream"></param>
        private void Serialize(Dictionary<int, Global.Kinetics_Procedure> dictionary, Stream stream)
        {
            // Writes the procedure in a fixed order that Deserialize reads back: entry count,
            // name, description and unit as length-prefixed strings, then the stage count followed
            // by an interval and repeat Int32 pair for each stage, then the wavelength count
            // followed by each wavelength.
            BinaryWriter binaryWriter = new BinaryWriter(stream);

            binaryWriter.Write(dictionary.Count);
            // dictionary.Count is used as the key, so with one entry this reads key 1.
            binaryWriter.Write(dictionary[dictionary.Count].name);
            binaryWriter.Write(dictionary[dictionary.Count].description);
            binaryWriter.Write(dictionary[dictionary.Count].timeInterval.ToString());

            binaryWriter.Write(dictionary[dictionary.Count].method.Count);
            for (int i = 0; i < dictionary[dictionary.Count].method.Count; i++)
            {
                binaryWriter.Write(dictionary[dictionary.Count].method[i].interval);
                binaryWriter.Write(dictionary[dictionary.Count].method[i].repeatation);
            }

            binaryWriter.Write(dictionary[dictionary.Count].wavelength.Count);
            for (int i = 0; i < dictionary[dictionary.Count].wavelength.Count; i++)
            {
                binaryWriter.Write(dictionary[dictionary.Count].wavelength[i]);
            }

            binaryWriter.Flush();
            // Closing the writer also closes the underlying stream.
            binaryWriter.Close();
        }


        /// <summary>
        /// Method 'Deserialize' Procedure file
        /// </summary>
        /// <param name="stream"></param>
        private void Deserialize(Stream stream)
        {
            // Reads fields in the order Serialize writes them into a fresh m_kProcedure_Edit with
            // empty stage and wavelength lists.
            BinaryReader binaryReader = new BinaryReader(stream);

            m_kProcedure_Edit = new Global.Kinetics_Procedure();
            Global.Kinetics_Method t_method = new Global.Kinetics_Method();
            m_kProcedure_Edit.method = new List<Global.Kinetics_Method>();
            m_kProcedure_Edit.wavelength = new List<int>();
            
            try
            {
                // The leading entry count is read and discarded.
                binaryReader.ReadInt32();

                m_kProcedure_Edit.name = binaryReader.ReadString();
                m_kProcedure_Edit.description = binaryReader.ReadString();

                string t_unit = binaryReader.ReadString();
                // Only "Second" or "Minute" set the unit; other text leaves timeInterval as the
                // new procedure holds it.
                if (t_unit == "Second")
                {
                    m_kProcedure_Edit.timeInterval = Microsoft.VisualBasic.DateInterval.Second;
                }
                else if (t_unit == "Minute")
                {
                    m_kProcedure_Edit.timeInterval = Microsoft.VisualBasic.DateInterval.Minute;
                }

                // The stage count read here decides how many interval and repeat pairs follow.
                m_kProcedure_Edit.stages = binaryReader.ReadInt32();
                for (int i = 0; i < m_kProcedure_Edit.stages; i++)
                {
                    t_method.interval = binaryReader.ReadInt32();
                    t_method.repeatation = binaryReader.ReadInt32();
                    m_kProcedure_Edit.method.Add(t_method);
                }

                // The wavelength count read here decides how many Int32 values follow.
                m_kProcedure_Edit.waves = binaryReader.ReadInt32();
                for (int i = 0; i < m_kProcedure_Edit.waves; i++)
                {
                    m_kProcedure_Edit.wavelength.Add(binaryReader.ReadInt32());
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closing the reader also closes the stream passed in.
                binaryReader.Close();
            }
        }
        #endregion
    }
}
