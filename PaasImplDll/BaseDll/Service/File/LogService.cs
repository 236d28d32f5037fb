/*
 * The constructor makes the log folder up front, and each Warn then opens the file, appends the
 * text and a newline, and closes it. The lock is static, so all instances in the process take
 * turns writing.
 */
using System;

namespace BaseDll.Service.File
{
    /// <summary>
    /// Appends dated lines to log/&lt;name&gt;.log beside the program.
    /// </summary>
    public class LogService
    {
        private static readonly object fileLock = new object();
        private readonly string path;

        public LogService(string name)
        {
            string dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            System.IO.Directory.CreateDirectory(dir);
            path = System.IO.Path.Combine(dir, name + ".log");
        }

        public void Warn(string text)
        {
            lock (fileLock)
            {
                System.IO.File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " WARN " + text + Environment.NewLine);
            }
        }
    }
}
