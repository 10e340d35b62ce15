// CommonLib.Files, Directories, Disk, SystemMisc, SystemProcess, ProcessExe and Event: files and
// folders of the program, the drive it runs from, the screen size, the running copy check,
// opening web pages and the manual, and the time of the user's last click.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CommonLib
{
    public static class Files
    {
        //---------------------------------------------------------
        /// <summary>
        /// Deletes the file if it is there, read-only or not.
        /// </summary>
        public static void DeleteExistingFile(string _FileName)
        //---------------------------------------------------------
        {
            if (File.Exists(_FileName))
            {
                File.SetAttributes(_FileName, FileAttributes.Normal);
                File.Delete(_FileName);
            }
        }

        //---------------------------------------------------------
        /// <summary>
        /// Deletes the files of the folder (not of its sub-folders) matching _Pattern ("*.jpg").
        /// </summary>
        public static void DeleteAllFilesInDir(string _Directory, string _Pattern)
        //---------------------------------------------------------
        {
            if (!Directory.Exists(_Directory)) return;
            foreach (string FileName in Directory.GetFiles(_Directory, _Pattern)) DeleteExistingFile(FileName);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Copies the files of _Source matching _Pattern into _Target, created when missing;
        /// existing files are replaced only when _Overwrite.
        /// </summary>
        public static void CopyAllFiles(string _Source, string _Target, string _Pattern, bool _Overwrite)
        //---------------------------------------------------------
        {
            if (!Directory.Exists(_Source)) return;
            Directories.CreateIfNotExist(_Target);
            foreach (string FileName in Directory.GetFiles(_Source, _Pattern))
            {
                string Target = Path.Combine(_Target, Path.GetFileName(FileName));
                if (_Overwrite || !File.Exists(Target))
                {
                    if (File.Exists(Target)) File.SetAttributes(Target, FileAttributes.Normal);
                    File.Copy(FileName, Target, true);
                }
            }
        }
    }

    public static class Directories
    {
        //---------------------------------------------------------
        /// <summary>
        /// The path ending with a backslash: "C:\Data" gives "C:\Data\"; a path already ending
        /// with a backslash or a slash is kept as it is.
        /// </summary>
        public static string AddAntiSlashAtEndPath(string _Path)
        //---------------------------------------------------------
        {
            if (string.IsNullOrEmpty(_Path)) return "\\";
            return _Path.EndsWith("\\") || _Path.EndsWith("/") ? _Path : _Path + "\\";
        }

        //---------------------------------------------------------
        public static void CreateIfNotExist(string _Path)
        //---------------------------------------------------------
        {
            if (!Directory.Exists(_Path)) Directory.CreateDirectory(_Path);
        }
    }

    public static class Disk
    {
        //---------------------------------------------------------
        /// <summary>
        /// True when the drive (its letter, "E", or its root) is a removable one, a USB key.
        /// </summary>
        public static bool IsUsb(string _Drive)
        //---------------------------------------------------------
        {
            foreach (DriveInfo Drive in DriveInfo.GetDrives())
            {
                if (Drive.Name == _Drive || Drive.Name.StartsWith(_Drive + ":", StringComparison.OrdinalIgnoreCase))
                    return Drive.DriveType == DriveType.Removable;
            }
            return false;
        }
    }

    public static class SystemMisc
    {
        //---------------------------------------------------------
        /// <summary>
        /// True on a netbook-sized screen (600 pixels high or less).
        /// </summary>
        public static bool IsNetBookDisplayFormat()
        //---------------------------------------------------------
        {
            return Screen.PrimaryScreen.Bounds.Height <= 600;
        }
    }

    public static class SystemProcess
    {
        //---------------------------------------------------------
        /// <summary>
        /// True when another copy of this program is already running. Under Mono every program
        /// runs as the runtime's process, so there the other processes' command lines are
        /// read for the program's file.
        /// </summary>
        public static bool ThisIsRunning()
        //---------------------------------------------------------
        {
            Process Current = Process.GetCurrentProcess();
            Assembly Entry = Assembly.GetEntryAssembly() ?? typeof(SystemProcess).Assembly;
            string ExeName = Path.GetFileName(Entry.Location);

            foreach (Process Other in Process.GetProcesses())
            {
                if (Other.Id == Current.Id) continue;
                try
                {
                    // Under Mono every managed program is named "mono": the command line tells.
                    if (Other.ProcessName == Current.ProcessName && !Current.ProcessName.StartsWith("mono")) return true;

                    string CmdLine = "/proc/" + Other.Id.ToString() + "/cmdline";
                    if (File.Exists(CmdLine))
                    {
                        string[] Args = File.ReadAllText(CmdLine).Split('\0');
                        if (Args.Length > 1 && Path.GetFileName(Args[0]).StartsWith("mono"))
                        {
                            for (int i = 1; i < Args.Length; i++)
                                if (Path.GetFileName(Args[i]) == ExeName) return true;
                        }
                    }
                }
                catch (Exception) { } // the process ended meanwhile
            }
            return false;
        }
    }

    public static class ProcessExe
    {
        //---------------------------------------------------------
        /// <summary>
        /// Opens the address in the default web browser.
        /// </summary>
        public static void Web(string _Url)
        //---------------------------------------------------------
        {
            Open(_Url);
        }

        //---------------------------------------------------------
        /// <summary>
        /// Hands the address or file to the system's opener; says so when none can open it.
        /// </summary>
        private static void Open(string _Target)
        //---------------------------------------------------------
        {
            try
            {
                Process.Start(_Target);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'ouvrir \"" + _Target + "\" : aucune application ne permet de l'afficher sur ce poste.\r\n\r\n" + ex.Message,
                                "Ouverture impossible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //---------------------------------------------------------
        /// <summary>
        /// Opens the user manual (a PDF beside the program whose name holds "manuel"), or the
        /// web site when there is none.
        /// </summary>
        public static void Manual()
        //---------------------------------------------------------
        {
            string Folder = AppLib.Path.Software();
            if (Directory.Exists(Folder))
            {
                foreach (string FileName in Directory.GetFiles(Folder, "*.pdf"))
                {
                    if (Path.GetFileName(FileName).IndexOf("manuel", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        Open(FileName);
                        return;
                    }
                }
            }
            Web(AppLib.SoftwareDesc.WebSite);
        }
    }

    public static class Event
    {
        /// <summary>
        /// Time of the user's last click in the main window.
        /// </summary>
        public static DateTime LastClick = DateTime.Now;
    }
}
