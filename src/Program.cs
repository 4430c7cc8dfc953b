using System;
using System.Windows.Forms;

namespace PassThePuzzle
{
    static class Program
    {
        public static SettingsDlg settingsDlg;
        public static Gameform gameform;

        /// <summary>
        /// The game window is made once, hidden, and shown for each game; the settings dialog is
        /// the main window, so closing it ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var system = new FMOD.System();
            gameform = new Gameform(system);
            settingsDlg = new SettingsDlg();
            Application.Run(settingsDlg);
        }
    }
}
