/*
 * Downloads an update package, unpacks it, copies it over the application folder, records the new
 * version in the config file and then ends the process. When id is "main", the constructor shows
 * the release notes, fetches the file list through UpdateList and wires the button; a click starts
 * an elapsed-time timer and runs DownLoad on a worker thread. Separately, Load starts LoginLoad on
 * another thread, which shows status text and then hides the splash panel. The static fields carry
 * the file list from UpdateList to DownLoad. Any failure goes to UpdateClose, which exits the
 * application.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Xml;
using DSkin.Forms;

namespace BRAVONEX
{
    public partial class FrmUpdate : Skin_VS_Light
    {
        /// <summary>
        /// Set to the number of rows in UpdateFileList.
        /// </summary>
        private static int count;
        /// <summary>
        /// Parallel to filePaths: index i of each array comes from the same XML row.
        /// </summary>
        private static string[] fileNames;
        private static string[] filePaths;
        /// <summary>
        /// Taken from fileNames[0], so only the first listed file is downloaded.
        /// </summary>
        private static string fileName;
        private static string filePath;
        private static string PATH = AppDomain.CurrentDomain.BaseDirectory;
        private string id;
        /// <summary>
        /// Only the id "main" loads the list and wires the button. Any other id leaves the form
        /// inert apart from the status text.
        /// </summary>
        public FrmUpdate(string id)
        {
            this.InitializeComponent();
            this.id = id;
            if (this.id == "main")
            {
                string text = "";
                text = text + "更新时间：" + PubMethod.UpdateTime + Environment.NewLine;
                text = text + "更新版本：" + PubMethod.Version + Environment.NewLine;
                // "|" in the description marks a line break, so "a|b" shows as two lines.
                text += PubMethod.Desc.Replace("|", "\r\n");
                this.UpString.Text = text;
                // This runs synchronously during construction, so the network read of the list
                // blocks the UI thread.
                this.UpdateList();
                if (fileNames != null)
                {
                    fileName = fileNames[0];
                    filePath = filePaths[0];
                }
                this.CoreUpdata.Click += delegate(object s, EventArgs e)
                {
                    // The button is disabled just below, so this append to the label happens once
                    // per form.
                    this.deg_upsize.Text += DownloadHelper.DownFileSize(PubMethod.dirDownPath + "/" + fileName);
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    this.deg_yytime.Text = "已用时间：00:00";
                    timer.Interval = 1000;
                    timer.Enabled = true;
                    int seconds = 0;
                    int minutes = 0;
                    // Each tick adds one second and rolls 60 seconds into a minute. For example,
                    // 75 ticks give minutes=1, seconds=15, shown as "01:15". Minutes are not
                    // capped.
                    timer.Tick += delegate(object sender, EventArgs args)
                    {
                        seconds++;
                        if (seconds == 60)
                        {
                            seconds = 0;
                            minutes++;
                        }
                        this.deg_yytime.Text = "已用时间：" + ((minutes >= 10) ? minutes.ToString() : ("0" + minutes.ToString())) + ":" + ((seconds >= 10) ? seconds.ToString() : ("0" + seconds.ToString()));
                    };
                    // Disabling the button stops a second click from starting another timer and
                    // download thread.
                    this.CoreUpdata.Enabled = false;
                    DownloadHelper.WebLoad(this.ProgressLoad, this.deg_web);
                    Thread thread = new Thread(new ThreadStart(this.DownLoad));
                    thread.Start();
                };
            }
        }
        /// <summary>
        /// Runs on a worker thread, so every label and panel change goes through Invoke. Each
        /// message stays for about 300 ms.
        /// </summary>
        public void LoginLoad()
        {
            this.InvokeString("正在连接服务器...");
            this.SleepInvoke(1);
            this.InvokeString("连接成功,开始检测是否有更新版本...");
            this.SleepInvoke(1);
            this.InvokeString("检测发现有新版本更新,提取版本信息,请稍等...");
            this.SleepInvoke(1);
            this.dSkinPanel1.Invoke(new MethodInvoker(() => { dSkinPanel1.Visible = false; }));
        }
        public void InvokeString(string text)
        {
            if (this.dSkinLabel2 != null)
            {
                this.dSkinLabel2.Invoke(new MethodInvoker(() => { this.dSkinLabel2.Text = text; }));
            }
        }
        /// <summary>
        /// Blocks the calling thread for times × 300 ms; for example, 3 gives 900 ms.
        /// </summary>
        public void SleepInvoke(int times)
        {
            for (int i = 0; i < times; i++)
            {
                Thread.Sleep(300);
            }
        }
        /// <summary>
        /// 从文件路径中获取文件名
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFileName(string path)
        {
            // Takes the text after the last "/" or "\". For example, "a/b\c.zip" gives "c.zip", a
            // path with no separator is returned whole, and a trailing separator gives "".
            string fileName = string.Empty;
            int slashPosition = path.LastIndexOf('/');
            int backslashPosition = path.LastIndexOf('\\');
            int position = Math.Max(slashPosition, backslashPosition);
            if (position < 0)
                fileName = path;
            else
                fileName = path.Substring(position + 1);
            return fileName;
        }
        /// <summary>
        /// 下载文件并部署到目录
        /// </summary>
        public void DownLoad()
        {
            // If the list had zero rows, splitting an empty string yields one empty element, so
            // fileName is "" and this returns before any file is touched.
            if (fileName.Length == 0)
            {
                return;
            }
            string currentFilePath = Application.StartupPath + "\\AutoUpdate";
            if (!Directory.Exists(currentFilePath))
            {
                Directory.CreateDirectory(currentFilePath);
            }
            // The order matters: download into the staging folder, unzip there, then delete the
            // archive so it is not copied into the application folder with the extracted files.
            DownloadHelper.DownloadFile(PubMethod.dirDownPath + "/" + fileName, currentFilePath + "\\" + fileName, this.ProgressLoad, this.deg_Jd, this.deg_yfs, this.deg_sy);
            PubMethod.UnZip(Application.StartupPath + "\\AutoUpdate\\" + fileName, Application.StartupPath + "\\AutoUpdate\\", null);
            if (File.Exists(Application.StartupPath + "\\AutoUpdate\\" + fileName))
            {
                try
                {
                    File.Delete(Application.StartupPath + "\\AutoUpdate\\" + fileName);
                }
                catch
                {
                    // UpdateClose normally terminates the process here, so the copy below is
                    // skipped.
                    this.UpdateClose();
                }
            }
            // The extracted files overwrite the application folder, and then the staging folder is
            // removed.
            DownloadHelper.CopyDirectory(Application.StartupPath + "\\AutoUpdate", Application.StartupPath);
            Directory.Delete(Application.StartupPath + "\\AutoUpdate", true);
            // The version is recorded only after the files have been copied.
            this.SetConfigValue(PubMethod.configPath, "UpDateTime", PubMethod.UpdateTime);
            this.SetConfigValue(PubMethod.configPath, "Version", PubMethod.Version);
            this.UpdateClose();
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(this.LoginLoad));
            thread.Start();
        }

        /// <summary>
        /// Reads AutoUpdate.xml into a DataSet and takes the UpdateFile and FilePath columns of the
        /// UpdateFileList table. The values are joined with commas and then split again, so rows
        /// "a.zip" and "b.zip" give ["a.zip","b.zip"], but a name containing a comma splits into
        /// extra entries.
        /// </summary>
        private void UpdateList()
        {
            string requestUriString = PubMethod.dirDownPath + "/AutoUpdate.xml";
            WebClient client = new WebClient();
            DataSet dataSet = new DataSet();
            dataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;
            try
            {
                using (Stream stream = client.OpenRead(requestUriString))
                {
                    dataSet.ReadXml(stream);
                }
                DataTable table = dataSet.Tables["UpdateFileList"];
                StringBuilder fileNameBuilder = new StringBuilder();
                StringBuilder filePathBuilder = new StringBuilder();
                count = table.Rows.Count;
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    if (j == 0)
                    {
                        fileNameBuilder.Append(table.Rows[j]["UpdateFile"].ToString());
                        filePathBuilder.Append(table.Rows[j]["FilePath"].ToString());
                    }
                    else
                    {
                        fileNameBuilder.Append("," + table.Rows[j]["UpdateFile"].ToString());
                        filePathBuilder.Append("," + table.Rows[j]["FilePath"].ToString());
                    }
                }
                if (fileNameBuilder != null)
                {
                    fileNames = fileNameBuilder.ToString().Split(new char[] { ',' });
                    filePaths = filePathBuilder.ToString().Split(new char[] { ',' });
                }
            }
            catch
            {
                // A network error, bad XML or a missing table (which causes a null dereference)
                // all end up here.
                this.UpdateClose();
            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// Updates or adds an &lt;add key value&gt; entry under appSettings. The "//" in the key
        /// query searches the whole document, not only the appSettings node. A missing appSettings
        /// node leaves node null and the exception closes the application.
        /// </summary>
        internal void SetConfigValue(string path, string appKey, string appValue)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(path);
                XmlNode node = document.SelectSingleNode("//appSettings");
                XmlElement element = (XmlElement)node.SelectSingleNode("//add[@key=\"" + appKey + "\"]");
                if (element != null)
                {
                    element.SetAttribute("value", appValue);
                }
                else
                {
                    XmlElement newElement = document.CreateElement("add");
                    newElement.SetAttribute("key", appKey);
                    newElement.SetAttribute("value", appValue);
                    node.AppendChild(newElement);
                }
                document.Save(path);
            }
            catch
            {
                this.UpdateClose();
            }
        }

        /// <summary>
        /// For any id other than "main", the process exits immediately. For "main", StartRDing runs
        /// before exit. If StartRDing throws, the form is closed and disposed, and the finally
        /// block's Application.Exit is then reached.
        /// </summary>
        private void UpdateClose()
        {
            if (this.id != "main")
            {
                Environment.Exit(0);
                return;
            }
            try
            {
                PubMethod.StartRDing();
                Environment.Exit(0);
            }
            catch
            {
                this.Close();
                base.Dispose();
            }
            finally
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
