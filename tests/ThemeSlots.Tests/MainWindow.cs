using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThemeSlots.Tests
{
    /// <summary>
    /// The program's main window, opened as Program.Main opens it, with its parts reached by name.
    /// </summary>
    public class MainWindow : IDisposable
    {
        /// <summary>
        /// A misspelt name makes GetField or GetMethod return null, and the next call then throws a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly SPThemeBuilder Form = new SPThemeBuilder();

        public MainWindow()
        {
            // DoEvents lets the messages queued by Show run before a test touches the controls.
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Close();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            // A menu item is not a Control. Anything that is not a ToolStripItem must be a Button,
            // or the cast throws.
            if (item is ToolStripItem) {
                ((ToolStripItem)item).PerformClick();
            } else {
                ((Button)item).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action while each window that it opens over the main one is answered as a
        /// user would: a file dialog opens the name set on it, a message box is closed.
        /// </summary>
        public void Answering(Action action)
        {
            // Idle is raised while a modal window's message loop waits, so this runs while action
            // is still blocked.
            EventHandler answer = (s, e) => {
                // The list is copied first because clicking a button can close a window and change
                // OpenForms. Windows with no Open or OK button are left as they are.
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(w => w != Form).ToArray()) {
                    Button button = window.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "OK");
                    if (button != null) {
                        button.PerformClick();
                    }
                }
            };
            Application.Idle += answer;
            try {
                action();
            } finally {
                // The handler is removed even when action throws, so it cannot act on windows
                // opened by later tests.
                Application.Idle -= answer;
            }
        }

        public SPColor Palette
        {
            // This reads the live theme field, so it shows every edit made through the form.
            get { return Get<SPTheme>("spTheme").spColor; }
        }

        public string PreviewPage
        {
            get { return File.ReadAllText(Get<string>("TempPreviewFileName")); }
        }

        public List<SlotPicker> Pickers()
        {
            List<SlotPicker> pickers = new List<SlotPicker>();
            Collect(Get<Control>("slotTreeView1"), pickers);
            return pickers;
        }

        public SlotPicker Picker(string slotName)
        {
            // This is null when no picker shows a slot of that name.
            return Pickers().Find(p => p.ColorSlot.Name == slotName);
        }

        static void Collect(Control control, List<SlotPicker> pickers)
        {
            foreach (Control child in control.Controls) {
                if (child is SlotPicker) {
                    pickers.Add((SlotPicker)child);
                } else {
                    Collect(child, pickers);
                }
            }
        }
    }
}
