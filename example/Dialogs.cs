using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrineRia.Example
{
    /// <summary>
    /// Runs an action that may show Windows Forms message boxes and answers each of them with its default
    /// button, as the user at the host would, returning the texts that they showed.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Answer(Action action)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono's message box draws its text itself and keeps it in a private field.
                        var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                        shown.Add(string.Join(" ", Texts(form).Concat(new[] { message as string })));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static IEnumerable<string> Texts(Control c) =>
            new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts)).Where(t => !string.IsNullOrEmpty(t));
    }
}
