using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// While it lives, closes every modal window that opens on the creating thread (the modal loop
/// ticks its timer): a MessageDialog is answered with its Answer button, or else closed, after its
/// title and text are kept; any other modal
/// window is accepted with its accept button (the folder dialog: OK with its preset path), or
/// closed when it has none.
/// </summary>
public sealed class DialogCloser : IDisposable
{
    /// <summary>Title and text of each MessageDialog, in the order they opened.</summary>
    public readonly List<string[]> Messages = new List<string[]>();

    /// <summary>When set, fills and closes each other modal window instead of accepting it.</summary>
    public Action<Form> Drive;

    /// <summary>The text of the message button to press where a message has it, such as "&amp;Yes".</summary>
    public string Answer;

    readonly Timer timer = new Timer { Interval = 20 };
    readonly HashSet<Form> seen = new HashSet<Form>();

    public DialogCloser()
    {
        timer.Tick += delegate {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList()) {
                if (form.GetType().FullName == "PreEditor2017.MessageDialog") {
                    Messages.Add(new[] { Label(form, "titleLabel"), Label(form, "textLabel") });
                    Button answer = ((List<Button>)form.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Find(b => b.Text == Answer);
                    if (answer != null) answer.PerformClick(); else form.Close();
                } else if (Drive != null) {
                    Drive(form);
                } else if (form.AcceptButton != null) {
                    form.AcceptButton.PerformClick();
                } else {
                    form.Close();
                }
            }
        };
        timer.Start();
    }

    static string Label(Form form, string name)
    {
        return ((Label)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
