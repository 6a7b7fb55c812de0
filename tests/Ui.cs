/*
 * Reads and sets a form's private fields, calls its handlers by reflection, and closes modal boxes
 * from a timer. Test parallelization is off for the assembly, so tests don't see each other's
 * windows in Application.OpenForms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solar_Calculater.Tests
{
    /// <summary>Reaches a window's private controls and handlers as a user's clicks would.</summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(Form form, string name) => (T)form.GetType().GetField(name, Private).GetValue(form);

        public static string Text(Form form, string name) => Get<Control>(form, name).Text;

        public static void Set(Form form, string name, string value)
        {
            var control = Get<Control>(form, name);
            if (control is ComboBox box) box.SelectedItem = value;
            else control.Text = value;
        }

        /// <summary>
        /// The handler gets a null sender. Its exceptions arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        public static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Runs a click that may show a modal message box, closes the box and tells whether one came.</summary>
        public static bool AnswersMessageBox(Action click)
        {
            bool shown = false;
            // A Forms timer ticks only while messages are pumped, as a modal box's loop does. If
            // no box opens, the timer is disposed before any tick.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                shown = true;
                // Closing the box ends its modal loop, which lets click() return.
                box.Close();
            };
            timer.Start();
            click();
            timer.Dispose();
            return shown;
        }
    }
}
