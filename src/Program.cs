/*
 * Runs MainForm2 as the main window on an STA thread, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new MainForm2());
    }
}
