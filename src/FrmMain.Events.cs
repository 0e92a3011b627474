/*
 * Handles the main editor window's user actions and the helpers they share. Typing in the search
 * boxes recolours and counts the matching rows of the function and code-base lists, while rows
 * marked OrangeRed are left alone. Opening, saving and closing share MAXPATH and the window title,
 * whose '*' form is read as unsaved changes. Command help is either read from bundled text files
 * or produced by a hidden cmd.exe writing to a temp file, and CallCMDHelp must set CMDHelpFile,
 * CMDHelpFile_Done and CMDHelpINFO before timer_CMDHelp_Tick polls them. Other handlers start
 * cmd.exe, kill CMD processes when too many run, toggle view options through checked menu items
 * and write hover hints into BBS.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using ScintillaNet;

namespace iBAT
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 鎵挜浠ｇ爜搴撴柟娉曘。
        /// </summary>
        private void ScanCodeBase()
        {
            // Highlights the rows of the code-base list chosen by comboBox3 whose first or second
            // column contains textBox5's text, ignoring case, and shows how many were highlighted
            // in label3. With the filter 'set', a row named 'SetPath' matches because 'SETPATH'
            // contains 'SET'.
            int foundItems = 0;
            // Only the values "本地" (listView4) and "网络" (listView5) are handled; any other
            // comboBox3 text changes no row and label3 shows 0.
            switch (comboBox3.Text)
            {
                case "本地":
                    // An empty filter or an empty list takes the else branch, which sets every row
                    // that is not OrangeRed back to White, so deleting the search text restores
                    // the plain list. Every row needs a second column, because SubItems[1] is read
                    // for every row.
                    if (listView4.Items.Count > 0 && textBox5.Text != string.Empty)
                    {
                        for (int x = 0; x < listView4.Items.Count; x++)
                        {
                            if (listView4.Items[x].Text.ToUpper().Contains(textBox5.Text.ToUpper())
                                || listView4.Items[x].SubItems[1].Text.ToUpper().Contains(textBox5.Text.ToUpper()))
                            {
                                // Rows whose first cell is OrangeRed keep their colour and are
                                // never counted, whether they match or not; the search only moves
                                // other rows between YellowGreen and White.
                                if (listView4.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                                {
                                    foundItems++;
                                    listView4.Items[x].BackColor = Color.YellowGreen;
                                }
                            }
                            else
                            {
                                if (listView4.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                                {
                                    listView4.Items[x].BackColor = Color.White;
                                }
                            }
                        }
                    }
                    else
                    {
                        //璧版杩樺師鐨勬柟鍚?
                        for (int x = 0; x < listView4.Items.Count; x++)
                        {
                            foundItems = 0;
                            if (listView4.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                            {
                                listView4.Items[x].BackColor = Color.White;
                            }
                        }
                    }
                    break;
                case "网络":
                    // Same matching as the "本地" branch, applied to listView5.
                    if (listView5.Items.Count > 0 && textBox5.Text != string.Empty)
                    {
                        for (int x = 0; x < listView5.Items.Count; x++)
                        {
                            if (listView5.Items[x].Text.ToUpper().Contains(textBox5.Text.ToUpper())
                                || listView5.Items[x].SubItems[1].Text.ToUpper().Contains(textBox5.Text.ToUpper()))
                            {
                                if (listView5.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                                {
                                    foundItems++;
                                    listView5.Items[x].BackColor = Color.YellowGreen;
                                }
                            }
                            else
                            {
                                if (listView5.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                                {
                                    listView5.Items[x].BackColor = Color.White;
                                }
                            }
                        }
                    }
                    else
                    {
                        //璧版杩樺師鐨勬柟鍚?
                        for (int x = 0; x < listView5.Items.Count; x++)
                        {
                            foundItems = 0;
                            if (listView5.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                            {
                                listView5.Items[x].BackColor = Color.White;
                            }
                        }
                    }
                    break;
            }

            // foundItems counts only the rows highlighted in the chosen list on this pass, so it
            // is 0 after a reset.
            label3.Text = Convert.ToString(foundItems);
        }

        /// <summary>
        /// 鎵挜鍑芥暟搴撴柟娉曘€?
        /// </summary>
        private void ScanFunction()
        {
            // Same keyword filter as ScanCodeBase, but fixed to listView3, textBox4 and label2.
            // textBox4_TextChanged calls it on every edit, so the highlight follows each
            // keystroke.
            int foundItems = 0;
            if (listView3.Items.Count > 0 && textBox4.Text != string.Empty)
            {
                for (int x = 0; x < listView3.Items.Count; x++)
                {
                    if (listView3.Items[x].Text.ToUpper().Contains(textBox4.Text.ToUpper())
                        || listView3.Items[x].SubItems[1].Text.ToUpper().Contains(textBox4.Text.ToUpper()))
                    {
                        if (listView3.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                        {
                            foundItems++;
                            listView3.Items[x].BackColor = Color.YellowGreen;
                        }
                    }
                    else
                    {
                        if (listView3.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                        {
                            listView3.Items[x].BackColor = Color.White;
                        }
                    }
                }
            }
            else
            {
                //璧版杩樺師鐨勬柟鍚?
                for (int x = 0; x < listView3.Items.Count; x++)
                {
                    foundItems = 0;
                    if (listView3.Items[x].SubItems[0].BackColor != Color.OrangeRed)
                    {
                        listView3.Items[x].BackColor = Color.White;
                    }
                }
            }
            // For a list of five rows where two match and one of those two is OrangeRed, label2
            // shows 1.
            label2.Text = Convert.ToString(foundItems);
        }

        /// <summary>
        /// 鐢ㄦ埛杈撳叆浜嗗叧閿瓧銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            ScanFunction();
        }

        /// <summary>
        /// 鍙屽嚮鍑芥暟搴撴ā鍧椾笅鐨勯」鐩紝杩涘叆瀹冪殑璇︾粏璁剧疆鐣岄潰銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView3_DoubleClick(object sender, EventArgs e)
        {
            //濡傛灉涓嶆槸绾㈣壊椋庢牸<=鍑芥暟搴撹繕娌￠噸鏂板畨瑁︽墠鍙互杩涘叆璇︾粏鐣岄潰
            if (listView3.SelectedItems[0].SubItems[0].BackColor != System.Drawing.Color.OrangeRed)
            {
                //鍙屽嚮杩涘叆璇︾粏鐣岄潰
                FrmFunction_Mini newForm = new FrmFunction_Mini(this);
                // The detail form gets this window and the row's two column texts. It is shown
                // modelessly, and each double-click creates a new form, so several can be open at
                // once.
                newForm.textBox1.Text = listView3.SelectedItems[0].SubItems[0].Text;
                newForm.textBox2.Text = listView3.SelectedItems[0].SubItems[1].Text;
                newForm.Show();
            }
            else
            {
                // OrangeRed rows are the ones ScanFunction never recolours. Double-clicking one
                // opens nothing and only shows this warning.
                MessageBox.Show("该函数没有安装" + Environment.NewLine + "请导入函数库并刷新该模块", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 鏂板缓銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 新建NToolStripButton_Click(object sender, EventArgs e)
        {
            // Starts another copy of this executable instead of clearing the current editor, so
            // the open document and its unsaved state are left untouched.
            Process.Start(Application.ExecutablePath);
        }

        /// <summary>
        /// 鎵撳紑鏂瑰紡缁熶竴銆?
        /// </summary>
        private void OpenFileButton()
        {
            // Reads the chosen .bat, .cmd or .txt file as GB2312 text into the editor, then sets
            // the title and MAXPATH to that file so later saves go back to it. Cancelling the
            // dialog changes nothing.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "选择要导入的代码文件";
            openFileDialog1.Filter = "批处理|*.BAT;*.CMD|文本文档|*.TXT";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read before the editor is emptied and CanUseCheck cleared, so a
                // file that cannot be opened or read leaves the editor, the title and MAXPATH as they
                // were.
                string text;
                using (FileStream fileStream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                {
                    using (StreamReader streamReader = new StreamReader(fileStream, Encoding.GetEncoding("gb2312")))
                    {
                        text = streamReader.ReadToEnd();
                    }
                }
                //娓呯┖鍏朵粬椤圭洰
                this.ScintillaBAT.Text = string.Empty;
                //灞忚斀涓€娆＄紪鑹?
                CanUseCheck = false;
                // CanUseCheck is cleared just before the new text is set, and ScintillaBAT_KeyDown
                // and 粘贴ToolStripMenuItem_Click set it back to true. The title then becomes the
                // file name without extension plus MAXNAME, e.g. 'build' + MAXNAME for
                // C:\work\build.bat, which is the form FrmMain_FormClosing compares against.
                this.ScintillaBAT.Text = text;

                //鏍囬
                this.Text = Path.GetFileNameWithoutExtension(openFileDialog1.FileName) + MAXNAME;

                //鏋勯€犳爣璁版枃浠?
                MAXPATH = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// 鎵撳紑銆?
        /// 鎵撳紑鏍峰紡鍜屸€滄枃浠垛€濋噷闈㈢殑鎵撳紑涓€妯′竴鏍枫€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            OpenFileButton();
        }

        /// <summary>
        /// 淇濆瓨銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 保存SToolStripButton_Click(object sender, EventArgs e)
        {
            SaveButton();
        }

        /// <summary>
        /// 淇濆瓨鏂瑰紡缁熶竴銆?
        /// </summary>
        private bool SaveButton()
        {
            // Returns whether the save went through. With no file yet (MAXPATH empty) it calls the
            // parameterless SaveAsNew; otherwise it writes to MAXPATH with the second argument
            // true. FrmMain_FormClosing uses this result to decide whether to cancel closing.
            if (MAXPATH == string.Empty)
            {
                return SaveAsNew();
            }
            else
            {
                return SaveAsNew(MAXPATH, true);
            }
        }

        /// <summary>
        /// 鍦ㄩ€€鍑轰箣鍓嶈繘琛屾牎姝ｃ€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The document counts as unsaved when the title reads name + '*' + MAXNAME, or when no
            // file is attached and the editor holds more than whitespace. A new document that is
            // empty or blank closes without asking. For MAXPATH C:\a\run.bat, the marked title is
            // 'run*' + MAXNAME.
            if (this.Text == Path.GetFileNameWithoutExtension(MAXPATH) + "*" + MAXNAME
                || (MAXPATH == string.Empty && ScintillaBAT.Text.Trim() != string.Empty))
            {
                string fileName = MAXPATH == string.Empty ? "未命名" : Path.GetFileNameWithoutExtension(MAXPATH);
                DialogResult dialogResult = MessageBox.Show("是否将更改保存到 " + fileName + "？", "询问", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // Yes cancels the close only if SaveButton returns false, No lets the window
                // close, and Cancel, which is the default button, keeps it open.
                e.Cancel = dialogResult == DialogResult.Yes ? !SaveButton() : dialogResult == DialogResult.No ? false : true;
            }
        }

        /// <summary>
        /// 璋冪敤CMD甯姪鏂囦欢銆?
        /// </summary>
        private void CallCMDHelp()
        {
            // Gets help for the command typed in textBox1 in one of two ways: from bundled text
            // files for WIN7, VISTA and XP, or by running '<command> /?' in a hidden cmd.exe whose
            // output goes to a new temp file that timer_CMDHelp_Tick polls. The word DEVSAMPLE
            // only prints a fixed line and leaves button1 enabled.
            if (textBox1.Text.ToUpper() == "DEVSAMPLE")
            {
                textBox3.Text = "Designer Of iBAT!";
                return;
            }
            // button1 stays disabled until GetLocalCmdHelp or timer_CMDHelp_Tick finishes, and
            // textBox1_KeyDown checks it, so a second request cannot start while one is pending.
            button1.Enabled = false;
            textBox3.Text = "帮助文件获取中...";
            //鍒涘缓涓佷釜涓存椂鏂囦欢
            CMDHelpFile = Path.GetTempPath() + Path.GetRandomFileName();
            // The done flag and the collected text are reset before the process starts, so the
            // timer cannot show the previous command's output.
            CMDHelpFile_Done = false;
            CMDHelpINFO = string.Empty;
            Process process = new Process();
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Quotes, &, |, <, >, ^ and parentheses become spaces, so the typed text reaches cmd
            // without those operators; e.g. 'echo a|more' becomes 'echo a more'.
            string toCMDHelp = textBox1.Text.Trim().Replace("\"", " ").Replace("&", " ").Replace("|", " ").Replace("<", " ").Replace(">", " ").Replace("^", " ").Replace("(", " ").Replace(")", " ");
            textBox1.SelectAll();
            //WIN7銆乂ISTA銆乄P涓€鍔犺浇甯姪鏂囦欢澶廎AT
            switch (comboBox2.Text)
            {
                case "WIN7":
                case "VISTA":
                case "XP":
                    // These three systems read a local file instead, so no process starts and
                    // timer_CMDHelp stays off.
                    GetLocalCmdHelp();
                    return;
            }
            //寮€濮嬫墽琛孋MD鍛戒护
            process.StartInfo.Arguments = comboBox1.Text == "中" ? "/c (" + toCMDHelp + " /? & echo [DONE])>\"" + CMDHelpFile + "\"" : "/c chcp 437 & cmd /c " + toCMDHelp + " /?>\"" + CMDHelpFile + "\"&echo [DONE]>>\"" + CMDHelpFile + "\"";
            // With comboBox1 set to '中', the arguments are /c (pause /? & echo [DONE])>"<temp>",
            // which puts the help text and the [DONE] marker in one redirection. Otherwise cmd
            // first switches to code page 437, runs the help in a nested cmd /c with output to the
            // file, and then appends [DONE]. The marker is how timer_CMDHelp_Tick knows the output
            // is complete.
            process.Start();
            //鎵撳紑鐩戞帶鍣?
            timer_CMDHelp.Enabled = true;
        }

        /// <summary>
        /// 璋冪敤鏈湴甯姪鏂囦欢銆?
        /// </summary>
        private void GetLocalCmdHelp()
        {
            // Loads help from Help\<system>\<code page>\<command>.txt under the startup folder.
            // The code-page folder is 936 for '中' and 437 otherwise, so XP, '中' and 'dir' give
            // Help\XP\936\dir.txt. A missing file and any read error show the same failure text.
            textBox3.Text = string.Empty;
            // Only quotes, & and | are blanked here, and trimming comes after the replacement, so
            // a trailing & does not leave a trailing space in the file name.
            string toCMDHelp = textBox1.Text.Replace("\"", " ").Replace("&", " ").Replace("|", " ").Trim();
            textBox1.SelectAll();
            //鍔犺浇甯姪鏂囦欢
            try
            {
                string helpFile = Application.StartupPath + @"\Help\" + comboBox2.Text + @"\" + (comboBox1.Text == "中" ? "936" : "437") + @"\" + toCMDHelp + ".txt";
                if (File.Exists(helpFile))
                {
                    using (FileStream fileStream = new FileStream(helpFile, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.Default))
                        {
                            streamReader.BaseStream.Seek(0, SeekOrigin.Begin);
                            string getLine = streamReader.ReadLine();
                            while (getLine != null)
                            {
                                // Each line is appended with Environment.NewLine, so the text box
                                // ends with a line break after the last line and is updated once
                                // per line read.
                                this.textBox3.Text += getLine + Environment.NewLine;
                                getLine = streamReader.ReadLine();
                            }
                        }
                    }
                }
                else
                {
                    textBox3.Text = "获取失败。可能是帮助文件夹数据缺失";
                }
            }
            catch
            {
                textBox3.Text = "获取失败。可能是帮助文件夹数据缺失";
            }
            // Re-enabling button1 here ends the request that CallCMDHelp started by disabling it.
            button1.Enabled = true;
        }

        /// <summary>
        /// 鎾ら攢銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.UndoRedo.Undo();
        }

        /// <summary>
        /// 杩樺師銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.UndoRedo.Redo();
        }

        /// <summary>
        /// 鏌ユ壘鍜屾浛鎹€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.FindReplace.ShowFind();
        }

        /// <summary>
        /// 鍚姩Cmd 鍙屾ā寮忓垏鎹€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_ButtonClick(object sender, EventArgs e)
        {
            // The split button's main part and its Click event both run RunBat_C, as do F5 in the
            // editor and the debug menu item.
            RunBat_C();
        }

        /// <summary>
        /// 鐢ㄦ埛鍦ㄨ緭鍏ユ鍙屽嚮鍥炶溅銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a lookup only when button1 is enabled, that is, when no help request is
            // pending. timer_SOSO is then enabled, just as in button1_Click.
            if (e.KeyCode == Keys.Return && button1.Enabled)
            {
                CallCMDHelp();
                timer_SOSO.Enabled = true;
            }
        }

        /// <summary>
        /// 鍚姩Cmd銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            RunBat_C();
        }

        /// <summary>
        /// 鐐瑰嚮鑾峰彇甯姪銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            CallCMDHelp();
            timer_SOSO.Enabled = true;
        }

        /// <summary>
        /// Polls the temp file written by CallCMDHelp. While timer_SOSO runs, each tick rereads the
        /// whole file from the start, replacing CMDHelpINFO, and sets CMDHelpFile_Done once a line
        /// contains [DONE]. The next tick then shows the text, deletes the file, re-enables button1
        /// and stops this timer.
        /// </summary>
        private void timer_CMDHelp_Tick(object sender, EventArgs e)
        {
            if (CMDHelpFile_Done)
            {
                // Output that is only whitespace is shown as a usage hint instead. The >
                // redirection does not capture error output, so an unknown command typically
                // leaves just the marker line, which becomes empty once [DONE] is removed.
                if (CMDHelpINFO.Trim() != string.Empty)
                {
                    textBox3.Text = CMDHelpINFO;
                }
                else
                {
                    textBox3.Text = "获取失败。输入的指令有误！" + Environment.NewLine + "[例]" + Environment.NewLine + "输入指令\"pause\"" + Environment.NewLine + "即可自动完成对pause命令的查询操作" + Environment.NewLine + "如果要以其他方式进行查询,请在工具栏上的输入框设置参数并启动CMD" + Environment.NewLine + "[例]" + Environment.NewLine + "命令 ?" + Environment.NewLine + "命令 /?" + Environment.NewLine + "命令 -?" + Environment.NewLine + "命令 -help" + Environment.NewLine + "命令 /h" + Environment.NewLine + "命令 -h" + Environment.NewLine + "help 命令";
                }
                CMDHelpINFO = string.Empty;
                // The temp file is deleted only on this path; File.Delete does not throw when the
                // file is already gone.
                File.Delete(CMDHelpFile);
                button1.Enabled = true;
                timer_CMDHelp.Enabled = false;
            }
            else if (timer_SOSO.Enabled)
            {
                try
                {
                    // Opening fails, for example, before cmd has created the file; the empty catch
                    // just waits for the next tick.
                    using (FileStream fileStream = new FileStream(CMDHelpFile, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.Default))
                        {
                            streamReader.BaseStream.Seek(0, SeekOrigin.Begin);
                            CMDHelpINFO = string.Empty;
                            string getLine = streamReader.ReadLine();
                            while (getLine != null)
                            {
                                if (getLine.Contains("[DONE]"))
                                {
                                    CMDHelpFile_Done = true;
                                    // The marker is removed but the rest of its line is kept, and
                                    // reading continues to the end of the file.
                                    getLine = getLine.Replace("[DONE]", "");
                                }
                                CMDHelpINFO += getLine + Environment.NewLine;
                                getLine = streamReader.ReadLine();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Once timer_SOSO has been switched off, the lookup is treated as finished. The
                // next tick shows whatever CMDHelpINFO already holds, or the hint if nothing was
                // read.
                CMDHelpFile_Done = true;
            }
        }

        /// <summary>
        /// 榧犳爣缁忚繃鏂板缓ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 新建NToolStripButton_MouseMove(object sender, MouseEventArgs e)
        {
            // The MouseMove handlers write a hint into BBS, most of them as fixed text, and
            // timer_CancelINFO_Tick writes the default hint back.
            BBS.Text = "新建项目";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鎵撳紑ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "打开一个项目";
        }

        /// <summary>
        /// 榧犳爣缁忚繃淇濆瓨ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 保存SToolStripButton_MouseMove(object sender, MouseEventArgs e)
        {
            // The hint names the target file and falls back to '未命名' when there is no MAXPATH yet,
            // the same name FrmMain_FormClosing uses.
            BBS.Text = "保存 [" + (MAXPATH == string.Empty ? "未命名" : MAXPATH) + "]";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍙﹀瓨涓篢oolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "另存为";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍚姩Cmd銆俆oolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "启动 CMD /C 模式（热键：F5）";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鎾ら攢ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton16_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "撤销";
        }

        /// <summary>
        /// 榧犳爣缁忚繃杩樺師ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton17_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "还原";
        }

        private void toolStripButton13_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "查找和替换（Ctrl+F）";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鏌ユ壘涓嬩竴涓ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton15_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "查找下一个";
        }

        /// <summary>
        /// 榧犳爣缁忚繃杩涘叆ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "缩进归零";
        }

        /// <summary>
        /// 榧犳爣缁忚繃杩涘叆ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton7_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "向左缩进一个单位";
        }

        /// <summary>
        /// 榧犳爣缁忚繃杩涘叆ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton8_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "向右缩进一个单位";
        }

        /// <summary>
        /// 榧犳爣缁忚繃杩涘叆ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton9_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "添加注释";
        }

        /// <summary>
        /// 榧犳爣缁忚繃娑堥櫎ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton10_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "消除注释";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍏充簬ToolStipButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton6_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "关于";
        }

        /// <summary>
        /// 榧犳爣缁忚繃璇硶椤圭洰銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击列表项目进入[语法]详细设置";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍛戒护椤圭洰銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView2_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击列表项目进入[命令]详细设置";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鏂囨湰妗嗐€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox2_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击清空搜索框";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鏂囨湰妗嗐€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox4_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击清空搜索框";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鏂囨湰妗嗐€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击清空搜索框";
        }

        /// <summary>
        /// 閲嶇疆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox4_DoubleClick(object sender, EventArgs e)
        {
            // When the box held text, clearing it raises textBox4_TextChanged, so ScanFunction
            // runs and resets every highlight in listView3.
            textBox4.Text = string.Empty;
        }

        /// <summary>
        /// 閲嶇疆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            // Clearing textBox1 only empties the help query; it starts no lookup.
            textBox1.Text = string.Empty;
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍑芥暟缂栬緫ListView椤圭洰
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView3_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "双击列表项目进入[函数调用]详细设置";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鑾峰彇甯姪銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "查看CMD帮助文件";
        }

        /// <summary>
        /// 榧犳爣缁忚繃鍒锋柊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "重新扫描函数库[Functions]";
        }

        /// <summary>
        /// 璁╅紶鏍噄nfo杩樺師
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_CancelINFO_Tick(object sender, EventArgs e)
        {
            BBS.Text = "帮助/提示信息";
        }

        /// <summary>
        /// When the 一旦超过10全部关闭 menu item is checked, each tick counts the processes named CMD. For
        /// the 11th and every later one, it logs that process's id to FrmSafeForm, shows that form
        /// and kills every CMD process. With 12 running, two log entries are written and
        /// KillAllCMDs runs twice.
        /// </summary>
        private void timer_Safe_Tick(object sender, EventArgs e)
        {
            if (一旦超过10全部关闭ToolStripMenuItem.Checked)
            {
                try
                {
                    int Count = 0;
                    // The array is a snapshot taken before any kill, so the loop keeps counting
                    // over processes that KillAllCMDs has already ended, and the outer catch
                    // swallows any exception from the loop.
                    Process[] allCMDs = Process.GetProcessesByName("CMD");
                    foreach (Process NowCMD in allCMDs)
                    {
                        Count++;
                        if (Count > 10)
                        {
                            FrmSafeForm.WriteInfo("[触发]一旦超过10全部关闭[" + NowCMD.Id + "]");
                            FrmSafeForm.Show();
                            KillAllCMDs();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Any key press in the editor sets CanUseCheck back to true after OpenFileButton cleared
        /// it while loading. F5 runs RunBat_C, the same action as the toolbar split button.
        /// </summary>
        private void ScintillaBAT_KeyDown(object sender, KeyEventArgs e)
        {
            CanUseCheck = true;
            //杩涘叆蹇嵎鏂瑰紡鍚姩.
            if (e.KeyCode == Keys.F5)
            {
                RunBat_C();
            }
        }

        /// <summary>
        /// Finds the lines covered by the current selection and stores them in selectStart,
        /// selectEnd, selectFirstLineIndex and selectLastLineIndex. The first index is the last
        /// line whose start is at or before the selection start. The last index is the lowest line
        /// from 1 up whose start is at or after the selection end, used as an exclusive bound, or
        /// Lines.Count when no such line exists.
        /// </summary>
        public void getInfoAboutIndentation()
        {
            selectStart = ScintillaBAT.Selection.Start;
            selectEnd = ScintillaBAT.Selection.End;
            selectFirstLineIndex = 0;
            selectLastLineIndex = 0;

            // For lines starting at 0, 10 and 20, a selection of 12..15 gives first 1 and last 2,
            // while 12..25 finds no later line, so last becomes 3.
            for (int i = 0; i < ScintillaBAT.Lines.Count; i++)
            {
                if (selectStart >= ScintillaBAT.Lines[i].StartPosition)
                {
                    selectFirstLineIndex = i;
                }
            }

            for (int i = ScintillaBAT.Lines.Count - 1; i > 0; i--)
            {
                if (selectEnd <= ScintillaBAT.Lines[i].StartPosition)
                {
                    selectLastLineIndex = i;
                }
            }

            if (selectLastLineIndex == 0)
            {
                selectLastLineIndex = ScintillaBAT.Lines.Count;
            }

            // Debug.WriteLine calls are compiled only into DEBUG builds, so release builds skip
            // these traces.
            Debug.WriteLine("selectFirstLineIndex：" + selectFirstLineIndex);
            Debug.WriteLine("selectLastLineIndex：" + selectLastLineIndex);
        }

        /// <summary>
        /// 鍚姩CMD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            RunCmd();
        }

        /// <summary>
        /// Opens a visible cmd.exe with the toolbar text passed unchanged as its arguments; e.g.
        /// '/k ver' runs cmd.exe /k ver.
        /// </summary>
        private void RunCmd()
        {
            Process C;
            C = new Process();
            C.StartInfo.FileName = "cmd.exe";
            C.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            C.StartInfo.Arguments = this.toolStripTextBox1.Text;
            C.Start();
        }

        private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the toolbar box starts cmd.exe the same way as toolStripButton1.
            if (e.KeyCode == Keys.Return)
            {
                RunCmd();
            }
        }

        private void toolStripButton1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = @"""cmd.exe " + this.toolStripTextBox1.Text + @"""";
        }

        private void toolStripTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "启动cmd.exe并传递参数";
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The status text previews the full command line as it is typed.
            BBS.Text = @"""cmd.exe " + this.toolStripTextBox1.Text + @"""（按回车直接启动）";
        }

        /// <summary>
        /// 鍒犻櫎鎷夌Cmd
        /// </summary>
        private void KillAllCMDs()
        {
            // The outer catch covers a failure to list the processes at all.
            try
            {
                // Kills every process named CMD, including consoles this editor did not start. A
                // failing Kill, such as access denied or an already exited process, skips only that
                // one.
                Process[] allCMDs = Process.GetProcessesByName("CMD");
                foreach (Process NowCMD in allCMDs)
                {
                    try { NowCMD.Kill(); } catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// 鈥滀晶杈规爮鈥濊彍鍗曠偣鍑汇€?
        /// </summary>
        private void RightSideShow()
        {
            // The check state of 侧边栏ToolStripMenuItem is the one stored setting for the side
            // panel. toolStripButton6 and the menu item both flip it and then call this, so
            // ResizeNeedToChange runs after every change of visibility.
            tabControl1.Visible = 侧边栏ToolStripMenuItem.Checked;
            ResizeNeedToChange();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            侧边栏ToolStripMenuItem.Checked = !侧边栏ToolStripMenuItem.Checked;
            RightSideShow();
        }

        private void toolStripButton6_MouseMove_1(object sender, MouseEventArgs e)
        {
            BBS.Text = "开/关侧边栏";
        }

        private void toolStripButton7_MouseMove_1(object sender, MouseEventArgs e)
        {
            BBS.Text = "字体设置";
        }

        /// <summary>
        /// 鍓垏銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Clipboard.Cut();
        }

        /// <summary>
        /// 澶嶅埗銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Clipboard.Copy();
        }

        /// <summary>
        /// 绮樿创銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //灞忚斀涓€娆＄紪鑹?
            CanUseCheck = true;
            // CanUseCheck is set to true before pasting, as a key press in the editor does.
            ScintillaBAT.Clipboard.Paste();
        }

        /// <summary>
        /// 鍒犻櫎銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //鐩存帴鏃犲厓
            ScintillaBAT.Selection.Text = string.Empty;
        }

        /// <summary>
        /// 鍏ㄩ€夈€?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Selection.SelectAll();
        }

        /// <summary>
        /// 鍏充簬iBAT銆?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关于iBATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout About = new FrmAbout();
            About.ShowDialog();
        }

        private void toolStripButton11_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "调试/输出窗口";
        }

        /// <summary>
        /// Like 新建NToolStripButton_Click, this starts another copy of the program.
        /// </summary>
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(Application.ExecutablePath);
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileButton();
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike in FrmMain_FormClosing, the result of SaveButton is not used here.
            SaveButton();
        }

        private void 另存为ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always goes through the parameterless SaveAsNew, even when MAXPATH is already set.
            SaveAsNew();
        }

        private void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.UndoRedo.Undo();
        }

        private void 还原ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.UndoRedo.Redo();
        }

        private void 剪切ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Clipboard.Cut();
        }

        private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Clipboard.Copy();
        }

        private void 粘贴ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Clipboard.Paste();
        }

        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //鐩存帴鏃犲厓
            ScintillaBAT.Selection.Text = string.Empty;
        }

        private void 添加注释ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddRem();
        }

        private void 消除注释ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRem();
        }

        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ScintillaBAT.Selection.SelectAll();
        }

        private void 查找和替换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ScintillaBAT.FindReplace.ShowFind();
        }

        private void 侧边栏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            侧边栏ToolStripMenuItem.Checked = !侧边栏ToolStripMenuItem.Checked;
            RightSideShow();
        }

        private void 启动调试F5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunBat_C();
        }

        private void 关闭所有CMDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does on demand what timer_Safe_Tick does automatically once more than ten CMD
            // processes are found.
            KillAllCMDs();
        }

        private void TopMostSet()
        {
            // As with the side panel, the menu item's check is the stored setting, and TopMostSet
            // copies it to the form.
            this.TopMost = 总在最前ToolStripMenuItem.Checked;
        }

        private void 总在最前ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            总在最前ToolStripMenuItem.Checked = !总在最前ToolStripMenuItem.Checked;
            TopMostSet();
        }

        private void 新建ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "新建";
        }

        private void 打开ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "打开";
        }

        private void 保存ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "保存 [" + (MAXPATH == string.Empty ? "未命名" : MAXPATH) + "]";
        }

        private void 另存为ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "另存为";
        }

        private void 撤销ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "撤销";
        }

        private void 还原ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "还原";
        }

        private void 剪切ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "剪切";
        }

        private void 复制ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "复制";
        }

        private void 粘贴ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "粘贴";
        }

        private void 删除ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "删除";
        }

        private void 添加注释ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "添加注释";
        }

        private void 消除注释ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "消除注释";
        }

        private void 全选ToolStripMenuItem1_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "全选";
        }

        private void 查找和替换ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "查找和替换（Ctrl+F）";
        }

        private void 总在最前ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "设置/取消总在最前";
        }

        private void 侧边栏ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "开启/关闭侧边栏";
        }

        private void 启动调试F5ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "启动调试（F5）";
        }

        private void 关闭所有CMDToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "关闭所有CMD";
        }

        private void 保护模式ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "保护模式设置";
        }

        private void 设置ToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "设置";
        }

        private void 关于iBATToolStripMenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            BBS.Text = "关于 iBAT";
        }

        private void 行尾标识ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            行尾标识ToolStripMenuItem.Checked = !行尾标识ToolStripMenuItem.Checked;
            LineEndFlagSet();
        }

        private void LineEndFlagSet()
        {
            // EndOfLine.IsVisible shows or hides the editor's line-ending marks according to the
            // menu item's check.
            ScintillaBAT.EndOfLine.IsVisible = 行尾标识ToolStripMenuItem.Checked;
        }

        private void ScintillaBAT_Paint(object sender, PaintEventArgs e)
        {
            // PosAndLength runs on every repaint of the editor, not only on edits.
            PosAndLength();
        }

        private void 插入暂停ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Inserts a pause line followed by Environment.NewLine through InsertText.
            ScintillaBAT.InsertText("pause" + Environment.NewLine);
        }

        private void 一旦超过10全部关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling only flips the check. timer_Safe_Tick reads it on each tick, so the change
            // takes effect at the next tick.
            一旦超过10全部关闭ToolStripMenuItem.Checked = !一旦超过10全部关闭ToolStripMenuItem.Checked;
        }

        private void 查看安全日志ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows FrmSafeForm, the form timer_Safe_Tick writes its log entries to, so entries
            // logged earlier can be read.
            FrmSafeForm.Show();
        }

    }
}
