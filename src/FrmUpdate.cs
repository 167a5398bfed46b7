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
        private static int count;
        private static string[] fileNames;
        private static string[] filePaths;
        private static string fileName;
        private static string filePath;
        private static string PATH = AppDomain.CurrentDomain.BaseDirectory;
        private string id;
        public FrmUpdate(string id1)
        {
            this.InitializeComponent();
            this.id = id1;
            if (this.id == "main")
            {
                string text = "";
                text = text + "更新时间：" + PubMethod.UpdateTime + Environment.NewLine;
                text = text + "更新版本：" + PubMethod.Version + Environment.NewLine;
                text += PubMethod.Desc.Replace("|", "\r\n");
                this.UpString.Text = text;
                this.UpdateList();
                if (fileNames != null)
                {
                    fileName = fileNames[0];
                    filePath = filePaths[0];
                }
                this.CoreUpdata.Click += delegate(object s, EventArgs e)
                {
                    this.deg_upsize.Text += DownloadHelper.DownFileSize(PubMethod.dirDownPath + "/" + fileName);
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    this.deg_yytime.Text = "已用时间：00:00";
                    timer.Interval = 1000;
                    timer.Enabled = true;
                    int ms = 0;
                    int fz = 0;
                    timer.Tick += delegate(object a, EventArgs x)
                    {
                        ms++;
                        if (ms == 60)
                        {
                            ms = 0;
                            fz++;
                        }
                        this.deg_yytime.Text = "已用时间：" + ((fz >= 10) ? fz.ToString() : ("0" + fz.ToString())) + ":" + ((ms >= 10) ? ms.ToString() : ("0" + ms.ToString()));
                    };
                    this.CoreUpdata.Enabled = false;
                    DownloadHelper.WebLoad(this.ProgressLoad, this.deg_web);
                    Thread thread2 = new Thread(new ThreadStart(this.DownLoad));
                    thread2.Start();
                };
            }
        }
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
        public void InvokeString(string srt)
        {
            if (this.dSkinLabel2 != null)
            {
                this.dSkinLabel2.Invoke(new MethodInvoker(() => { this.dSkinLabel2.Text = srt; }));
            }
        }
        public void SleepInvoke(int a)
        {
            for (int i = 0; i < a; i++)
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
            string fileName = string.Empty;
            int position1 = path.LastIndexOf('/');
            int position2 = path.LastIndexOf('\\');
            int position = Math.Max(position1, position2);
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
            if (fileName.Length == 0)
            {
                return;
            }
            string currentFilePath = Application.StartupPath + "\\AutoUpdate";
            if (!Directory.Exists(currentFilePath))
            {
                Directory.CreateDirectory(currentFilePath);
            }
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
                    this.UpdateClose();
                }
            }
            DownloadHelper.CopyDirectory(Application.StartupPath + "\\AutoUpdate", Application.StartupPath);
            Directory.Delete(Application.StartupPath + "\\AutoUpdate", true);
            this.SetConfigValue(PubMethod.configPath, "UpDateTime", PubMethod.UpdateTime);
            this.SetConfigValue(PubMethod.configPath, "Version", PubMethod.Version);
            this.UpdateClose();
        }

        private void UPClient_Load(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(this.LoginLoad));
            thread.Start();
        }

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
                StringBuilder sb_2 = new StringBuilder();
                StringBuilder sb_3 = new StringBuilder();
                count = table.Rows.Count;
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    if (j == 0)
                    {
                        sb_2.Append(table.Rows[j]["UpdateFile"].ToString());
                        sb_3.Append(table.Rows[j]["FilePath"].ToString());
                    }
                    else
                    {
                        sb_2.Append("," + table.Rows[j]["UpdateFile"].ToString());
                        sb_3.Append("," + table.Rows[j]["FilePath"].ToString());
                    }
                }
                if (sb_2 != null)
                {
                    fileNames = sb_2.ToString().Split(new char[] { ',' });
                    filePaths = sb_3.ToString().Split(new char[] { ',' });
                }
            }
            catch
            {
                this.UpdateClose();
            }
            finally
            {
                client.Dispose();
            }
        }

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
                    XmlElement element2 = document.CreateElement("add");
                    element2.SetAttribute("key", appKey);
                    element2.SetAttribute("value", appValue);
                    node.AppendChild(element2);
                }
                document.Save(path);
            }
            catch
            {
                this.UpdateClose();
            }
        }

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
