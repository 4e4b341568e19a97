using System;
using System.Windows.Forms;
using UtilMain;

namespace GALVEFEN_USBManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Run blocks until the main form closes, then the process exits.
            Application.Run(new Form1());
        }
    }
}
