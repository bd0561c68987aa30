/*
 * Runs Form1 as the main window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace fanuc采集
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
