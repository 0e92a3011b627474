using System.Diagnostics;
using System.Net;
using System.Text;

namespace WebControl
{
    /// <summary>
    /// 网页读取和打开。
    /// </summary>
    public class Page
    {
        /// <summary>
        /// Downloads the page and decodes it in the given charset.
        /// </summary>
        public string GetSource(string url, string charset)
        {
            using (WebClient client = new WebClient())
            {
                return Encoding.GetEncoding(charset).GetString(client.DownloadData(url));
            }
        }

        /// <summary>
        /// Returns the text between the first begin and the next end after it, or "" when either
        /// is missing.
        /// </summary>
        public string GetMidvalue(string text, string begin, string end)
        {
            int start = text.IndexOf(begin);
            if (start < 0) return "";
            start += begin.Length;
            int stop = text.IndexOf(end, start);
            if (stop < 0) return "";
            return text.Substring(start, stop - start);
        }

        /// <summary>
        /// Hands the address to the default browser through "cmd /c start", as the update check
        /// opens the homepage.
        /// </summary>
        public void Open(string url)
        {
            Process processDos = new Process();
            processDos.StartInfo.FileName = @"cmd.exe";
            processDos.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processDos.StartInfo.Arguments = "/c start " + url;
            processDos.Start();
        }
    }
}
