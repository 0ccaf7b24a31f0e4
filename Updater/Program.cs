/*
 * Installs downloaded updates. It first waits until no process with the first watched name
 * remains, then quits if another updater or the main program is running. Next it extracts every
 * .rar in a per-version folder under the common application data directory and copies the queued
 * files beside itself. DLLs whose names contain an underscore go to the Region folder, from which
 * the console host loads engines, and everything else goes to the base directory. Finally it
 * relaunches the main executable with a date argument.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;

namespace Updater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            while (Process.GetProcessesByName("DollarCome").Length > 0)
            {
                Thread.Sleep(500);
            }

            // GetProcessesByName includes this process, so more than one match means another
            // updater is already running.
            if (Process.GetProcessesByName("Updater").Length > 1) return;

            if (Process.GetProcessesByName("DollarComeMain").Length > 0)return;
            try
            {
                string filedir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                filedir = Path.Combine(filedir, "DollarComeMainTest");
                // args[1] must exist, and its dashes are removed to form the folder name. A
                // missing argument throws into the catch below.
                filedir = Path.Combine(filedir, args[1].Replace("-", ""));
                string dicFile = Path.Combine(filedir, "UpdateInfo.rss");
                List<string> updateFiles = new List<string>();
                if (File.Exists(dicFile))
                {
                    // UpdateInfo.rss is read as a plain list of file paths, one per line, and they
                    // are installed along with the extracted archives.
                    updateFiles = new List<string>(File.ReadAllLines(dicFile, Encoding.UTF8));
                }

                string[] files = Directory.GetFiles(filedir, "*.rar");
                if (files != null)
                {
                    foreach (string filename in files)
                     {
                        string dir =Path.GetDirectoryName(filename);
                        // Only the .exe with the archive's base name is queued, for example a.rar
                        // queues a.exe in the same folder. Any other extracted file is installed
                        // only if it is listed in UpdateInfo.rss.
                        string file = filename.Replace(".rar", ".exe");
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                        }
                        Thread.Sleep(500);
                        UnZipFile(filename, dir);
                        updateFiles.Add(file);
                    }
                }
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\Region"))
                {
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\Region");
                }
                foreach (string filename in updateFiles)
                {
                    string file = new FileInfo(filename).Name;
                    string dest=string.Empty;
                    // Example: Region_x.dll goes to Region, while Engine.dll or any .exe goes to
                    // the base directory. Existing files are overwritten.
                    if (file.EndsWith(".dll") && file.Contains("_"))
                    {
                        dest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Region", file);
                        File.Copy(filename, dest, true);
                    }
                    else
                    {
                        dest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                        File.Copy(filename, dest, true);
                    }
                    // Retries every half second until the copied file opens for writing, with no
                    // upper bound, so the relaunch waits for every copy to be released.
                    while (true)
                    {
                        try
                        {
                            File.OpenWrite(dest).Close();
                            break;
                        }
                        catch
                        {
                            Thread.Sleep(500);
                        }
                    }
                }
                Thread.Sleep(500);
                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\DollarComeMain.exe", "-" + DateTime.Now.ToString("yyyyMMdd"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show("非法操作。您没有访问磁盘的权限。", "出错啦", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private static void UnZipFile(string src, string dest)
        {
            try
            {
                
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "7z.exe");
                // The x command extracts with full paths, and -o sets the output folder. Both
                // paths are quoted so spaces survive.
                p.StartInfo.Arguments = "x \"" + src + "\" -o\"" + dest + "\"";
                p.StartInfo.CreateNoWindow = false;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                // Blocks until extraction ends, so the archive's .exe exists before it is queued.
                p.WaitForExit();
                p.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
