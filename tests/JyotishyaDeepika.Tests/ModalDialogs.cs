using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JyotishyaDeepika.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a call of the program opens (Mono's file dialog and message boxes are WinForms forms):
    /// a timer on the calling thread, which ticks inside their modal loops, fills in and accepts the file dialog and
    /// presses the first button (OK) of each message box, keeping its caption and text.
    /// </summary>
    internal static class ModalDialogs
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Runs the call; a file dialog is accepted with fileName; returns "caption: text" of each message box shown.</summary>
        public static List<string> Answer(Action call, string fileName = null)
        {
            List<string> messages = new List<string>();
            // Forms already open before the call are marked as answered, so the timer only ever
            // touches dialogs that the call itself opens.
            HashSet<Form> answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer())
            {
                // A Windows Forms timer ticks on this thread's message loop, so its ticks also run
                // inside each dialog's modal ShowDialog loop.
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    // The collection is copied first because clicking or closing a form inside the
                    // loop changes Application.OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Add returns false for a form seen on an earlier tick, so a dialog still
                        // open across several ticks is answered only once.
                        if (!form.Visible || !form.Modal || !answered.Add(form))
                        {
                            continue;
                        }
                        Answer(form, fileName, messages);
                    }
                };
                timer.Start();
                try
                {
                    call();
                }
                finally
                {
                    // Stopped in finally so no tick runs after the call returns or throws.
                    timer.Stop();
                }
            }
            return messages;
        }

        private static void Answer(Form form, string fileName, List<string> messages)
        {
            // A form whose "owner" field holds a FileDialog is that dialog's window; other forms
            // yield null here.
            FileDialog fileDialog = Field(form, "owner") as FileDialog;
            if (fileDialog != null)
            {
                ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = fileName;
                ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                messages.Add(form.Text + ": " + Field(form, "msgbox_text"));
                ((Button[])Field(form, "buttons"))[0].PerformClick();
            }
            else
            {
                // Any other modal form, such as a print preview, is recorded by its type name and
                // closed.
                messages.Add(form.GetType().Name + ": " + form.Text);
                form.Close();
            }
        }

        private static object Field(object owner, string name)
        {
            // Base types are walked because GetField with NonPublic does not find private fields
            // declared on a base class. Returns null when no type in the chain declares the name.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Private | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            return null;
        }
    }
}
