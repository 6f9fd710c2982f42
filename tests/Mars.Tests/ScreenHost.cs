using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Mars.Tests
{
    /// <summary>
    /// Hosts a screen in a window and answers its modal dialogs (message boxes, the print reminder)
    /// with answer, keeping the texts they showed.
    /// </summary>
    public sealed class ScreenHost : IDisposable
    {
        public Form Window = new Form();
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        private readonly Timer timer = new Timer();

        public ScreenHost(Control screen)
        {
            if (screen is Form) Window = (Form)screen;
            Window.Size = new System.Drawing.Size(900, 760);
            if (Window != screen) Window.Controls.Add(screen);
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        Shown.Add(Texts(f));
                        f.DialogResult = Answer;
                        return;
                    }
            };
            timer.Start();
            Window.Show();
            Application.DoEvents();
        }

        private static string Texts(Control c)
        {
            string s = c.Text;
            // A message box draws its text itself (Mono's MessageBoxForm keeps it in a field).
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                if (f.FieldType == typeof(string)) s += " " + f.GetValue(c);
            foreach (Control child in c.Controls) s += " " + Texts(child);
            return s;
        }

        /// <summary>Runs the screen's private handler name (a click) as the window would.</summary>
        public static void Click(Control screen, string name)
        {
            screen.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { screen, EventArgs.Empty });
            Application.DoEvents();
        }

        public static T Field<T>(Control screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        public void Dispose()
        {
            timer.Stop();
            Window.Close();
            Window.Dispose();
        }
    }
}
