using System;
using System.Windows.Forms;

namespace UtilMain
{
    /// <summary>
    /// Application entry point.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Returns once the main form closes, ending the program.
            Application.Run(new Form1());
        }
    }
}
