/*
 * Runs the message loop with a new PDF3DForm until that window closes.
 */
using System;
using System.Windows.Forms;

namespace PDF3DAuto
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PDF3DForm());
        }
    }
}
