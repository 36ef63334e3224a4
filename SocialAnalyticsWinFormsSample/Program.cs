/*
 * Runs frmMain as the main window of the program on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SocialAnalyticsWinFormsSample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
