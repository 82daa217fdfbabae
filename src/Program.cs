/*
 * Runs MainForm in the Windows Forms message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Mw3WaveReminder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
