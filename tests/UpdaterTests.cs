using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using BRAVONEX;
using DSkin.Controls;
using Xunit;

public class UpdaterTests
{
    private const string UpdateXml = "<AutoUpdate><UpdateInfo><UpdateTime>2026-12-14 10:00:00</UpdateTime><Version>1.0.1</Version>"
        + "<Desc>first line|second line</Desc></UpdateInfo><UpdateFileList><UpdateFile>update.zip</UpdateFile>"
        + "<FilePath>update.zip</FilePath></UpdateFileList></AutoUpdate>";
    private static readonly string Root = Path.Combine(Path.GetTempPath(), "bravonex-tests-" + Guid.NewGuid().ToString("N"));
    private static readonly string Www = Path.Combine(Root, "www");
    /// <summary>
    /// Static fields initialise in text order, so Root and Www are set before the server starts.
    /// </summary>
    private static readonly string Url = StartServer();

    /// <summary>
    /// xUnit builds a new instance per test, so each test starts from the same server URL and an
    /// older local update time.
    /// </summary>
    public UpdaterTests()
    {
        PubMethod.dirDownPath = Url;
        PubMethod.configPath = WriteConfig("2026-01-01 00:00:00");
    }

    private static string StartServer()
    {
        Directory.CreateDirectory(Www);
        File.WriteAllText(Path.Combine(Www, "AutoUpdate.xml"), UpdateXml);
        int port = FreePort();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Thread thread = new Thread(() =>
        {
            while (true)
            {
                // Serves files from Www by URL path and answers 404 for anything else.
                HttpListenerContext context = listener.GetContext();
                string file = Path.Combine(Www, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                {
                    byte[] data = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = data.Length;
                    // HEAD gets the length but no body, as DownFileSize expects.
                    if (context.Request.HttpMethod != "HEAD")
                    {
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        });
        // A background thread keeps this endless loop from holding the test process open.
        thread.IsBackground = true;
        thread.Start();
        return "http://127.0.0.1:" + port;
    }

    private static int FreePort()
    {
        // Port 0 makes the OS pick a free port. It is released at once, so another process could
        // take it before use.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private static string WriteConfig(string updateTime)
    {
        string path = Path.Combine(Root, "test.config");
        // Only UpDateTime is written; the server URL is set directly in PubMethod.dirDownPath.
        File.WriteAllText(path, "<configuration><appSettings><add key=\"UpDateTime\" value=\"" + updateTime + "\" /></appSettings></configuration>");
        return path;
    }

    private static string NewDir(string name)
    {
        string path = Path.Combine(Root, name + "-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    [Fact]
    public void FormShowsUpdateNotesAndReadsFileList()
    {
        Assert.True(PubMethod.HasUpdate());
        using (FrmUpdate form = new FrmUpdate("main"))
        {
            string notes = form.Controls["UpString"].Text;
            Assert.Contains("更新时间：2026-12-14 10:00:00", notes);
            Assert.Contains("更新版本：1.0.1", notes);
            // The test expects the form to turn each '|' in Desc into a line break.
            Assert.Contains("first line\r\nsecond line", notes);
        }
        // Private static field, read by reflection; the form fills it while loading.
        string[] fileNames = (string[])typeof(FrmUpdate).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.Equal(new[] { "update.zip" }, fileNames);
    }

    [Fact]
    public void HasUpdateOnlyWhenServerTimeDiffers()
    {
        Assert.True(PubMethod.HasUpdate());
        Assert.Equal("1.0.1", PubMethod.Version);
        Assert.Equal("first line|second line", PubMethod.Desc);
        // A local time equal to the server's means no update.
        PubMethod.configPath = WriteConfig("2026-12-14 10:00:00");
        Assert.False(PubMethod.HasUpdate());
        // A fresh port with no listener makes the request fail, which HasUpdate reports as no
        // update.
        PubMethod.dirDownPath = "http://127.0.0.1:" + FreePort();
        PubMethod.configPath = WriteConfig("2026-01-01 00:00:00");
        Assert.False(PubMethod.HasUpdate());
    }

    [Fact]
    public void DownloadFileWritesTheFileAndShowsProgress()
    {
        // 1536 KiB = 1572864 bytes, which FormatSize shows as "1.50MB".
        byte[] data = new byte[1536 * 1024];
        new Random(7).NextBytes(data);
        File.WriteAllBytes(Path.Combine(Www, "big.bin"), data);
        Assert.Equal("1.50MB", DownloadHelper.DownFileSize(Url + "/big.bin"));
        string local = Path.Combine(NewDir("download"), "big.bin");
        DSkinProgressBar bar = new DSkinProgressBar();
        DSkinLabel progress = new DSkinLabel { Text = "进度：" };
        DSkinLabel done = new DSkinLabel { Text = "已传送：" };
        DSkinLabel left = new DSkinLabel { Text = "剩余：" };
        // The controls have no handle, so every progress update runs directly on the test thread.
        DownloadHelper.DownloadFile(Url + "/big.bin", local, bar, progress, done, left);
        Assert.Equal(data, File.ReadAllBytes(local));
        Assert.Equal(data.Length, bar.Maximum);
        Assert.Equal(bar.Maximum, bar.Value);
        Assert.Equal("进度：100%", progress.Text);
        Assert.Equal("已传送：1.50MB", done.Text);
        Assert.Equal("剩余：0.00KB", left.Text);
    }

    [Fact]
    public void UnZipRestoresFilesInSubfolders()
    {
        string source = NewDir("zip-source");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "sub", "a.txt"), "new version");
        string zip = Path.Combine(NewDir("zip"), "update.zip");
        ZipFile.CreateFromDirectory(source, zip);
        string target = NewDir("unzip");
        PubMethod.UnZip(zip, target, null);
        Assert.Equal("new version", File.ReadAllText(Path.Combine(target, "sub", "a.txt")));
    }

    [Fact]
    public void CopyDirectoryCopiesSubfoldersAndOverwrites()
    {
        string source = NewDir("copy-source");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "a.txt"), "new a");
        File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "new b");
        string target = NewDir("copy-target");
        File.WriteAllText(Path.Combine(target, "a.txt"), "old a");
        DownloadHelper.CopyDirectory(source, target);
        Assert.Equal("new a", File.ReadAllText(Path.Combine(target, "a.txt")));
        Assert.Equal("new b", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
    }

    [Fact]
    public void SetConfigValueChangesAndAddsKeys()
    {
        using (FrmUpdate form = new FrmUpdate("test"))
        {
            form.SetConfigValue(PubMethod.configPath, "UpDateTime", "2026-12-14 10:00:00");
            // Version is not in the config yet, so this checks that a missing key gets added.
            form.SetConfigValue(PubMethod.configPath, "Version", "1.0.1");
        }
        Assert.Equal("2026-12-14 10:00:00", PubMethod.GetConfigValue("UpDateTime"));
        Assert.Equal("1.0.1", PubMethod.GetConfigValue("Version"));
    }

    [Fact]
    public void GetFileNameTakesTheLastPart()
    {
        Assert.Equal("update.zip", FrmUpdate.GetFileName("http://127.0.0.1/files/update.zip"));
        // Both '/' and '\' separators are expected to be handled.
        Assert.Equal("update.zip", FrmUpdate.GetFileName("C:\\app\\AutoUpdate\\update.zip"));
        Assert.Equal("update.zip", FrmUpdate.GetFileName("update.zip"));
    }
}
