/*
 * Starts the desktop application only when SystemProcess.ThisIsRunning reports false. It reads the
 * stored edition through Value.Read, with Basic as the fallback, and registers the software
 * description for that edition. It then sets up scaling and Windows Forms rendering, shows a
 * splash screen and runs the main form until it closes.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CommonForm;
using CommonLib;
using FastReport;
using GfxLib;
using RegistryLib;
using AppLib;
using SplashLib;
using Application = System.Windows.Forms.Application;

namespace TelreRio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // When another instance is reported running, Main returns without opening any window.
            if (!SystemProcess.ThisIsRunning())
            {
                // The stored integer is cast straight to the enum.
                App.Product = (App.Products)Value.Read("VelviRel Software Development\\TelreRio Gestion Locative\\Config\\Properties", "Product", Convert.ToInt32(App.Products.Basic));

                // Each edition-dependent argument tests only for Basic, so any other stored value
                // gets the non-Basic identifier, description suffix and price.
                SoftwareDesc.Initialize(App.Product == App.Products.Basic ? "122317" : "122315",
                                        "TelreRio Gestion Locative",
                                        "Gestion de biens locatifs" + (App.Product == App.Products.Basic ? "" : " (version PRO multi-bailleurs)"),
                                        "elmezo.exe",
                                        "elmezo.db", "",
                                        FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion,
                                        App.Product == App.Products.Basic ? "54,90" : "149,00", "", "", TLicence.Shareware,
                                        "https://www.rental-manager.example", "contact@rental-manager.example");
                SoftwareDesc.MicrosoftClientId = "YOUR-MICROSOFT-CLIENT-ID";

                GfxLib.Screen.Scale.Factor.Init();
                Application.EnableVisualStyles();
                // This has to run before the first window is created, because Windows Forms throws
                // after that point.
                Application.SetCompatibleTextRenderingDefault(false);

                Splasher.Show(typeof(Splash));

                fMain frm = new fMain();
                // This blocks until frm closes, and then Main ends.
                Application.Run(frm);
            }
        }
    }
}
