/*
 * Starts the Windows Forms app on a single-threaded apartment thread and runs Form1 until its
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
