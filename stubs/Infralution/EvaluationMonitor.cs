// Stand-in for Infralution Licensing (Infralution.Licensing): keeps the trial record of a
// product. On first use it records today's date for the key in the user's application data
// folder (EvaluationMonitor/<key>); afterwards it reports that date and the days since.
using System;
using System.Globalization;
using System.IO;

namespace Infralution.Licensing
{
    public class EvaluationMonitor
    {
        private const string DateFormat = "yyyy-MM-dd";

        /// <summary>
        /// Reads the record of the key, writing today's date when there is none yet.
        /// </summary>
        /// <param name="key">Key of the product whose evaluation is monitored.</param>
        public EvaluationMonitor(string key)
        {
            string fileName = key;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvaluationMonitor");
            string recordPath = Path.Combine(folder, fileName);
            DateTime today = DateTime.Today;

            try
            {
                if (!File.Exists(recordPath))
                {
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(recordPath, today.ToString(DateFormat, CultureInfo.InvariantCulture));
                }

                DateTime firstUseDate;
                // A record that can't be parsed, or whose date lies after today (the clock was
                // turned back), makes the evaluation invalid.
                if (DateTime.TryParseExact(File.ReadAllText(recordPath).Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUseDate)
                    && firstUseDate <= today)
                {
                    this.FirstUseDate = firstUseDate;
                    this.DaysInUse = (today - firstUseDate).Days;
                }
                else
                {
                    this.Invalid = true;
                }
            }
            catch (IOException)
            {
                this.Invalid = true;
            }
            catch (UnauthorizedAccessException)
            {
                this.Invalid = true;
            }
        }

        /// <summary>
        /// The date of first use.
        /// </summary>
        public DateTime FirstUseDate { get; private set; }

        /// <summary>
        /// Days from the first use to today.
        /// </summary>
        public int DaysInUse { get; private set; }

        /// <summary>
        /// True when the record can't be read or its date lies after today.
        /// </summary>
        public bool Invalid { get; private set; }
    }
}
