/*
 * Keeps the editor's settings and its local snippet list in two XML files and fills the side
 * panels. ReadXML and ReadCodeBaseXML load the files into menu check states, the ScintillaBAT font
 * and colour, and listView4. CreatXML and CreatCodeBaseXML write them back, both when the form
 * closes and after each snippet add, edit or delete. Most toggles flip a menu item's Checked state
 * and then call an apply method that reads it back. The online list listView5 is filled on a
 * thread-pool thread from a downloaded XML document, with timer_Download marking a connection that
 * never answers. The update check uses the same download helper.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Net;
using System.IO;

using Microsoft.Win32;
using WebControl;
using ScintillaNet;
using System.Threading;

namespace iBAT
{
    public partial class FrmMain : Form
    {
        //创建左键菜单
        private void LeftSystemMenu()
        {
            // When the menu item is checked, this adds a "用iBAT编辑" verb under the shell key of
            // batfile, cmdfile and txtfile in HKEY_CLASSES_ROOT; when it is unchecked, it removes
            // that verb from those keys and from "*". Any exception ends the method at once, so
            // keys written before the failure stay as they are.
            try
            {
                if (关联右键菜单ToolStripMenuItem.Checked == true)
                {
                    #region 创建左键菜单
                    //创建左键菜单BAT
                    RegistryKey r = Registry.ClassesRoot.OpenSubKey(@"batfile", true).OpenSubKey("shell", true);
                    // OpenSubKey returns null for a missing key; the verb then goes under the "*"
                    // shell key, which Explorer offers for every file type.
                    if (r == null)
                        r = Registry.ClassesRoot.OpenSubKey(@"*", true).CreateSubKey("shell");

                    RegistryKey rme = r.CreateSubKey("用iBAT编辑");
                    RegistryKey rc = rme.CreateSubKey("command");
                    // An empty value name sets the key's default value, which is the command the
                    // shell runs. Explorer replaces %1 with the clicked file, so an exe at
                    // C:\Tools\e.exe gives C:\Tools\e.exe "C:\a.bat".
                    rc.SetValue("", Application.ExecutablePath + " \"%1\"");

                    //创建左键菜单CMD
                    r = Registry.ClassesRoot.OpenSubKey(@"cmdfile", true).OpenSubKey("shell", true);
                    if (r == null)
                        r = Registry.ClassesRoot.OpenSubKey(@"*", true).CreateSubKey("shell");

                    rme = r.CreateSubKey("用iBAT编辑");
                    rc = rme.CreateSubKey("command");
                    rc.SetValue("", Application.ExecutablePath + " \"%1\"");

                    //创建左键菜单Txt
                    r = Registry.ClassesRoot.OpenSubKey(@"txtfile", true).OpenSubKey("shell", true);
                    if (r == null)
                        r = Registry.ClassesRoot.OpenSubKey(@"*", true).CreateSubKey("shell");

                    rme = r.CreateSubKey("用iBAT编辑");
                    rc = rme.CreateSubKey("command");
                    rc.SetValue("", Application.ExecutablePath + " \"%1\"");
                    #endregion

                    rc.Close();
                    rme.Close();
                    r.Close();
                }
                else
                {
                    // The one-argument DeleteSubKeyTree throws when the verb is absent, and the
                    // catch below then ends the method, so any later file types in this list are
                    // left untouched.
                    RegistryKey r = Registry.ClassesRoot.OpenSubKey(@"batfile", true).OpenSubKey("shell", true);
                    if (r != null)
                        r.DeleteSubKeyTree("用iBAT编辑");

                    r = Registry.ClassesRoot.OpenSubKey(@"cmdfile", true).OpenSubKey("shell", true);
                    if (r != null)
                        r.DeleteSubKeyTree("用iBAT编辑");

                    r = Registry.ClassesRoot.OpenSubKey(@"txtfile", true).OpenSubKey("shell", true);
                    if (r != null)
                        r.DeleteSubKeyTree("用iBAT编辑");

                    r = Registry.ClassesRoot.OpenSubKey(@"*", true).OpenSubKey("shell", true);
                    if (r != null)
                        r.DeleteSubKeyTree("用iBAT编辑");
                    r.Close();
                }
            }
            catch
            { }
        }

        #region XML操作
        /// <summary>
        /// 读取CodeBase.xml文档
        /// </summary>
        private void ReadCodeBaseXML()
        {
            // Each child of the root 代码块 becomes one row: the element's name is the first column
            // and its first child's text is the second. For example, <echo><Text>@echo
            // off</Text></echo> gives the row echo / @echo off. A missing file or bad XML shows
            // the message below, and rows added before the error stay.
            try
            {
                // Cleared first so that a reload replaces the rows instead of adding duplicates.
                listView4.Items.Clear();
                XmlDocument xmldoc = new XmlDocument();

                //载入文档
                xmldoc.Load(CodesXML);

                //选取节点
                XmlNodeList xnl = xmldoc.SelectSingleNode("代码块").ChildNodes;

                //遍历节点
                for (int i = 0; i < xnl.Count; i++)
                {
                    listView4.Items.Add(xnl[i].Name).SubItems.Add(xnl[i].FirstChild.InnerText);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("读取[CodeBase]配置文件出错" + Environment.NewLine + err.Message + Environment.NewLine + "提示:删除该文件,程序将重建XML文档,可能会修复问题,但您保存的代码也将丢失", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //设置字体和字号
        private void SetFont(string FontName, string FontSize)
        {
            // The size is parsed with the current culture, the same culture Font.Size.ToString()
            // used when CreatXML wrote it. A size that is not a number throws to the caller, and
            // ReadXML catches it.
            Font drawfont = new Font(FontName, Convert.ToSingle(FontSize));
            ScintillaBAT.Font = drawfont;
        }
        /// <summary>
        /// 读取UserConfig.xml文档
        /// </summary>
        private void ReadXML()
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();

                //载入文档
                xmldoc.Load(ConfigXML);

                // Each value is read by a path under System. If a node is missing,
                // SelectSingleNode returns null, InnerText throws, and the settings after that
                // point keep their current values.
                SetFont(xmldoc.SelectSingleNode("System/选项/字体").InnerText, xmldoc.SelectSingleNode("System/选项/字号").InnerText);
                括号对自动完成ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/括号对自动完成").InnerText);
                语法自动完成ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/语法自动完成").InnerText);
                总在最前ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/总在最前").InnerText);
                侧边栏ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/侧边栏").InnerText);
                行尾标识ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/行尾标识").InnerText);
                空格标识ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/视图/空格标识").InnerText);
                一旦超过10全部关闭ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/功能/一旦超过10全部关闭").InnerText);
                // FromHtml accepts both colour names and #RRGGBB, the two forms
                // ColorTranslator.ToHtml writes.
                ScintillaBAT.BackColor = ColorTranslator.FromHtml(xmldoc.SelectSingleNode("System/选项/背景色").InnerText);
                关联右键菜单ToolStripMenuItem.Checked = Convert.ToBoolean(xmldoc.SelectSingleNode("System/选项/关联右键菜单").InnerText);

            }
            catch (Exception err)
            {
                MessageBox.Show("读取[Config]配置文件出错" + Environment.NewLine + err.Message + Environment.NewLine + "提示:删除该文件,程序将重建XML文档,可能会修复问题,但您保存的设置也将丢失", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // These apply steps run even after a read error, so the window matches whatever check
            // states the items hold. The left-menu step rewrites or removes the registry verbs on
            // every load.
            TopMostSet();       //置顶
            RightSideShow();    //右侧边栏显示
            LineEndFlagSet();   //行尾标识
            LeftSystemMenu();   //左键菜单
            SpaceFlag();        //空格标识
        }

        /// <summary>
        /// 保存CodeBase.xml文档
        /// </summary>
        public void CreatCodeBaseXML()
        {
            // The writer states Encoding.Default, the system ANSI code page, in the XML
            // declaration, and XmlDocument.Load reads that declaration when the file is loaded
            // again.
            using (XmlTextWriter writer = new XmlTextWriter(CodesXML, Encoding.Default))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("代码块");

                if (listView4.Items.Count > 0)
                {
                    for (int i = 0; i < listView4.Items.Count; i++)
                    {
                        // The snippet name becomes the element name and its code goes into a Text
                        // child. ReadCodeBaseXML and DownXML read the code back as FirstChild.
                        writer.WriteStartElement(listView4.Items[i].SubItems[0].Text);
                        writer.WriteElementString("Text", listView4.Items[i].SubItems[1].Text);
                        writer.WriteEndElement();
                    }
                }

                // With an empty list, the file holds only an empty 代码块 root, which reads back as
                // zero rows.
                writer.WriteEndElement();
                writer.Close();
            }
        }
        /// <summary>
        /// 创建UserConfig.xml文档
        /// </summary>
        private void CreatXML()
        {
            // The group and element names must match the paths ReadXML selects.
            // XmlConvert.ToString writes "true" or "false", which Convert.ToBoolean parses back.
            using (XmlTextWriter writer = new XmlTextWriter(ConfigXML, Encoding.Default))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("System");

                writer.WriteStartElement("视图");
                writer.WriteElementString("总在最前", System.Xml.XmlConvert.ToString(总在最前ToolStripMenuItem.Checked));
                writer.WriteElementString("侧边栏", System.Xml.XmlConvert.ToString(侧边栏ToolStripMenuItem.Checked));
                writer.WriteElementString("行尾标识", System.Xml.XmlConvert.ToString(行尾标识ToolStripMenuItem.Checked));
                writer.WriteElementString("空格标识", System.Xml.XmlConvert.ToString(空格标识ToolStripMenuItem.Checked));
                writer.WriteElementString("括号对自动完成", System.Xml.XmlConvert.ToString(括号对自动完成ToolStripMenuItem.Checked));
                writer.WriteElementString("语法自动完成", System.Xml.XmlConvert.ToString(语法自动完成ToolStripMenuItem.Checked));
                writer.WriteEndElement();

                writer.WriteStartElement("功能");
                writer.WriteElementString("一旦超过10全部关闭", System.Xml.XmlConvert.ToString(一旦超过10全部关闭ToolStripMenuItem.Checked));
                writer.WriteEndElement();

                writer.WriteStartElement("选项");
                writer.WriteElementString("字体", ScintillaBAT.Font.Name);
                // The size is written in the current culture's number format, so SetFont must
                // parse it the same way.
                writer.WriteElementString("字号", ScintillaBAT.Font.Size.ToString());
                // ColorTranslator.FromHtml reads this back on load: the colour's name, or #RRGGBB
                // for one chosen in the colour dialog.
                writer.WriteElementString("背景色", ColorTranslator.ToHtml(ScintillaBAT.BackColor));
                writer.WriteElementString("关联右键菜单", System.Xml.XmlConvert.ToString(关联右键菜单ToolStripMenuItem.Checked));
                writer.WriteEndElement();

                writer.WriteEndElement();
                writer.Close();
            }
        }
        #endregion

        /// <summary>
        /// The settings file is written first. If that throws, the snippet file is not written, and
        /// the empty catch lets the form close either way.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CreatXML();
                CreatCodeBaseXML();
            }
            catch
            { }
        }

        #region 批量添加起止序列数
        /// <summary>
        /// Both handlers pass this form to a modal dialog's constructor and wait until it closes.
        /// </summary>
        private void n个重复字符ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmNxN frm = new FrmNxN(this);
            frm.ShowDialog();
        }
        private void 连续递增序列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm123456789 frm = new Frm123456789(this);
            frm.ShowDialog();
        }
        #endregion

        #region 代码块选项
        //关联右键菜单
        private void 关联右键菜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the check, then applies it at once, writing or removing the registry verbs.
            关联右键菜单ToolStripMenuItem.Checked = (关联右键菜单ToolStripMenuItem.Checked == true) ? false : true;
            LeftSystemMenu();
        }

        //双击插入代码
        private void listView4_DoubleClick(object sender, EventArgs e)
        {
            // Inserts the second column of the first selected row, which is the snippet's code, at
            // the caret.
            ScintillaBAT.InsertText(listView4.SelectedItems[0].SubItems[1].Text);
        }

        //是否激活编辑及删除按钮
        private void listView4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This only enables the items. They are disabled again by the delete, edit and
            // comboBox3 handlers.
            if (listView4.SelectedItems.Count != 0)
            {
                编辑ToolStripMenuItem1.Enabled = true;
                删除ToolStripMenuItem2.Enabled = true;
            }
        }
        #endregion

        #region 字符大小写变换
        //转换为大写
        private void 转换为大写ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the selection with its culture-aware upper-case form. With nothing selected
            // the text is empty and nothing changes.
            ScintillaBAT.Selection.Text = ScintillaBAT.Selection.Text.ToUpper();
        }

        //转换为小写
        private void 转换为小写ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Selection.Text = ScintillaBAT.Selection.Text.ToLower();
        }
        #endregion

        #region 搜索代码块
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the search box runs ScanCodeBase again.
            ScanCodeBase();
        }
        #endregion

        #region 字体和颜色
        private void 字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog reopens until assigning its font to the editor succeeds. The dialog
            // starts with the current font, so Cancel assigns that font back and leaves the editor
            // unchanged.
            while (true)
            {
                try
                {
                    fontDialog1.Font = this.ScintillaBAT.Font;
                    fontDialog1.ShowDialog();
                    this.ScintillaBAT.Font = fontDialog1.Font;
                    break;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "请重新选择", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        
        //是否显示括号匹配
        private void ScintillaBAT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (括号对自动完成ToolStripMenuItem.Checked == true && e.KeyChar == '(')
            {
                // The ')' goes in after the selection (or at the caret) before the typed '(' lands
                // in place of the selection, so the pair ends with the caret between its brackets.
                ScintillaBAT.InsertText(ScintillaBAT.Selection.End, ")");
            }

            // Enter with no list showing calls Cancel. Any other key shows the list only when none
            // is active and the code is 65 to 122, which covers 'A' to 'Z', the six signs [ \ ] ^
            // _ `, and 'a' to 'z'. For example, 'e' (101) opens the list and '1' (49) does not.
            if (语法自动完成ToolStripMenuItem.Checked == true)
            {
                if (e.KeyChar == '\r' && !ScintillaBAT.AutoComplete.IsActive)
                    ScintillaBAT.AutoComplete.Cancel();
                else if (!ScintillaBAT.AutoComplete.IsActive)
                {
                    if (e.KeyChar > 64 && e.KeyChar < 123)
                        this.ScintillaBAT.AutoComplete.Show();
                }
            }
        }

        //空格标识
        private void SpaceFlag()
        {
            // When the option is off, whitespace marks are drawn in the background colour, which
            // hides them. For that reason the background-colour handler calls this again.
            if (空格标识ToolStripMenuItem.Checked == true)
            {
                ScintillaBAT.Whitespace.ForeColor = System.Drawing.Color.Purple;
                ScintillaBAT.Indentation.ShowGuides = true;
            }
            else
            {
                ScintillaBAT.Whitespace.ForeColor = ScintillaBAT.BackColor;
                ScintillaBAT.Indentation.ShowGuides = false;
            }
        }
        /// <summary>
        /// Flips the item and then redraws the whitespace marks to match.
        /// </summary>
        private void 空格标识ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            空格标识ToolStripMenuItem.Checked = (空格标识ToolStripMenuItem.Checked == true) ? false : true;
            SpaceFlag();
        }
        /// <summary>
        /// The dialog starts with the current colour, so Cancel keeps it. SpaceFlag runs afterwards
        /// so hidden whitespace marks follow the new background.
        /// </summary>
        private void 颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.ScintillaBAT.BackColor;
            this.colorDialog1.ShowDialog();
            this.ScintillaBAT.BackColor = this.colorDialog1.Color;
            SpaceFlag();
        }
        #endregion

        #region 视图ToolStripMenuItem
        /// <summary>
        /// Hovering shows a hint in the status text BBS, and a double-click toggles the sidebar
        /// through RightSideShow.
        /// </summary>
        private void tabControl1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击隐藏侧边栏";
        }
        private void tabControl1_DoubleClick(object sender, EventArgs e)
        {
            侧边栏ToolStripMenuItem.Checked = (侧边栏ToolStripMenuItem.Checked == true) ? false : true;
            RightSideShow();
        }
        #endregion

        #region 插入路径功能
        /// <summary>
        /// Reset clears any earlier file name. Cancel therefore leaves FileName empty, and an empty
        /// string is inserted.
        /// </summary>
        private void 插入路径ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Reset();
            openFileDialog1.ShowDialog();
            ScintillaBAT.InsertText(openFileDialog1.FileName);
        }
        #endregion

        #region 管理面板

        /// <summary>
        /// Any choice other than "本地" shows the online list. Add, edit and delete only act on
        /// listView4, so they are disabled here. The download runs only when listView5 is empty,
        /// and button3 reloads it after that.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox3.Text != "本地")
            {
                添加ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem2.Enabled = false;
                编辑ToolStripMenuItem1.Enabled = false;
                listView5.Visible = true;
                listView4.Visible = false;
                button3.Visible = true;
                button4.Visible = false;
                if (listView5.Items.Count == 0)
                {
                    ThreadWork();
                }
            }
            else
            {
                添加ToolStripMenuItem.Enabled = true;
                删除ToolStripMenuItem2.Enabled = false;
                编辑ToolStripMenuItem1.Enabled = false;
                listView4.Visible = true;
                listView5.Visible = false;
                button3.Visible = false;
                button4.Visible = true;
            }
        }
        /// <summary>
        /// 开启线程
        /// </summary>
        public void ThreadWork()
        {
            // The timer acts as a watchdog. button3 stays disabled until either DownXML finishes
            // or the timer ticks, and both of these turn it back on.
            WaitCallback waitCallback = (state) => { ThreadWork_Lock((string)state); };
            // DownXML runs on a pool thread and reads comboBox3 there. This switch stops WinForms
            // throwing on that cross-thread call; its changes to controls go through Invoke.
            CheckForIllegalCrossThreadCalls = false;
            timer_Download.Enabled = true;
            button3.Enabled = false;
            ThreadPool.QueueUserWorkItem(waitCallback, "1");
        }
        
        /// <summary>
        /// Runs on the pool thread and does the download and list fill through DownXML.
        /// </summary>
        public void ThreadWork_Lock(string EveryLock)
        {
            object o = new object();
            lock (o)
            {
                DownXML();
            }
        }

        /// <summary>
        /// 判断新代码块是否重新
        /// </summary>
        /// <param name="str">代码块名称</param>
        /// <returns>是否已经下载</returns>
        private bool HasDownload(string str)
        {
            // Scans every row of listView5 and returns true if any first column equals str. The
            // list is cleared at the start of each download, so this only skips names repeated
            // inside one document; two <echo> children give a single row.
            bool B = false;
            for (int i = 0; i < listView5.Items.Count; i++)
            {
                if (str == listView5.Items[i].Text)
                {
                    B = true;
                }
            }
            return B;
        }

        /// <summary>
        /// 下载前的准备
        /// </summary>
        private void DownXML()
        {
            // An empty answer from GetWebClient makes LoadXml throw. The "局域" choice loads
            // nothing, so the root lookup returns null and throws. Either way the catch swallows
            // the error, the header keeps its "正在连接..." text, and the timer later marks it as
            // timed out.
            try
            {
                // The controls are changed on the window's thread, through Invoke; the download
                // stays on this pool thread.
                this.Invoke((MethodInvoker)delegate
                {
                    this.columnHeader11.Text = "资源索引（正在连接...）";
                    listView5.Items.Clear();
                });
                XmlDocument xmldoc = new XmlDocument();
                switch (comboBox3.Text)
                {
                    case "网络":
                        {
                            xmldoc.LoadXml(GetWebClient("http://www.welsario.com/files/codes.xml", "gb2312"));
                            break;
                        }
                    case "局域":
                        {
                            break;
                        }
                }
                //选取节点
                XmlNodeList xnl = xmldoc.SelectSingleNode("代码块").ChildNodes;
                // The whole fill runs in one call on the window's thread. The list is hidden while
                // rows are added, and the header counts entries, for example 下载：3/10 for the third
                // of ten.
                this.Invoke((MethodInvoker)delegate
                {
                    listView5.Visible = false;
                    for (int i = 0; i < xnl.Count; i++)
                    {
                        this.columnHeader11.Text = "资源索引（下载：" + (i + 1) + "/" + xnl.Count + "）";
                        if (!HasDownload(xnl[i].Name))
                        {
                            listView5.Items.Add(xnl[i].Name).SubItems.Add(xnl[i].FirstChild.InnerText);
                        }
                    }
                    this.columnHeader11.Text = "资源索引";
                    listView5.Visible = true;
                    button3.Enabled = true;
                    // Stopping the timer here keeps its tick from changing the header to the
                    // timeout text after a load that succeeded.
                    timer_Download.Enabled = false;
                });
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// 下载代码块XML
        /// </summary>
        /// <param name="url">代码块地址</param>
        /// <param name="charSet">编码格式</param>
        /// <returns></returns>
        public string GetWebClient(string url, string charSet)
        {
            // Reads the whole response in the given code page, which is resolved by
            // Encoding.GetEncoding, for example "gb2312". Any failure returns "", and callers
            // treat that as a failed download.
            string s = "";
            try
            {
                WebClient MyWebClient = new WebClient();
                Stream myStream = MyWebClient.OpenRead(url);
                StreamReader sr = new StreamReader(myStream, Encoding.GetEncoding(charSet));
                s = sr.ReadToEnd();
                myStream.Close();
            }
            catch
            {
            }
            return s;
        }
        #endregion

        #region 打包代码
        /// <summary>
        /// Continues only when SaveButton returns true and a folder is chosen. Each entry in
        /// listView3 goes into the pack dialog's list, checked when the editor text contains it in
        /// brackets, so "[getdate]" in the script checks getdate.
        /// </summary>
        private void 打包代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveButton())
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (listView3.Items.Count > 0)
                    {
                        FrmPackUp f = new FrmPackUp();
                        for (int i = 0; i < listView3.Items.Count; i++)
                        {
                            f.checkedListBox1.Items.Add(listView3.Items[i].Text, ScintillaBAT.Text.Contains("[" + listView3.Items[i].Text + "]"));
                        }
                        f.PATH = dialog.SelectedPath;
                        f.BatPATH = MAXPATH;
                        f.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("函数库信息拉取失败，函数库列表不能为空", "警告", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }
        #endregion

        #region 右键菜单事件
        /// <summary>
        /// The row is added only when the dialog reports IsSave, and the file is rewritten at once.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCodeBase frmAdd = new FrmCodeBase();
            frmAdd.ShowDialog();
            if (frmAdd.IsSave)
            {
                listView4.Items.Add(frmAdd.textBox1.Text).SubItems.Add(frmAdd.textBox2.Text);
                CreatCodeBaseXML();
                frmAdd.Close();
            }
        }

        /// <summary>
        /// Changes the selected row in place, then rewrites the whole file. Clicking with no
        /// selection just disables the item.
        /// </summary>
        private void 编辑ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView4.SelectedItems.Count != 0)
            {
                FrmCodeBase frmCodeBase = new FrmCodeBase();
                frmCodeBase.textBox1.Text = listView4.SelectedItems[0].SubItems[0].Text;
                frmCodeBase.textBox2.Text = listView4.SelectedItems[0].SubItems[1].Text;
                frmCodeBase.ShowDialog();
                if (frmCodeBase.IsSave)
                {
                    listView4.SelectedItems[0].SubItems[0].Text = frmCodeBase.textBox1.Text;
                    listView4.SelectedItems[0].SubItems[1].Text = frmCodeBase.textBox2.Text;
                    CreatCodeBaseXML();
                    frmCodeBase.Close();
                }
            }
            else
            {
                编辑ToolStripMenuItem1.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, removes the row and saves. Both items are disabled because no row is
        /// selected any more.
        /// </summary>
        private void 删除ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (listView4.SelectedItems.Count != 0)
            {
                DialogResult dr = MessageBox.Show("确认删除[" + listView4.SelectedItems[0].SubItems[0].Text + "]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    listView4.SelectedItems[0].Remove();
                    CreatCodeBaseXML();
                    删除ToolStripMenuItem2.Enabled = false;
                    编辑ToolStripMenuItem1.Enabled = false;
                }
            }
            else
            {
                删除ToolStripMenuItem2.Enabled = false;
            }
        }
        #endregion

        #region 快捷按键
        /// <summary>
        /// Opens contextMenuStrip2 at the cursor's screen position.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            contextMenuStrip2.Show(Cursor.Position.X, Cursor.Position.Y);
        }
        private void button4_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "菜单";
        }
        /// <summary>
        /// Reads every line of C:\Code.txt, ends each with "\n", deletes the file and returns the
        /// text. If the file does not exist, it returns "".
        /// </summary>
        private string ReadFromTXT()
        {
            if (File.Exists(@"C:\Code.txt") == true)
            {
                FileStream fs = new FileStream(@"C:\Code.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new StreamReader(fs);
                sr.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                string text = "";
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    text += line + "\n";
                }
                sr.Close();
               File.Delete(@"C:\Code.txt");
                return text;
            }
            else
            {
                return "";
            }
        }
        #endregion

        #region 加载代码库
        /// <summary>
        /// The timer fires once, since it disables itself. It changes the header only if the
        /// download is still connecting, and it turns button3 back on so the user can retry.
        /// </summary>
        private void timer_Download_Tick(object sender, EventArgs e)
        {
            if (this.columnHeader11.Text == "资源索引（正在连接...）")
            {
                this.columnHeader11.Text = "资源索引（连接超时）";
            }

            timer_Download.Enabled = false;
            button3.Enabled = true;
        }
        #endregion

        #region 插入代码块
        /// <summary>
        /// Inserts the code column of the selected online row at the caret.
        /// </summary>
        private void listView5_DoubleClick(object sender, EventArgs e)
        {
            ScintillaBAT.InsertText(listView5.SelectedItems[0].SubItems[1].Text);
        }
        #endregion
      
        #region 搜索代码块
        /// <summary>
        /// Fires once, because it only switches itself off.
        /// </summary>
        private void timer_SOSO_Tick(object sender, EventArgs e)
        {
            timer_SOSO.Enabled = false;
        }
        #endregion
        
        #region 重载在线代码块鼠标移动显示提示
        private void button3_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "重新载入";
        }

        /// <summary>
        /// Starts a new download. DownXML clears the old rows first.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ThreadWork();
        }
        #endregion

        #region 括号对自动完成
        /// <summary>
        /// These two handlers only flip the check. The KeyPress handler reads it on every key, and
        /// CreatXML saves it.
        /// </summary>
        private void 括号对自动完成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            括号对自动完成ToolStripMenuItem.Checked = !括号对自动完成ToolStripMenuItem.Checked;
        }
        #endregion

        #region 语法自动完成功能
        private void 语法自动完成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            语法自动完成ToolStripMenuItem.Checked = !语法自动完成ToolStripMenuItem.Checked;
        }
        #endregion
        #region 独立CMD启动窗口
        private void toolStripButton7_MouseMove_2(object sender, MouseEventArgs e)
        {
            BBS.Text = "启动 CMD /K 模式";
        }
        /// <summary>
        /// Starts the script through RunBat_K.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            RunBat_K();
        }
        #endregion
        
        #region 将云端代码保存到代码块
        /// <summary>
        /// Copies the selected online row into the local list and saves it. With no selection, the
        /// index throws, the error is swallowed, and nothing is added. An existing name is added
        /// again as a second element.
        /// </summary>
        private void 保存到代码块ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView4.Items.Add(listView5.SelectedItems[0].SubItems[0].Text).SubItems.Add(listView5.SelectedItems[0].SubItems[1].Text);
                CreatCodeBaseXML();
                MessageBox.Show("保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            { }
        }
        #endregion

        #region 代码预览
        /// <summary>
        /// Both preview handlers open a window that is not modal, with the snippet's name as the
        /// title and its code in the text box.
        /// </summary>
        private void 预览窗口ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView4.SelectedItems.Count != 0)
            {
                PreviewForm PF = new PreviewForm(this);
                PF.Text = listView4.SelectedItems[0].SubItems[0].Text;
                PF.textBox1.Text = listView4.SelectedItems[0].SubItems[1].Text;
                PF.Show();
            }
        }
        private void 预览窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView5.SelectedItems.Count != 0)
            {
                PreviewForm PF = new PreviewForm(this);
                PF.Text = listView5.SelectedItems[0].SubItems[0].Text;
                PF.textBox1.Text = listView5.SelectedItems[0].SubItems[1].Text;
                PF.Show();
            }
        }

        #endregion

        #region 反馈BUG
        /// <summary>
        /// Opens a modal dialog that receives this form.
        /// </summary>
        private void 提交BUGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmEmail frm = new FrmEmail(this);
            frm.ShowDialog();
        }
        #endregion
        #region 模板路径
        private void toolStripComboBox1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "调试批处理启动路径";
        }
        #endregion
    
        #region 检查更新
        /// <summary>
        /// The check runs on a pool thread so the window keeps responding while the file downloads.
        /// </summary>
        private void 检查更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WaitCallback waitCallback = (state) => { ThreadWork_CheckUpdate((string)state); };
            CheckForIllegalCrossThreadCalls = false;
            ThreadPool.QueueUserWorkItem(waitCallback, "1");

        }

        /// <summary>
        /// The menu item is disabled through Invoke for the length of the check and turned back on
        /// at the end, on every path.
        /// </summary>
        public void ThreadWork_CheckUpdate(string EveryLock)
        {
            object o = new object();
            lock (o)
            {
                this.Invoke((MethodInvoker)delegate { 检查更新ToolStripMenuItem.Enabled = false; });
                Version CurrentVersion = System.Version.Parse(Application.ProductVersion);
                // The file holds a version string. Anything else, an error page say, counts as a
                // failed download, as an empty answer does.
                string strWebVersion = GetWebClient("http://www.welsario.com/files/codes.txt", "gb2312");
                Version OnlineVersion;
                if (System.Version.TryParse(strWebVersion, out OnlineVersion))
                {
                    if (OnlineVersion > CurrentVersion)
                    {
                        DialogResult dr = MessageBox.Show("新版本号：" + OnlineVersion + System.Environment.NewLine + "当前版本：" + Application.ProductVersion + System.Environment.NewLine + "是否打开主页？", "发现新版本", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dr == DialogResult.Yes)
                        {
                            // "start" run through a hidden cmd window hands the address to the
                            // default browser.
                            Process processDos = new Process();
                            processDos.StartInfo.FileName = @"cmd.exe";
                            processDos.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            processDos.StartInfo.Arguments = "/c start http://www.welsario.com/develop/iBAT/";
                            processDos.Start();
                        }
                    }
                    else
                    {

                        MessageBox.Show("没有发现新版本", "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("获取更新失败", "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                this.Invoke((MethodInvoker)delegate { 检查更新ToolStripMenuItem.Enabled = true; });
            }
        }
        #endregion

        #region 论坛
        /// <summary>
        /// The 论坛 tab swaps the editor for panel2, and any other tab brings the editor back.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text == "论坛")
            {
                this.panel2.Visible = true;
                ScintillaBAT.Visible = false;
            }
            else
            {
                this.panel2.Visible = false;
                ScintillaBAT.Visible = true;
            }
        }
          
        /// <summary>
        /// Choosing a board clears the list, resets the page box to 1 and loads that page through
        /// ThreadWork_BBS.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                listView6.Items.Clear();
                toolStripComboBox2.Text = "1";
                ThreadWork_BBS("");
            }
        }
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            JumpPage();
        }

        /// <summary>
        /// The page box must hold a number, because Convert.ToInt16 throws otherwise. Next stops at
        /// 99: from 98 it moves to 99, and from 99 it stays.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt16(toolStripComboBox2.Text) + 1 < 100)
            {
                toolStripComboBox2.Text = (Convert.ToInt16(toolStripComboBox2.Text) + 1).ToString();
                JumpPage();
            }
        }

        /// <summary>
        /// Previous stops at 1: from 2 it moves to 1, and from 1 it stays.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt16(toolStripComboBox2.Text) - 1 > 0)
            {
                toolStripComboBox2.Text = (Convert.ToInt16(toolStripComboBox2.Text) - 1).ToString();
                JumpPage();
            }
        }

        /// <summary>
        /// Passes the fifth column of the selected row to Page.Open.
        /// </summary>
        private void listView6_DoubleClick(object sender, EventArgs e)
        {
            if (listView6.SelectedItems.Count != 0)
            {
                Page P = new Page();
                P.Open(listView6.SelectedItems[0].SubItems[4].Text);
            }
        }

        private void toolStripButton10_Click_1(object sender, EventArgs e)
        {
            JumpPage();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container, which holds non-control parts such as the
        /// timers and dialogs, and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
