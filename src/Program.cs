/*
 * Starts the desktop application: it sets up visual styles and text rendering, registers the bonus
 * skins, turns on skinned form frames, and then runs the main form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace MergeOrder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            // Blocks until the main form closes, which ends the application.
            Application.Run(new frmMain());

        }
    }
}
