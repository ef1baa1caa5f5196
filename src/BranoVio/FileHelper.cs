/*
 * Writes timestamped debug text through one StreamWriter held in sw, and writes only while the
 * static Debug flag is true. The constructor opens debug_filepath for appending. Once the current
 * date is later than StartWriteLog's date, ChargeNewFile closes the writer, reopens one on the
 * name GetFileName returns, and passes the name for three days earlier to DelectFile.
 * AppendByte2File and AppendData2FileLine format their input and pass it on to AppendData2File.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace BranoVio
{
    public class FileHelper
    {
        /// <summary>
        /// Static, so it applies to every instance; while false, AppendData2File writes nothing yet
        /// still returns true.
        /// </summary>
        public static bool Debug = false;
        /// <summary>
        /// Relative path resolved against the working directory; File.Create throws if the
        /// NandFlash folder does not exist.
        /// </summary>
        public static string debug_filepath = "NandFlash//debug_file.log";
        private StreamWriter sw;

        private DateTime StartWriteLog;

        public FileHelper()
        {
            // Set to the previous day so the first ChargeNewFile call already sees a date change.
            StartWriteLog = DateTime.Now.AddDays(-1);
            if (CreateFile(debug_filepath))
            {
                sw = File.AppendText(debug_filepath);
            }
        }

        /// <summary>
        /// Create a file, if it exists, do nothing
        /// </summary>
        /// <param name="Filepath"></param>
        /// <returns></returns>
        public bool CreateFile(string Filepath)
        {
            if (File.Exists(Filepath))
            {
                return true;
            }
            else
            {
                // File.Create returns an open stream, which is closed so File.AppendText can open
                // the file afterwards.
                File.Create(Filepath).Close();
                return true;
            }
        }

        private string GetFileName(string filename)
        {
            // Returns this fixed name whatever date string is passed in.
            string pFilepath = "debug_file.log";

            return pFilepath;
        }

        public void ChargeNewFile()
        {
            DateTime now = DateTime.Now;

            // Only calendar dates are compared, so 23:59 and 00:01 on the next day give Days = 1.
            TimeSpan TS = DateTime.Now.Date - StartWriteLog.Date;

            if (TS.Days > 0)
            {

                //Flush all
                sw.Close();
                StartWriteLog = DateTime.Now;

                //create new file
                string Filepath = GetFileName(DateTime.Now.ToString("yyyy-MM-dd"));
                if (CreateFile(Filepath))
                {
                    sw = File.AppendText(Filepath);
                }

                string ThreeDayFilepath = GetFileName(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"));

                //delect 3 days before
                DelectFile(ThreeDayFilepath);

            }
        }

        public void DelectFile(string destinationFile)
        {
            if (File.Exists(destinationFile))
            {
                FileInfo fi = new FileInfo(destinationFile);
                // The read-only attribute is cleared first because File.Delete refuses read-only
                // files.
                if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                {
                    fi.Attributes = FileAttributes.Normal;
                }
                File.Delete(destinationFile);
            }
        }

        public bool AppendByte2File(string tool, byte[] data, int len)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(tool);

            for (int i = 0; i < len; i++)
            {
                // Bytes are written in hex without zero padding, so 0x0A becomes "a" and 0xFF
                // "ff"; len must not exceed data.Length.
                sb.Append(Convert.ToString(data[i], 16));
                sb.Append(" ");
            }

            return this.AppendData2FileLine(sb.ToString());
        }

        public bool AppendData2File(string data)
        {
            bool ret = true;

            if (Debug)
            {
                if (sw != null)
                {
                    try
                    {
                        // Write does not flush, so text may stay buffered in sw until Close.
                        sw.Write(data);
                    }
                    catch (Exception e)
                    {
                        ret = false;
                        Console.WriteLine("文件打开失败{0}", e.ToString());
                    }

                }
            }
            return ret;
        }

        public bool AppendData2FileLine(string data)
        {
            // Each line gets a "yyyy-MM-dd HH:mm:ss" timestamp followed by a colon and two spaces.
            string ss = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":  ";
            ss += data;
            ss += Environment.NewLine;
            return this.AppendData2File(ss);
        }

        public void Close()
        {
            if (sw != null)
            {
                sw.Close();
            }
        }

    }
}
