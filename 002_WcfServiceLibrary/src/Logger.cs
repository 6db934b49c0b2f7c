/*
 * Writes timestamped lines to an optional console and to log files in a Logs folder beside the
 * entry assembly. Each file is named by the date captured at construction, the LogId and an
 * optional name. A named message is also copied, prefixed with its name, into the unnamed output.
 * Console output starts after OpenConsole, and file output happens only while WriteToFile is set.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ValmeRa;

namespace WcfServiceLibrary
{
    public class Logger
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AllocConsole();

        protected bool WriteToConsole;
        protected bool WriteToFile;
        
        #region Properties

        public string Date { get; set; }

        public string LogId { get; set; }

        #endregion

        public Logger()
        {
            // Captured once, so an instance running past midnight keeps writing to its starting
            // day's file.
            Date = DateTime.Now.ToString("dd.MM.yyyy");
        }

        private string GetPath(string name)
        {
            var entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();

            // LogId "A" and name "ERROR" give the Date followed by ".A.ERROR.log"; with both empty
            // the file name is just the Date plus ".log".
            var fileName = string.Format("{0}{1}{2}.log", Date, !string.IsNullOrEmpty(LogId) ? ("." + LogId) : "", !string.IsNullOrEmpty(name) ? ("." + name) : "");

            var filePath = Path.Combine(
                Path.GetDirectoryName(entry.Location),
                "Logs",
                fileName
                );

            FileHelper.CreateDirectory(Path.GetDirectoryName(filePath));

            return filePath;
        }

        public void OpenConsole()
        {
            WriteToConsole = true;
        }

        public void Write(string name, string text)
        {
            // The recursive unnamed call prints the "name: text" line and writes it to the common
            // file; this call then adds the bare text to the named file.
            if (name != null)
            {
                Write(null, string.Format("{0}: {1}", name, text));
            }

            // Any failure is dropped here, so logging never throws to the caller.
            try
            {
                if (WriteToConsole && name == null)
                {
                    try
                    {
                        // Called before every console write; a missing entry point is ignored.
                        AllocConsole();
                    }
                    catch (EntryPointNotFoundException)
                    {
                    }

                    var fullText = string.Format("{0} {1} {2}",
                        DateTime.Now.ToString("mm:ss"),
                        !string.IsNullOrEmpty(LogId) ? string.Format("[{0}]", LogId) : "",
                        text);

                    Console.WriteLine(fullText);
                }

                if (WriteToFile)
                {
                    var fullText = string.Format("{0} {1} {2}",
                        DateTime.Now.ToString(),
                        !string.IsNullOrEmpty(LogId) ? string.Format("[{0}]", LogId) : "",
                        text);

                    using (var fileStream = FileHelper.OpenFileStream(GetPath(name), FileMode.Append, FileAccess.Write, FileShare.None, 1000))
                    {
                        var streamWriter = new StreamWriter(fileStream);
                        streamWriter.WriteLine(fullText);
                        streamWriter.Close();
                        fileStream.Close();
                    }
                }
            }
            catch
            {
            }
        }

        public void Write(string text)
        {
            Write(null, text);
        }

        public void Error(string text)
        {
            Write("ERROR", text);
        }
    }
}
