using System;
using System.Windows.Forms;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia
{
    static class Program
    {
        /// <summary>
        /// The program starts at Login, which opens the company list (MainForm), then
        /// DateLoginForm and the Dashboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
