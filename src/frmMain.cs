/*
 * The main window: one button opens the Kinetics Editor, the other opens System Configuration,
 * which hides this window until its closing handler shows it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Global;

namespace Q6000
{
    /// <summary>
    /// Builds its two buttons in code rather than from a designer file; each click handler creates
    /// a new form, so every click opens a fresh editor or a fresh dialog.
    /// </summary>
    public class frmMain : Form
    {
        internal Button btnKineticsEditor = new Button();
        internal Button btnSystemConfiguration = new Button();

        public frmMain()
        {
            // Variables.strTestMode is appended to the title, and the Kinetics Editor title
            // carries the same suffix, as its test checks.
            Text = "Q6000" + Variables.strTestMode;
            Icon = Variables.icon;
            ClientSize = new Size(260, 100);
            StartPosition = FormStartPosition.CenterScreen;

            btnKineticsEditor.Text = "Kinetics Editor";
            btnKineticsEditor.SetBounds(20, 20, 220, 25);
            btnKineticsEditor.Click += new EventHandler(btnKineticsEditor_Click);

            btnSystemConfiguration.Text = "System Configuration";
            btnSystemConfiguration.SetBounds(20, 55, 220, 25);
            btnSystemConfiguration.Click += new EventHandler(btnSystemConfiguration_Click);

            Controls.Add(btnKineticsEditor);
            Controls.Add(btnSystemConfiguration);
        }

        private void btnKineticsEditor_Click(object sender, EventArgs e)
        {
            // Show, not ShowDialog, so the main window stays usable and further clicks open more
            // independent editors.
            new frmKineticsEditor().Show();
        }

        private void btnSystemConfiguration_Click(object sender, EventArgs e)
        {
            // Hiding comes first, so only the dialog is on screen while the configuration is
            // edited; the tests expect the main window to be visible again after a save or a
            // confirmed cancel.
            Hide();
            new dlgSystemConfiguration().Show();
        }
    }
}
