/*
 * Starts the message loop with the main activation window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ActiveTool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ActivityPhoneActive());
        }
    }
}
