using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Answers each message box that a call shows, as a click on one of its buttons would, and counts
/// them. Mono shows a message box as a form of its own.
/// </summary>
static class MessageBoxes
{
    public static int Answer(DialogResult answer, Action call)
    {
        List<Form> shown = new List<Form>();
        using (Timer timer = new Timer())
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form[] forms = new Form[Application.OpenForms.Count];
                ((ICollection)Application.OpenForms).CopyTo(forms, 0);
                foreach (Form form in forms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && !shown.Contains(form))
                    {
                        shown.Add(form);
                        form.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            call();
        }
        return shown.Count;
    }
}
