/*
 * Main window of a batch-script editor. It runs the editor's text through cmd.exe, opens helper
 * dialogs that insert command snippets, and lists threads scraped from web pages. A listing load
 * starts in JumpPage or ThreadWork_BBS, which queue ThreadWork_Lock_BBS on the thread pool. That
 * method holds BBSLoad for the whole load and hands off to Case_Tieba or Case_BATHome by the
 * selected tree node's Name; both fetch HTML through Page, split it with regular expressions and
 * add rows back through Invoke. RunBat_C and RunBat_K share every step but the cmd switch, and
 * both use MAXPATH, where empty means no saved file.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ScintillaNet;
using System.Reflection;
using System.Runtime;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Diagnostics;
using System.Text.RegularExpressions;
using WebControl;
using System.Threading;

namespace iBAT
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// One FrmSafe instance is created together with the main form and lives as long as it
        /// does.
        /// </summary>
        private FrmSafe FrmSafeForm = new FrmSafe();

        /// <summary>
        /// Both XML paths are built from Application.StartupPath plus a backslash, so they sit
        /// beside the executable whatever the working directory is.
        /// </summary>
        private string ConfigXML = Application.StartupPath + "\\config.xml";
        public string CodesXML = Application.StartupPath + "\\codes.xml";

        string MAXNAME = " - iBAT 批处理编辑工具 " + Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor;
        /// <summary>
        /// Full path of the file on disk. The run methods treat String.Empty as not yet saved, and
        /// they read it again after SaveButton to see whether a save took place.
        /// </summary>
        string MAXPATH = String.Empty;

        string CMDHelpFile;
        bool CMDHelpFile_Done;
        string CMDHelpINFO;

        int selectStart;
        int selectEnd;
        int selectFirstLineIndex;
        int selectLastLineIndex;

        bool CanUseCheck = false;
        /// <summary>
        /// ThreadWork_Lock_BBS holds this object for a whole page load. It is readonly, so every
        /// pool thread locks the same instance.
        /// </summary>
        readonly object BBSLoad = new object();

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns at once. The URL travels as the work item's state, and the load runs later on a
        /// pool thread, so the caller never waits for the network.
        /// </summary>
        public void ThreadWork_BBS(string Url)
        {
            WaitCallback waitCallback = new WaitCallback(
            state =>
            {
                ThreadWork_Lock_BBS((string)state);
            }
            );
            Control.CheckForIllegalCrossThreadCalls = false;
            ThreadPool.QueueUserWorkItem(waitCallback, Url);
        }

        public void ThreadWork_Lock_BBS(string Url)
        {
            // One load at a time, each clearing the rows of the one before it, so sections or pages
            // asked for in quick succession do not mix their rows.
            lock (BBSLoad)
            {
                // The selected node's Name picks both the parser and the first-page address used
                // when Url is empty. A0 goes to Case_Tieba, B1 to B5 go to Case_BATHome, and any
                // other name does nothing.
                switch (treeView1.SelectedNode.Name)
                {
                    case "A0": if (Url == "") Url = "http://tieba.baidu.com/f?kw=%C5%FA%B4%A6%C0%ED&pn=0"; Case_Tieba(Url); break;
                    case "B1": if (Url == "") Url = "http://www.bathome.net/archiver/fid-33-page-1.html"; Case_BATHome(Url); break;
                    case "B2": if (Url == "") Url = "http://www.bathome.net/archiver/fid-5.html"; Case_BATHome(Url); break;
                    case "B3": if (Url == "") Url = "http://www.bathome.net/archiver/fid-6.html"; Case_BATHome(Url); break;
                    case "B4": if (Url == "") Url = "http://www.bathome.net/archiver/fid-25.html"; Case_BATHome(Url); break;
                    case "B5": if (Url == "") Url = "http://www.bathome.net/archiver/fid-22.html"; Case_BATHome(Url); break;
                }
            }
        }

        /// <summary>
        /// A0 shows two 90-pixel columns, B1 to B5 set them to width 0, and columnHeader14 takes
        /// what is left. With a 1000-pixel form, A0 gives 1000 - 600 + 0 + 0 = 400 and a B section
        /// gives 1000 - 600 + 90 + 90 = 580. A name outside the switch keeps the two widths as they
        /// were.
        /// </summary>
        private void ChangeColumnHeaderWidth()
        {
            switch (treeView1.SelectedNode.Name)
            {
                case "A0":
                    columnHeader15.Width = 90;
                    columnHeader17.Width = 90;
                    break;
                case "B1":
                case "B2":
                case "B3":
                case "B4":
                case "B5":
                    columnHeader15.Width = 0;
                    columnHeader17.Width = 0;
                    break;
            }
            columnHeader14.Width = this.Width - 600 + (90 - columnHeader15.Width) + (90 - columnHeader17.Width);
        }

        /// <summary>
        /// Loads the page named in toolStripComboBox2 for the selected section. For A0 the page
        /// number becomes an offset of 50 per page, so page 3 gives (3 - 1) * 50 = 100; the B
        /// sections put the number straight into the address. Text that Convert.ToInt16 cannot
        /// parse throws before anything is queued, and the empty catch leaves only the cleared
        /// list.
        /// </summary>
        private void JumpPage()
        {
            try
            {
                listView6.Items.Clear();
                switch (treeView1.SelectedNode.Name)
                {
                    case "A0": ThreadWork_BBS("http://tieba.baidu.com/f?kw=%C5%FA%B4%A6%C0%ED&pn=" + ((Convert.ToInt16(toolStripComboBox2.Text) - 1) * 50).ToString()); break;
                    case "B1": ThreadWork_BBS("http://www.bathome.net/archiver/fid-33-page-" + toolStripComboBox2.Text + ".html"); break;
                    case "B2": ThreadWork_BBS("http://www.bathome.net/archiver/fid-5-page-" + toolStripComboBox2.Text + ".html"); break;
                    case "B3": ThreadWork_BBS("http://www.bathome.net/archiver/fid-6-page-" + toolStripComboBox2.Text + ".html"); break;
                    case "B4": ThreadWork_BBS("http://www.bathome.net/archiver/fid-25-page-" + toolStripComboBox2.Text + ".html"); break;
                    case "B5": ThreadWork_BBS("http://www.bathome.net/archiver/fid-22-page-" + toolStripComboBox2.Text + ".html"); break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Scrapes one listing page in three steps. The first regex takes the block between the
        /// content div and the last-page link, the second splits it into table rows, and the third
        /// takes each row's nowrap cells. If the block is missing, mc[0] throws, the empty catch
        /// ends the load, and finally still re-enables the toolbar and shows the list.
        /// </summary>
        private void Case_Tieba(string Url)
        {
            // This runs on a pool thread: the controls are changed on the window's thread, through
            // Invoke.
            this.Invoke((MethodInvoker)delegate
            {
                // toolStrip2 stays disabled and listView6 hidden until the finally block reverses
                // both, whether parsing succeeds or fails.
                toolStrip2.Enabled = false;
                listView6.Items.Clear();
                listView6.Visible = false;
                BBS.Text = "加载中...";
                ChangeColumnHeaderWidth();
            });
            try
            {
                Page page = new Page();
                MatchCollection mc = Regex.Matches(page.GetSource(Url, "gb2312"), "(?<=(<div class=\"frs_content\">))[.\\s\\S]*?(?=(class=\"last\">尾页</a>))", RegexOptions.Multiline | RegexOptions.Singleline);
                foreach (Match m in Regex.Matches(mc[0].Value, "(?<=(<tr ))[.\\s\\S]*?(?=(</tr>))", RegexOptions.Multiline | RegexOptions.Singleline))
                {
                    string NowValue = m.Value;
                    var lvi = new ListViewItem();

                    // The lookbehind stops at '<td nowrap', so each match still begins with the
                    // rest of the opening tag, such as '>'. That is why '>' is removed from cell
                    // text below. Cells are used by position 0 to 3, and a row with fewer cells
                    // throws and stops all remaining rows.
                    MatchCollection mc2 = Regex.Matches(NowValue, "(?<=(<td nowrap))[.\\s\\S]*?(?=(</td>))", RegexOptions.Multiline | RegexOptions.Singleline);
                    // Row layout: the title; the author from cell 2; cells 1 and 0 joined as
                    // 'a/b'; the text before &nbsp plus the link text of cell 3; and an absolute
                    // thread address built from the row's first href.
                    lvi.SubItems[0].Text = page.GetMidvalue(NowValue, "target=\"_blank\">", "</a>");
                    lvi.SubItems.Add(page.GetMidvalue(mc2[2].Value, "target=\"_blank\">", "</a>"));
                    lvi.SubItems.Add(mc2[1].Value.Replace(">", "") + "/" + mc2[0].Value.Replace(">", ""));
                    lvi.SubItems.Add(page.GetMidvalue(mc2[3].Value, ">", "&nbsp") + " " + page.GetMidvalue(mc2[3].Value, "target=\"_blank\">", "</a>"));
                    lvi.SubItems.Add("http://tieba.baidu.com" + page.GetMidvalue(NowValue, "<a href=\"", "\" target=\"_blank\">"));
                    // Each row goes onto the window's thread as soon as it is parsed, so rows
                    // added before a failure stay in the list.
                    this.Invoke((MethodInvoker)delegate { listView6.Items.Add(lvi); });
                }
            }
            catch { }
            finally { this.Invoke((MethodInvoker)delegate { toolStrip2.Enabled = true; listView6.Visible = true; BBS.Text = "加载完毕"; }); }
        }

        /// <summary>
        /// Follows the same load pattern as Case_Tieba for a different page layout: the list inside
        /// &lt;ul type="1"&gt; is split into &lt;li&gt; items, one row each. Only the title, reply
        /// count and address are filled. The second and fourth subitems are empty strings, so each
        /// row has the same five subitems as a Case_Tieba row.
        /// </summary>
        private void Case_BATHome(string Url)
        {
            this.Invoke((MethodInvoker)delegate
            {
                toolStrip2.Enabled = false;
                listView6.Items.Clear();
                listView6.Visible = false;
                BBS.Text = "加载中...";
                ChangeColumnHeaderWidth();
            });
            try
            {
                Page page = new Page();
                MatchCollection mc = Regex.Matches(page.GetSource(Url, "gb2312"), "(?<=(<ul type=\"1\"))[.\\s\\S]*?(?=(</ul>))", RegexOptions.Multiline | RegexOptions.Singleline);
                foreach (Match m in Regex.Matches(mc[0].Value, "(?<=(<li>))[.\\s\\S]*?(?=(</li>))", RegexOptions.Multiline | RegexOptions.Singleline))
                {
                    string NowValue = m.Value;
                    var lvi = new ListViewItem();

                    // The title is the text between the first '">' and the next '<', which is the
                    // link text that follows the href.
                    lvi.SubItems[0].Text = page.GetMidvalue(NowValue, "\">", "<");
                    lvi.SubItems.Add("");
                    // The reply count sits between '</a>' and the reply marker. Trimming and then
                    // removing '(' leaves the number, so ' (12 ' becomes '12'.
                    lvi.SubItems.Add(page.GetMidvalue(NowValue, "</a>", "篇回复").Trim().Replace("(", ""));
                    lvi.SubItems.Add("");
                    // The archive link becomes the normal thread address: 'archiver/tid' turns
                    // into 'thread' and '.html' into '-1-1.html', so 'archiver/tid-42.html' ends
                    // up as 'thread-42-1-1.html'.
                    lvi.SubItems.Add("http://www.bathome.net/" + page.GetMidvalue(NowValue, "<a href=\"", "\"").Replace("archiver/tid", "thread").Replace(".html", "-1-1.html"));
                    this.Invoke((MethodInvoker)delegate { listView6.Items.Add(lvi); });
                }
            }
            catch { }
            finally { this.Invoke((MethodInvoker)delegate { toolStrip2.Enabled = true; listView6.Visible = true; BBS.Text = "加载完毕"; }); }
        }

        /// <summary>
        /// Runs the editor's text in a new console that closes when the script ends. By default the
        /// script goes to a randomly named .bat in the temp folder; in local-path mode it runs from
        /// the saved file.
        /// </summary>
        private void RunBat_C()
        {
            if (ScintillaBAT.Text == String.Empty)
            {
                BBS.Text = "编辑框为空，不能启用调试";
            }
            else
            {
                // GetRandomFileName gives a new name on each run, so one run's temp script does
                // not replace another's.
                string Directory = System.IO.Path.GetTempPath();
                string Name = Directory + System.IO.Path.GetRandomFileName() + ".bat";
                // Local-path mode ('本地路径') runs the saved file itself. If nothing has been saved
                // yet, the user is asked to save first.
                if (toolStripComboBox1.Text == "本地路径")
                {
                    if (MAXPATH == String.Empty)
                    {
                        DialogResult YesOrNo = MessageBox.Show("您还没有保存文件，现在保存？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (YesOrNo == DialogResult.Yes)
                        {
                            if (SaveButton())
                            {
                                Name = MAXPATH;
                                Directory = System.IO.Path.GetDirectoryName(MAXPATH);
                            }
                        }
                    }
                    else
                    {
                        Name = MAXPATH;
                        Directory = System.IO.Path.GetDirectoryName(MAXPATH);
                    }
                    // This check covers both ways out of the prompt: answering No, and a
                    // SaveButton call that returns false and leaves MAXPATH empty. In either case
                    // nothing runs.
                    if (MAXPATH == String.Empty) return;
                }
                // A temporary copy gets a first line that switches to the temp folder, including
                // its drive (/d), so relative paths resolve there and not in the editor's working
                // directory. In local-path mode Name is MAXPATH: the saved file gets the script
                // alone, and the console starts in its folder.
                string 内容 = (Name == MAXPATH ? "" : "@cd /d \"" + Directory + "\"" + Environment.NewLine) + ScintillaBAT.Text;
                SaveFile(内容, Name);
                Process cmd = new Process();
                cmd.StartInfo.FileName = "cmd.exe";
                cmd.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // The console starts in the folder chosen above, either temp or the saved file's
                // folder. The quotes keep a path with spaces together as one argument.
                cmd.StartInfo.WorkingDirectory = Directory;
                // /C closes the console once the script finishes.
                cmd.StartInfo.Arguments = "/C \"" + Name + "\"";
                cmd.Start();
            }
        }

        /// <summary>
        /// Same steps as RunBat_C, with only the cmd switch different, so a change to one usually
        /// belongs in the other too.
        /// </summary>
        private void RunBat_K()
        {
            if (ScintillaBAT.Text == String.Empty)
            {
                BBS.Text = "编辑框为空，不能启用调试";
            }
            else
            {

                string Directory = System.IO.Path.GetTempPath();
                string Name = Directory + System.IO.Path.GetRandomFileName() + ".bat";
                if (toolStripComboBox1.Text == "本地路径")
                {
                    if (MAXPATH == String.Empty)
                    {
                        DialogResult YesOrNo = MessageBox.Show("您还没有保存文件，现在保存？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (YesOrNo == DialogResult.Yes)
                        {
                            if (SaveButton())
                            {
                                Name = MAXPATH;
                                Directory = System.IO.Path.GetDirectoryName(MAXPATH);
                            }
                        }
                    }
                    else
                    {
                        Name = MAXPATH;
                        Directory = System.IO.Path.GetDirectoryName(MAXPATH);
                    }
                    if (MAXPATH == String.Empty) return;
                }
                // Same header rule as in RunBat_C: only the temp copy gets the cd line.
                string 内容 = (Name == MAXPATH ? "" : "@cd /d \"" + Directory + "\"" + Environment.NewLine) + ScintillaBAT.Text;
                SaveFile(内容, Name);
                Process cmd = new Process();
                cmd.StartInfo.FileName = "cmd.exe";
                cmd.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                cmd.StartInfo.WorkingDirectory = Directory;
                // /K keeps the console open after the script ends, so its output stays on screen.
                cmd.StartInfo.Arguments = "/K \"" + Name + "\"";
                cmd.Start();
            }
        }

        #region 代码辅助
        /// <summary>
        /// Inserts the given text into the editor. Any exception from the editor is swallowed, so a
        /// failed insert is silent.
        /// </summary>
        public void PasteTheCode(string str)
        {
            try
            {
                this.ScintillaBAT.InsertText(str);
            }
            catch { }
        }

        /// <summary>
        /// Maps a command or topic name to its helper dialog. Each dialog gets this form in its
        /// constructor and opens modeless with Show, so several can be open while the editor stays
        /// usable. Names must match exactly, case included; an unmatched name only writes an error
        /// message to the console.
        /// </summary>
        private void SwitchClick(string str)
        {
            switch (str)
            {
                case "pause": FrmBAT_pause pause = new FrmBAT_pause(this); pause.Show(); break;
                case "start": FrmBAT_start start = new FrmBAT_start(this); start.Show(); break;
                case "ping": FrmBAT_pingtime pingtime = new FrmBAT_pingtime(this); pingtime.Show(); break;
                case "set": FrmBAT_set set = new FrmBAT_set(this); set.Show(); break;

                case "逻辑运算": FrmBAT_logic logic = new FrmBAT_logic(this); logic.Show(); break;
                case "IF语句": FrmBAT_if ifbat = new FrmBAT_if(this); ifbat.Show(); break;
                case "FOR语句": FrmBAT_for forbat = new FrmBAT_for(this); forbat.Show(); break;
                case "CHOICE语句": FrmBAT_choice choice = new FrmBAT_choice(this); choice.Show(); break;
                case "环境变量": FrmBAT_环境变量 env = new FrmBAT_环境变量(this); env.Show(); break;

                case "ATTRIB": FrmBAT_ATTRIB attrib = new FrmBAT_ATTRIB(this); attrib.Show(); break;
                case "COLOR": FrmBAT_COLOR color = new FrmBAT_COLOR(this); color.Show(); break;
                case "DATE": FrmBAT_DATE date = new FrmBAT_DATE(this); date.Show(); break;
                case "DEL": FrmBAT_DEL del = new FrmBAT_DEL(this); del.Show(); break;
                case "DIR": FrmBAT_DIR dir = new FrmBAT_DIR(this); dir.Show(); break;
                case "FC": FrmBAT_FC fc = new FrmBAT_FC(this); fc.Show(); break;
                case "FINDSTR": FrmBAT_FINDSTR findstr = new FrmBAT_FINDSTR(this); findstr.Show(); break;
                case "FORMAT": FrmBAT_FORMAT format = new FrmBAT_FORMAT(this); format.Show(); break;
                case "MOVE": FrmBAT_MOVE move = new FrmBAT_MOVE(this); move.Show(); break;
                case "MKDIR": FrmBAT_MKDIR mkdir = new FrmBAT_MKDIR(this); mkdir.Show(); break;
                case "RMDIR": FrmBAT_RMDIR rmdir = new FrmBAT_RMDIR(this); rmdir.Show(); break;
                case "RENAME": FrmBAT_RENAME rename = new FrmBAT_RENAME(this); rename.Show(); break;
                case "SC": FrmBAT_SC sc = new FrmBAT_SC(this); sc.Show(); break;
                case "SHUTDOWN": FrmBAT_SHUTDOWN shutdown = new FrmBAT_SHUTDOWN(this); shutdown.Show(); break;
                case "TASKKILL": FrmBAT_TASKKILL taskkill = new FrmBAT_TASKKILL(this); taskkill.Show(); break;
                case "TIME": FrmBAT_TIME time = new FrmBAT_TIME(this); time.Show(); break;
                case "XCOPY": FrmBAT_XCOPY xcopy = new FrmBAT_XCOPY(this); xcopy.Show(); break;

                default: Console.WriteLine("参数错误"); break;
            }
        }
        #endregion

        /// <summary>
        /// Designer-managed controls. ScintillaBAT, textBox4, textBox5, listView4, listView5 and
        /// 插入暂停ToolStripMenuItem are public and can be reached from outside this class; the rest
        /// are private.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private Panel panel1;
        private ListView listView2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label1;
        private TextBox textBox2;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator5;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripButton 新建NToolStripButton;
        private ToolStripButton toolStripButton2;
        private ToolStripButton 保存SToolStripButton;
        private TextBox textBox1;
        private Button button1;
        private TextBox textBox3;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator4;
        private TabPage tabPage3;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Status label for both listing loads and run messages.
        /// </summary>
        private ToolStripStatusLabel BBS;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        public TextBox textBox4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Label label2;
        private Button button2;
        private ToolStripButton toolStripButton5;
        private ComboBox comboBox1;
        private System.Windows.Forms.Timer timer_CMDHelp;
        private System.Windows.Forms.Timer timer_CancelINFO;
        private System.Windows.Forms.Timer timer_Safe;
        public Scintilla ScintillaBAT;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton6;
        private FontDialog fontDialog1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 剪切ToolStripMenuItem;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 全选ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 关于iBATToolStripMenuItem;
        private ToolStripMenuItem 工具ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 打开ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem 另存为ToolStripMenuItem;
        private ToolStripMenuItem 撤销ToolStripMenuItem;
        private ToolStripMenuItem 还原ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 剪切ToolStripMenuItem1;
        private ToolStripMenuItem 复制ToolStripMenuItem1;
        private ToolStripMenuItem 粘贴ToolStripMenuItem1;
        private ToolStripMenuItem 删除ToolStripMenuItem1;
        private ToolStripMenuItem 添加注释ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem 消除注释ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 全选ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem 查找和替换ToolStripMenuItem;
        private ToolStripMenuItem 视图vToolStripMenuItem;
        private ToolStripMenuItem 侧边栏ToolStripMenuItem;
        private ToolStripMenuItem 调试DToolStripMenuItem;
        private ToolStripMenuItem 启动调试F5ToolStripMenuItem;
        private ToolStripMenuItem 关闭所有CMDToolStripMenuItem;
        private ToolStripMenuItem 总在最前ToolStripMenuItem;
        private ColumnHeader columnHeader7;
        private ComboBox comboBox2;
        private ToolStripMenuItem 功能ToolStripMenuItem;
        private ToolStripMenuItem 保护模式ToolStripMenuItem;
        private ToolStripMenuItem 行尾标识ToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ColorDialog colorDialog1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 插入IToolStripMenuItem;
        private ToolStripMenuItem n个重复字符ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        public ToolStripMenuItem 插入暂停ToolStripMenuItem;
        private ToolStripMenuItem 一旦超过10全部关闭ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem 查看安全日志ToolStripMenuItem;
        private ToolStripMenuItem 连续递增序列ToolStripMenuItem;
        private ToolStripMenuItem 颜色ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem 关联右键菜单ToolStripMenuItem;
        private TabPage tabPage4;
        private Label label3;
        public TextBox textBox5;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        public ListView listView4;
        private ToolStripMenuItem 大小写ToolStripMenuItem;
        private ToolStripMenuItem 转换为大写ToolStripMenuItem;
        private ToolStripMenuItem 转换为小写ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ListView listView3;
        private ToolStripMenuItem 字体ToolStripMenuItem;
        private ToolStripMenuItem 空格标识ToolStripMenuItem;
        private ToolStripMenuItem 插入路径ToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ComboBox comboBox3;
        private ToolStripMenuItem 打包代码ToolStripMenuItem;
        public ListView listView5;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private Button button4;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem 删除ToolStripMenuItem2;
        private System.Windows.Forms.Timer timer_Download;
        private System.Windows.Forms.Timer timer_SOSO;
        private Button button3;
        private ToolStripMenuItem 括号对自动完成ToolStripMenuItem;
        private ToolStripMenuItem 语法自动完成ToolStripMenuItem;
        private ToolStripButton toolStripButton7;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 保存到代码块ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem 预览窗口ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem 预览窗口ToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem 提交BUGToolStripMenuItem;
        /// <summary>
        /// Its text decides where scripts run: '本地路径' selects the saved file, and any other text
        /// selects the temp copy.
        /// </summary>
        private ToolStripComboBox toolStripComboBox1;
        private Label label4;
        private ToolStripMenuItem 检查更新ToolStripMenuItem;
        private TabPage tabPage5;
        private ImageList imageList1;
        /// <summary>
        /// Node names A0 and B1 to B5 pick the section used for loading, page jumps and column
        /// widths.
        /// </summary>
        private TreeView treeView1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        /// <summary>
        /// Rows of the current listing: a title plus four subitems, the last of which is the thread
        /// address.
        /// </summary>
        private ListView listView6;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader20;
        /// <summary>
        /// Disabled while a listing loads, then enabled again in each loader's finally block.
        /// </summary>
        private ToolStrip toolStrip2;
        /// <summary>
        /// Holds the page number that JumpPage reads.
        /// </summary>
        private ToolStripComboBox toolStripComboBox2;
        private ToolStripButton toolStripButton15;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator9;
    }
}
