/*
 * Implements the Prism logging interface by writing to a file. Log forwards to SaveLogFile, which
 * opens the file, writes one entry and closes it again on every call, so nothing is held open
 * between entries.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Practices.Prism.Logging;

namespace LoggerService
{
    /// <summary>
    /// The program's logger: each entry is appended to the XML log file named by FileName as one
    /// Entry element (time, category, priority and message).
    /// </summary>
    public class XmlTextLoggerService : ILoggerFacade
    {
        /// <summary>
        /// Static, so every logger instance in this process shares one lock and their appends take
        /// turns without interleaving.
        /// </summary>
        private static readonly object fileLock = new object();

        public XmlTextLoggerService()
        {
            // The default location is the user's temp folder; callers may set FileName to another
            // path before logging.
            FileName = Path.Combine(Path.GetTempPath(), "Contact Manager XmlText Log File");
        }

        public string FileName { get; set; }

        public void Log(string message, Category category, Priority priority)
        {
            SaveLogFile(message, category, priority);
        }

        public void SaveLogFile(string message, Category category, Priority priority)
        {
            // Fragment conformance lets each call write a lone element with no XML declaration or
            // single root, so the file grows as a sequence of Entry elements.
            XmlWriterSettings settings = new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment, Indent = true };
            lock (fileLock)
            {
                using (StreamWriter stream = File.AppendText(FileName))
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    writer.WriteStartElement("Entry");
                    writer.WriteAttributeString("Time", DateTime.Now.ToString("o"));
                    writer.WriteAttributeString("Category", category.ToString());
                    writer.WriteAttributeString("Priority", priority.ToString());
                    writer.WriteString(message);
                    writer.WriteEndElement();
                    // Puts each entry on its own line in the raw file.
                    writer.WriteWhitespace(Environment.NewLine);
                }
            }
        }
    }
}
