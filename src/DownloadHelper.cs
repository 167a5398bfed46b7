using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DSkin.Controls;

namespace BRAVONEX
{
    /// <summary>
    /// Helpers for the update download. Progress bars count in bytes, so a bar's value is the byte
    /// count received.
    /// </summary>
    public static class DownloadHelper
    {
        /// <summary>
        /// 远程文件大小
        /// </summary>
        public static string DownFileSize(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // HEAD returns only the headers. ContentLength is -1 when the server sends no
            // Content-Length, and that -1 is then formatted.
            request.Method = "HEAD";
            using (WebResponse response = request.GetResponse())
            {
                return FormatSize(response.ContentLength);
            }
        }

        /// <summary>
        /// 每秒按进度条的变化显示下载速度
        /// </summary>
        public static void WebLoad(DSkinProgressBar progressBar, DSkinLabel label)
        {
            // The caption is read once, so each tick replaces the speed suffix instead of
            // appending to it.
            string caption = label.Text;
            int last = progressBar.Value;
            // A Windows Forms timer ticks on the message loop of the thread that created it, so
            // call this on the UI thread. The speed is the bar's byte change over 1000 ms.
            Timer timer = new Timer();
            timer.Interval = 1000;
            timer.Tick += delegate(object s, EventArgs e)
            {
                label.Text = caption + FormatSize(progressBar.Value - last) + "/s";
                last = progressBar.Value;
            };
            timer.Enabled = true;
        }

        /// <summary>
        /// 下载文件，显示进度、已传送和剩余
        /// </summary>
        public static void DownloadFile(string url, string localFile, DSkinProgressBar progressBar, DSkinLabel progressLabel, DSkinLabel doneLabel, DSkinLabel leftLabel)
        {
            // The captions are read before the loop, so each update writes caption plus new value
            // rather than growing the text.
            string progressCaption = progressLabel.Text;
            string doneCaption = doneLabel.Text;
            string leftCaption = leftLabel.Text;
            using (WebResponse response = WebRequest.Create(url).GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = File.Create(localFile))
            {
                long total = response.ContentLength;
                long received = 0;
                // The bar counts bytes, so the int cast only holds for responses under 2 GiB.
                Invoke(progressBar, delegate { progressBar.Maximum = (int)total; });
                byte[] buffer = new byte[8192];
                int read;
                // The loop stops when Read returns 0, not at ContentLength. A zero-length body
                // never reaches the percentage division.
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    received += read;
                    // Control.Invoke blocks until the delegate runs, so the delegate reads the
                    // current value of received.
                    Invoke(progressBar, delegate
                    {
                        progressBar.Value = (int)received;
                        // Integer percentage, e.g. 786432 * 100 / 1572864 = 50.
                        progressLabel.Text = progressCaption + (received * 100 / total) + "%";
                        doneLabel.Text = doneCaption + FormatSize(received);
                        leftLabel.Text = leftCaption + FormatSize(total - received);
                    });
                }
            }
        }

        /// <summary>
        /// 复制目录下所有文件和子目录，覆盖已有文件
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            // This does nothing if the target already exists, so merging into an existing tree
            // works.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
            }
        }

        private static string FormatSize(long bytes)
        {
            // Below 1 MiB the size is shown in KB, e.g. 512 gives "0.50KB" and 0 gives "0.00KB".
            // 1572864 gives "1.50MB".
            if (bytes < 1024 * 1024)
            {
                return (bytes / 1024.0).ToString("0.00") + "KB";
            }
            return (bytes / 1024.0 / 1024.0).ToString("0.00") + "MB";
        }

        private static void Invoke(Control control, MethodInvoker action)
        {
            // This is false when no window handle exists yet, as for controls never shown. The
            // action then runs on the calling thread.
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
