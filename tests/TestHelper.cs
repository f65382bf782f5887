/*
 * Drives the program under test through its UI on the UI thread. StartProgram clears every open
 * form, resets shared Variables state, runs Program.Start by reflection and starts a polling
 * timer. While a modal box or file dialog blocks a test call, that timer answers it from the
 * public Answer and FileName settings and logs it to Messages. Open, Get, Call, Click and Type
 * reach private fields and methods by name through reflection. StopProgram needs a prior
 * StartProgram, which creates the timer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Global;

namespace Q6000.Tests
{
    /// <summary>
    /// Starts the program as Main does, opens its screens from the main window, reaches their
    /// controls and handlers, and answers the message boxes and file dialogs they show.
    /// </summary>
    static class TestHelper
    {
        /// <summary>
        /// Covers static and instance, public and private members, so private controls and handlers
        /// can be found by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The answer given to the next message boxes.</summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>The file name typed into the next file dialog; null cancels it.</summary>
        public static string FileName;
        /// <summary>Caption and text of every message box shown, as "caption|text".</summary>
        public static List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the message loop a modal
        /// dialog runs, so it can answer boxes while the test's call is still blocked.
        /// </summary>
        static Timer answerer;

        public static void StartProgram(params string[] args)
        {
            // Forms left by an earlier test are disposed before the next start.
            CloseForms();
            Variables.isDemoSystem = false;
            Variables.kspPath = string.Empty;
            Variables.kspPath_Current = string.Empty;
            Functions.SystemConfiguration_SetDefault("tests");
            typeof(Variables).Assembly.GetType("Q6000.Program").GetMethod("Start", Any).Invoke(null, new object[] { args });
            Variables.mainForm.Show();
            Answer = DialogResult.OK;
            FileName = null;
            Messages.Clear();
            // The timer is created once and its handler attached once; later starts only restart
            // it.
            if (answerer == null)
            {
                answerer = new Timer();
                answerer.Interval = 50;
                answerer.Tick += AnswerOpenBox;
            }
            answerer.Start();
        }

        public static void StopProgram()
        {
            answerer.Stop();
            CloseForms();
        }

        static void CloseForms()
        {
            // Disposing a form removes it from Application.OpenForms, so the forms are copied to a
            // list first; enumerating the live collection while it changes would throw.
            foreach (Form form in new List<Form>(OpenForms()))
            {
                form.Dispose();
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        /// <summary>
        /// Handles at most one matching form per tick, then returns; a second box waits about 50 ms
        /// for the next tick.
        /// </summary>
        static void AnswerOpenBox(object sender, EventArgs e)
        {
            foreach (Form form in OpenForms())
            {
                string type = form.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    Messages.Add(form.Text + "|" + text.GetValue(form));
                    // Setting DialogResult closes the modal box and makes its ShowDialog return
                    // Answer.
                    form.DialogResult = Answer;
                    return;
                }
                if (type == "DialogForm")
                {
                    // A null FileName is logged as an empty string, as "caption|".
                    Messages.Add(form.Text + "|" + FileName);
                    if (FileName == null)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    foreach (Control control in form.Controls)
                    {
                        ComboBox box = control as ComboBox;
                        // The exact type check skips ComboBox subclasses, so only a plain editable
                        // combo box receives the name.
                        if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
                        {
                            box.Text = FileName;
                        }
                    }
                    foreach (Control control in form.Controls)
                    {
                        if (control is Button && (control.Text == "Save" || control.Text == "Open"))
                        {
                            ((Button)control).PerformClick();
                        }
                    }
                    // Reset after one use, so a later dialog is cancelled unless the test sets
                    // FileName again.
                    FileName = null;
                    return;
                }
            }
        }

        /// <summary>Clicks a main-window button and gives back the screen it opened.</summary>
        public static T Open<T>(string mainButton) where T : Form
        {
            Click(Variables.mainForm, mainButton);
            T opened = null;
            foreach (Form form in OpenForms())
            {
                // Keeps the last form of type T in OpenForms order, or null if the click opened
                // none.
                opened = form as T ?? opened;
            }
            return opened;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // GetMethod by name alone throws if the type has overloads of that name.
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            // Lets queued window messages run, such as showing a form the click opened, before the
            // test goes on.
            Application.DoEvents();
        }

        public static void Type(object owner, string textBox, string text)
        {
            Get<Control>(owner, textBox).Text = text;
            Application.DoEvents();
        }
    }
}
