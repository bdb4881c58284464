/*
 * Starts the message loop on an STA thread with Form2 as the main form.
 */
using System;
using System.Windows.Forms;

namespace MiveLin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form2());
        }
    }
}
