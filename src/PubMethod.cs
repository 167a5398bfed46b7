using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace BRAVONEX
{
    public static class PubMethod
    {
        /// <summary>
        /// Must stay declared above dirDownPath: static fields initialise in text order, and
        /// GetConfigValue needs configPath set.
        /// </summary>
        public static string configPath = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        public static string dirDownPath = GetConfigValue("Url");
        public static string UpdateTime;
        public static string Version;
        public static string Desc;

        /// <summary>
        /// 读取配置文件 configPath 中 appSettings 的值
        /// </summary>
        public static string GetConfigValue(string appKey)
        {
            XmlDocument document = new XmlDocument();
            document.Load(configPath);
            // The key is put into the XPath unquoted, so keys must not contain a double quote. A
            // missing key gives null.
            XmlAttribute attribute = (XmlAttribute)document.SelectSingleNode("//appSettings/add[@key=\"" + appKey + "\"]/@value");
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>
        /// 读取服务器的 AutoUpdate.xml，更新时间与本地不同即有更新
        /// </summary>
        public static bool HasUpdate()
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(dirDownPath + "/AutoUpdate.xml");
                UpdateTime = document.SelectSingleNode("//UpdateInfo/UpdateTime").InnerText;
                Version = document.SelectSingleNode("//UpdateInfo/Version").InnerText;
                Desc = document.SelectSingleNode("//UpdateInfo/Desc").InnerText;
                // Any difference counts, older or newer. A local config without UpDateTime also
                // counts as an update.
                return UpdateTime != GetConfigValue("UpDateTime");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 解压文件（含文件夹）到目标目录，password 为 null 即无密码
        /// </summary>
        public static void UnZip(string zipFile, string targetDir, string password)
        {
            FastZip zip = new FastZip();
            zip.Password = password;
            zip.CreateEmptyDirectories = true;
            zip.ExtractZip(zipFile, targetDir, null);
        }

        /// <summary>
        /// 启动主程序（配置 StartFile）
        /// </summary>
        public static void StartRDing()
        {
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetConfigValue("StartFile")));
            // Without the shell, StartFile must name an executable, not a document.
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
