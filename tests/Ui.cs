using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace E_MelneLor.Tests
{
    /// <summary>Drives a form the way a user does, answering the message boxes it shows.</summary>
    static class Ui
    {
        /// <summary>Runs the action; each message box it opens is answered with the next answer (OK when none is left).
        /// Returns the texts of the message boxes, in order.</summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            int next = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = next < answers.Length ? answers[next++] : DialogResult.OK;
                    f.Close();
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>A control or field that the form keeps private, as the user sees it.</summary>
        public static T Get<T>(object form, string name)
        {
            var type = form.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Shows the form, lets it load, and returns it.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Double-clicks a cell of the grid.</summary>
        public static void DoubleClick(DataGridView grid, int row, int column) =>
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });

        /// <summary>Clicks a button, answering the message boxes it shows.</summary>
        public static List<string> Click(Button button, params DialogResult[] answers) => Answer(button.PerformClick, answers);
    }
}
