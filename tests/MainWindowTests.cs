using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using Xunit.Abstractions;

public class MainWindowTests
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    readonly ITestOutputHelper output;

    public MainWindowTests(ITestOutputHelper output)
    {
        this.output = output;
    }

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Members).GetValue(owner);
    }

    [Fact]
    public void Explore()
    {
        output.WriteLine("exe " + Application.ExecutablePath);
        using (MainForm2 form = new MainForm2()) {
            form.Show();
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) output.WriteLine("open " + f.Name + " " + f.GetType());
                SettingsForm s = Application.OpenForms.OfType<SettingsForm>().FirstOrDefault();
                if (s != null) {
                    ComboBox c = Field<ComboBox>(s, "languageCombo");
                    output.WriteLine("combo idx " + c.SelectedIndex + " val " + c.SelectedValue + " text " + c.Text + " count " + c.Items.Count);
                    t.Stop();
                    s.Close();
                }
            };
            t.Start();
            Field<ToolStripMenuItem>(form, "ImportCopyMenuItem").PerformClick();
        }
    }
}
