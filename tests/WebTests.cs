/*
 * Each test shows its own FrmMain and starts the python server only when it needs one. Serve
 * returns once the port accepts connections, and Dispose kills the server. Results of the window's
 * background web work are awaited with Ui.Pump. Two tests also record, through VisibleChanged,
 * whether a list was shown or hidden from a thread other than the window's.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace iBAT.Tests
{
    /// <summary>
    /// Online snippets, the update check and the forum against the web stand-in
    /// (stubs/web/server.py), started on a free port that the program reaches as its default proxy,
    /// as http_proxy makes it when the program runs. Mono reads http_proxy only when the first web
    /// call of the process creates the default proxy, which another test may have done, so the test
    /// process sets the default proxy itself; the port is chosen once and the server is started and
    /// stopped on it.
    /// </summary>
    public class WebTests : IDisposable
    {
        /// <summary>
        /// Chosen once per process; static field initialisers run before the static constructor, so
        /// Port is set when the proxy is created.
        /// </summary>
        static readonly int Port = FreePort();
        /// <summary>
        /// The server script is found four folders above the test program's base directory.
        /// </summary>
        static readonly string Script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/web/server.py"));
        readonly FrmMain form = Ui.ShowMain();
        Process server;

        static WebTests()
        {
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", Port);
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener stops at once so the server
            // can bind that port.
            TcpListener listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        void Serve(string data = "")
        {
            // The data folder, when given, follows the port as a second argument; an empty string
            // adds nothing.
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Script + "\" " + Port + " " + data) { UseShellExecute = false });
            // Up to 100 connection attempts 50 ms apart, about 5 seconds. If the server never
            // answers, the method returns anyway and the test's own waits fail.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { Thread.Sleep(50); }
            }
        }

        public void Dispose()
        {
            // Waits for the exit after Kill so the port is free before the next test.
            if (server != null) { server.Kill(); server.WaitForExit(); server.Dispose(); }
            form.Dispose();
        }

        T Get<T>(string field) { return Ui.Get<T>(form, field); }

        ListView Forum { get { return Get<ListView>("listView6"); } }

        string Row(ListView list, int i)
        {
            // A row's cells joined with '|' so a whole row is compared in one assertion.
            return string.Join("|", list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        }

        [Fact]
        public void OnlineSnippetsDownloadReloadSaveInsertAndSearch()
        {
            Serve();
            ListView online = Get<ListView>("listView5");
            // Loading counts as done only when the header shows the plain index title and all 5
            // snippets are listed.
            Func<bool> loaded = () => Get<ColumnHeader>("columnHeader11").Text == "资源索引" && online.Items.Count == 5;
            // Saving goes to a temp file instead of the program's own codes file; it is deleted in
            // finally.
            form.CodesXML = Path.GetTempFileName();
            bool offThread = false;
            online.VisibleChanged += delegate { offThread |= online.InvokeRequired; };
            try
            {
                Tab("代码块");
                // Choosing the 网络 category starts the download.
                Get<ComboBox>("comboBox3").Text = "网络";
                Assert.True(Ui.Pump(loaded));
                Assert.Equal("延时等待|ping -n 3 127.0.0.1 >nul", Row(online, 0));

                online.Items.Clear();
                Ui.Fire(form, "button3_Click");
                // button3 reloads; it is disabled while loading, so the wait also requires it
                // enabled again.
                Assert.True(Ui.Pump(() => loaded() && Get<Button>("button3").Enabled));
                Assert.False(offThread, "the list was changed off the window's thread");

                online.Items[1].Selected = true;
                Ui.Run(() => Ui.Fire(form, "保存到代码块ToolStripMenuItem_Click"), Ui.Reply(DialogResult.OK));
                Assert.Equal("保存成功", Ui.Messages.Last());
                // The saved snippet appears first in listView4 with the same cells as the online
                // row.
                Assert.Equal(Row(online, 1), Row(form.listView4, 0));
                Assert.Contains("<当前日期>", File.ReadAllText(form.CodesXML, System.Text.Encoding.Default));

                Ui.Fire(form, "listView5_DoubleClick");
                // Double-clicking inserts the selected snippet's second cell, its code, into the
                // editor.
                Assert.Equal(online.Items[1].SubItems[1].Text, form.ScintillaBAT.Text);

                form.textBox5.Text = "ECHO";
                // Searching "ECHO" counts 3 matches in label3 and marks matching rows YellowGreen,
                // others White.
                Assert.Equal("3", Get<Label>("label3").Text);
                Assert.Equal(System.Drawing.Color.White, online.Items[0].BackColor);
                Assert.Equal(System.Drawing.Color.YellowGreen, online.Items[1].BackColor);
            }
            finally { File.Delete(form.CodesXML); }
        }

        [Fact]
        public void OnlineSnippetsWithoutServerTimeOut()
        {
            ColumnHeader header = Get<ColumnHeader>("columnHeader11");
            Get<ComboBox>("comboBox3").Text = "网络";
            // No server listens on the proxy port, so the request fails. The header then gets the
            // timeout wording, button3 is enabled again and the list stays empty.
            Assert.True(Ui.Pump(() => header.Text == "资源索引（连接超时）"));
            Assert.True(Get<Button>("button3").Enabled);
            Assert.Empty(form.listView5.Items);
        }

        [Theory]
        [InlineData("2.4.0", "新版本号：2.4.0\r\n当前版本：2.3.0\r\n是否打开主页？")]
        [InlineData("2.3.0", "没有发现新版本")]
        [InlineData(null, "获取更新失败")]
        [InlineData("<html>404</html>", "获取更新失败")]
        public void CheckUpdateComparesTheServersVersion(string version, string says)
        {
            string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(data);
            try
            {
                // With no version the server is never started. A body that is not a version number
                // also fails the check.
                if (version != null)
                {
                    File.WriteAllText(Path.Combine(data, "version.txt"), version + "\n");
                    Serve(data);
                }
                // Only the newer-version row asks a question; it is answered No so no home page
                // opens.
                Ui.Run(() => form.ThreadWork_CheckUpdate("1"), Ui.Reply(DialogResult.No));
                Assert.Equal(says.Replace("\r\n", Environment.NewLine), Ui.Messages.Last());
                // The menu item is enabled again after each outcome.
                Assert.True(Get<ToolStripMenuItem>("检查更新ToolStripMenuItem").Enabled);
            }
            finally { Directory.Delete(data, true); }
        }

        void Tab(string text)
        {
            TabControl tabs = Get<TabControl>("tabControl1");
            // Tabs are chosen by caption.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == text);
        }

        void Select(string node, string firstTitle)
        {
            Tab("论坛");
            TreeView tree = Get<TreeView>("treeView1");
            // Find searches nodes by key at every depth. The page box must reset to 1 for a new
            // section.
            tree.SelectedNode = tree.Nodes.Find(node, true)[0];
            Assert.True(Ui.Pump(() => Forum.Items.Count > 0 && Forum.Items[0].Text == firstTitle), node);
            Assert.Equal("1", Get<ToolStripComboBox>("toolStripComboBox2").Text);
        }

        void Page(string handler, string page, int rows, string firstTitle)
        {
            // The page box changes at once, but the rows arrive later, so they are awaited.
            Ui.Fire(form, handler);
            Assert.Equal(page, Get<ToolStripComboBox>("toolStripComboBox2").Text);
            Assert.True(Ui.Pump(() => Forum.Items.Count == rows && Forum.Items[0].Text == firstTitle), handler);
        }

        [Fact]
        public void TiebaListsFiftyTopicsAPageAndTurnsPages()
        {
            Serve();
            bool offThread = false;
            Forum.VisibleChanged += delegate { offThread |= Forum.InvokeRequired; };
            Select("A0", "如何让批处理隐藏窗口运行");
            Assert.True(Ui.Pump(() => Forum.Items.Count == 50));
            Assert.Equal("如何让批处理隐藏窗口运行|老刘|0/50|3-28 命令行控|http://tieba.baidu.com/p/2100000", Row(Forum, 0));
            Assert.Equal(90, Get<ColumnHeader>("columnHeader15").Width);

            // Going forward from page 1 gives page 2 with 6 rows, and forward again stays there.
            // Going back gives page 1, and back again stays there. Typing 2 and jumping opens page
            // 2.
            Page("toolStripButton8_Click", "2", 6, "关闭指定名称的进程");
            Page("toolStripButton10_Click_1", "2", 6, "关闭指定名称的进程");
            Page("toolStripButton4_Click", "1", 50, "如何让批处理隐藏窗口运行");
            Page("toolStripButton4_Click", "1", 50, "如何让批处理隐藏窗口运行");
            Get<ToolStripComboBox>("toolStripComboBox2").Text = "2";
            Page("toolStripButton15_Click", "2", 6, "关闭指定名称的进程");
            Assert.False(offThread, "the list was changed off the window's thread");
        }

        [Fact]
        public void BathomeSectionsListTheirArchive()
        {
            Serve();
            Select("B1", "新人报到处");
            Assert.Equal("新人报到处||21||http://www.bathome.net/thread-40011-1-1.html", Row(Forum, 0));
            // Width 0 hides this column for these sections; the first section showed it at 90.
            Assert.Equal(0, Get<ColumnHeader>("columnHeader15").Width);
            Select("B2", "批处理中的特殊字符");
            Select("B3", "网页批量下载");
            Select("B4", "sed 常用用法");
            Select("B5", "批处理编程挑战赛");
            // A section with a single page stays on page 1 when asked to go forward.
            Page("toolStripButton10_Click_1", "1", 3, "批处理编程挑战赛");
        }
    }
}
