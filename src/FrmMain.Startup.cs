/*
 * Sets up the batch-script editor window and handles its file, list and editing chores. On load,
 * the command line decides the document: no argument gives an untitled buffer, and a single .bat,
 * .cmd or .txt argument under 30 MB is read into the editor as GB2312. With several arguments,
 * each further argument is handed to a new copy of the program and this window closes. Load then
 * fills the three keyword lists, colours the function names by whether their scripts exist beside
 * the program, loads or creates the XML files and fills the autocomplete list. MAXPATH and the
 * window title are the shared state: reads and saves set both, and edits add a "*" to the title.
 */
#region --导入系统类库--
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Security.Principal;
using WebControl;
#endregion

namespace iBAT
{
    public partial class FrmMain : Form
    {
        #region --FrmMain窗体初始化--
        /// <summary>
        /// 向3个listView控件增加项目
        /// </summary>
        private void loadItems()
        {
            // Each list is cleared first, so calling loadItems again rebuilds the lists instead of
            // appending duplicates. Each item holds a keyword in its first column and, for most, a
            // description in its second.
            listView1.Items.Clear(); //先清空listView容器中的所有项
            listView1.Items.Add("pause").SubItems.Add("暂停");
            listView1.Items.Add("start").SubItems.Add("运行");
            listView1.Items.Add("ping").SubItems.Add("延时");
            listView1.Items.Add("set").SubItems.Add("交互输入,变量处理(计算、截取、替换)");
            listView1.Items.Add("逻辑运算").SubItems.Add("无条件执行、成功/失败时执行");
            listView1.Items.Add("IF语句").SubItems.Add("文件存在，字符串比较");
            // This item and the last one in listView1 get no description column. Only listView2's
            // items are read at SubItems[1] (by ScanBox), so listView1 items can do without one.
            listView1.Items.Add("FOR语句");
            listView1.Items.Add("CHOICE语句").SubItems.Add("让用户选择");
            listView1.Items.Add("环境变量");

            // Every listView2 item must keep a description subitem, because ScanBox reads
            // SubItems[1] of each item. The names are uppercase because ScanBox uppercases the
            // search text and then compares case-sensitively.
            listView2.Items.Clear(); //先清空listView容器中的所有项
            listView2.Items.Add("ATTRIB").SubItems.Add("更改文件属性");
            listView2.Items.Add("COLOR").SubItems.Add("设置控制台颜色");
            listView2.Items.Add("DATE").SubItems.Add("显示或设置日期");
            listView2.Items.Add("DEL").SubItems.Add("删除");
            listView2.Items.Add("DIR").SubItems.Add("显示目录中的文件和子目录");
            listView2.Items.Add("FC").SubItems.Add("比较两个文件");
            listView2.Items.Add("FINDSTR").SubItems.Add("在多个文件中搜索字符串");
            listView2.Items.Add("FORMAT").SubItems.Add("格式化磁盘");
            listView2.Items.Add("MOVE").SubItems.Add("移动文件或目录");
            listView2.Items.Add("MKDIR").SubItems.Add("创建目录");
            listView2.Items.Add("RMDIR").SubItems.Add("删除目录");
            listView2.Items.Add("RENAME").SubItems.Add("重命名文件");
            listView2.Items.Add("SC").SubItems.Add("服务");
            listView2.Items.Add("SHUTDOWN").SubItems.Add("关机");
            listView2.Items.Add("TASKKILL").SubItems.Add("结束进程");
            listView2.Items.Add("TIME").SubItems.Add("显示或设置时间");
            listView2.Items.Add("XCOPY").SubItems.Add("复制文件或目录");


            // The first-column text of each listView3 item also serves as a file name.
            // ScanFunctions looks for Functions\<text>.CMD beside the program, so renaming an item
            // here changes which script it checks.
            listView3.Items.Clear(); //先清空listView容器中的所有项
            listView3.Items.Add("DateToDOW").SubItems.Add("日期转星期第几天");
            listView3.Items.Add("DateToDays").SubItems.Add("日期转天数");
            listView3.Items.Add("DateToMJD").SubItems.Add("日期转修正儒略日");
            listView3.Items.Add("DateToMins").SubItems.Add("日期转分钟数");
            listView3.Items.Add("DateToOrdinal").SubItems.Add("日期转序号日期");
            listView3.Items.Add("DateToSecs").SubItems.Add("日期转秒钟数");
            listView3.Items.Add("DateToWeek").SubItems.Add("日期转星期日期");
            listView3.Items.Add("DayName").SubItems.Add("星期第几天转星期名称");
            listView3.Items.Add("DayNumber").SubItems.Add("星期名称转星期第几天");
            listView3.Items.Add("DaysToDate").SubItems.Add("天数转日期");
            listView3.Items.Add("GetDate").SubItems.Add("获取本地系统日期");
            listView3.Items.Add("GetTime").SubItems.Add("获取本地系统时间");
            listView3.Items.Add("MJDToDate").SubItems.Add("修正儒略日转日期");
            listView3.Items.Add("MinsToDate").SubItems.Add("分钟数转日期");
            listView3.Items.Add("MonthName").SubItems.Add("第几个月转月份名称");
            listView3.Items.Add("MonthNumber").SubItems.Add("月份名称转第几个月");
            listView3.Items.Add("OrdinalToDate").SubItems.Add("序号日期转日历日期");
            listView3.Items.Add("SecsToDate").SubItems.Add("秒钟数转日期");
            listView3.Items.Add("WeekToDate").SubItems.Add("星期日期转日历日期");
            listView3.Items.Add("FileSizeComp").SubItems.Add("文件大小比较");
            listView3.Items.Add("GetDirStats").SubItems.Add("获取目录信息");
            listView3.Items.Add("IsInPath").SubItems.Add("判断文件是否在path中");
            listView3.Items.Add("GetDG").SubItems.Add("获取默认网关");
            listView3.Items.Add("GetIP").SubItems.Add("获取IP地址");
            listView3.Items.Add("GetMAC").SubItems.Add("获取MAC地址");
            listView3.Items.Add("GetNA").SubItems.Add("获取网络地址");
            listView3.Items.Add("GetSM").SubItems.Add("获取子网掩码");
            listView3.Items.Add("GetOS").SubItems.Add("获取系统版本");
            listView3.Items.Add("IsRunning").SubItems.Add("判断服务状态");
            listView3.Items.Add("Sleep").SubItems.Add("延时");
            listView3.Items.Add("Timer").SubItems.Add("计时器");
            listView3.Items.Add("Uptime").SubItems.Add("获取启动时间");
            listView3.Items.Add("_ADD").SubItems.Add("浮点加法");
            listView3.Items.Add("2x10").SubItems.Add("2进制转10进制");
            listView3.Items.Add("2x16").SubItems.Add("2进制转16进制");
            listView3.Items.Add("16x2").SubItems.Add("16进制转2进制");
            listView3.Items.Add("ascmap").SubItems.Add("扩展ASCII码表");
            listView3.Items.Add("CheckDate").SubItems.Add("检查日期是否合法");
            listView3.Items.Add("cheng").SubItems.Add("乘法运算");
            listView3.Items.Add("chu").SubItems.Add("除法运算");
            listView3.Items.Add("clean").SubItems.Add("清除前N行");
            listView3.Items.Add("colour").SubItems.Add("彩色显示文字");
            listView3.Items.Add("count").SubItems.Add("统计关键词次数");
            listView3.Items.Add("date2days").SubItems.Add("日期转天数函数");
            listView3.Items.Add("datelist").SubItems.Add("枚举日期");
            listView3.Items.Add("days2date").SubItems.Add("天数转日期函数");
            listView3.Items.Add("div").SubItems.Add("除法运算");
            listView3.Items.Add("etime").SubItems.Add("求时间差");
            listView3.Items.Add("get_tab").SubItems.Add("获取制表符通用函数");
            listView3.Items.Add("gethead").SubItems.Add("获取文件头部");
            listView3.Items.Add("goback").SubItems.Add("回退的行数");
            listView3.Items.Add("hz2py").SubItems.Add("汉字转拼音");
            listView3.Items.Add("jia").SubItems.Add("加法函数");
            listView3.Items.Add("jian").SubItems.Add("减法函数");
            listView3.Items.Add("nXn").SubItems.Add("转换进制");
            listView3.Items.Add("order").SubItems.Add("排序");
            listView3.Items.Add("sqrt").SubItems.Add("开方运算");
            listView3.Items.Add("strlen").SubItems.Add("获取变量长度");
            listView3.Items.Add("weeks").SubItems.Add("日期转星期函数");
            listView3.Items.Add("dim").SubItems.Add("全局声明函数");
            listView3.Items.Add("_colstr").SubItems.Add("输出彩色字符");
            listView3.Items.Add("downcase").SubItems.Add("小写转大写");
            listView3.Items.Add("strlwr").SubItems.Add("大小写互换");
            listView3.Items.Add("upcase").SubItems.Add("大写转小写");
            listView3.Items.Add("tri").SubItems.Add("三角函数");
            listView3.Items.Add("ABC").SubItems.Add("大小写转换");

            listView3.Items.Add("acos").SubItems.Add("反cos函数");
            listView3.Items.Add("acot").SubItems.Add("反cot函数");
            listView3.Items.Add("acsc").SubItems.Add("反scs函数");
            listView3.Items.Add("asec").SubItems.Add("反sec函数");
            listView3.Items.Add("asin").SubItems.Add("反sin函数");
            listView3.Items.Add("atan").SubItems.Add("反tan函数");

            listView3.Items.Add("cos").SubItems.Add("cos函数");
            listView3.Items.Add("cot").SubItems.Add("cot函数");
            listView3.Items.Add("csc").SubItems.Add("csc函数");
            listView3.Items.Add("sin").SubItems.Add("sin函数");
            listView3.Items.Add("sec").SubItems.Add("sec函数");
            listView3.Items.Add("tan").SubItems.Add("tan函数");
        }

        /// <summary>
        /// FrmMain窗体加载时进行的操作
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            #region  -- 打开或创建文件--

            #region -- 打开选定文件 --
            // Element 0 is the program's own path. A length of 1 therefore means no file was
            // given, 2 means exactly one, and more means several.
            string[] CommandArgs = System.Environment.GetCommandLineArgs();
            if (CommandArgs.Length > 1)
            {
                if(CommandArgs.Length == 2)
                {
                    // The extension is uppercased, so "a.bat", "a.Bat" and "a.BAT" all pass. Any
                    // other extension, including none, shows the warning and closes the window
                    // before initialization goes on.
                    if (System.IO.Path.GetExtension(CommandArgs[1]).ToUpper() == ".BAT" || System.IO.Path.GetExtension(CommandArgs[1]).ToUpper() == ".TXT" || System.IO.Path.GetExtension(CommandArgs[1]).ToUpper() == ".CMD")
                {
                    FileInfo readfile = new FileInfo(CommandArgs[1]);
                    // 31457280 is 30 × 1024 × 1024 bytes, the 30M named in the warning. A larger
                    // file closes the window before anything is read. For a path that does not
                    // exist, FileInfo.Length throws.
                    if (readfile.Length > 31457280) {
                        MessageBox.Show("只允许打开以下小于30M的文件", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Close();
                        return;
                    }
                    // The file is read as GB2312, the same encoding SaveFile writes, so Chinese
                    // text in scripts saved here comes back unchanged.
                    using (FileStream reader = new FileStream(CommandArgs[1], System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(reader, Encoding.GetEncoding("gb2312")))
                        {
                                ScintillaBAT.Text = sr.ReadToEnd();
                        }
                    }
                    // MAXPATH is set only after the text has been read, so a failed read leaves
                    // the previous path unchanged. It is made full, as the dialogs give it, so a
                    // path typed relative to the start folder still names the file for the runs.
                    this.Text = System.IO.Path.GetFileNameWithoutExtension(CommandArgs[1])+MAXNAME;
                    MAXPATH = System.IO.Path.GetFullPath(CommandArgs[1]);
                }
                else
                {
                         MessageBox.Show("只允许打开以下后缀文件:TXT,BAT,CMD", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Close();
                        return;
                }
                }
                else
                {
                    // Each argument whose text differs from the program path is passed to a fresh
                    // copy of this program. The argument is wrapped in quotes so a path with
                    // spaces stays one argument, and each copy then takes the one-file branch
                    // above. Example: three files dropped on the program give three new windows,
                    // and this one closes without opening anything.
                    foreach (string arg in CommandArgs)
                    {
                        if (arg != CommandArgs[0])
                        {
                            System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath, "\"" + arg + "\"");
                        }
                    }
                    this.Close();
                    return;
                }
            }
            else {
                // An empty MAXPATH marks an unsaved document. ScintillaBAT_TextChanged checks for
                // it when choosing the title.
                this.Text ="未命名"+MAXNAME;
                MAXPATH = string.Empty;
            }
            #endregion

            #region -- 检测本地函数库 --

            // Only the folder is checked here; loading continues either way. Individual missing
            // scripts are shown afterwards by ScanFunctions' colouring.
            if (!Directory.Exists(Application.StartupPath + "\\Functions\\"))
            {
                MessageBox.Show("未检测到函数库文件夹（Functions），函数调用模块将不可用" + Environment.NewLine + "请保证程序和函数库在同一目录", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
            #endregion

            #region -- 初始化------
            comboBox1.Text = "中";
            comboBox2.Text = "系统内置";
            comboBox3.Text = "本地";
            toolStripComboBox1.Text = "临时目录";
            // The combo box offers the values 1 to 99, with 1 preselected.
            for (int i = 1; i < 100; i++)
            {
                toolStripComboBox2.Items.Add(i.ToString());
            }
            toolStripComboBox2.Text = "1";
            // loadItems must run before ScanFunctions, because ScanFunctions walks listView3's
            // items and would find none otherwise.
            loadItems();
            ScanFunctions();
            #endregion

            #region --加载信息显示 --
            // On first run the settings file is created; later runs read it. The code-base file
            // follows the same rule with the test written the other way round.
            if (!File.Exists(ConfigXML)) { CreatXML(); } else { ReadXML(); };
            if (File.Exists(CodesXML)) { ReadCodeBaseXML(); } else { CreatCodeBaseXML(); };
            FillUpAutoList();
            #endregion
        }

        /// <summary>
        /// Fills the editor's autocomplete list with environment variables, command names and
        /// for/if templates, after clearing it so repeated calls do not duplicate entries.
        /// </summary>
        private void FillUpAutoList()
        {
          ScintillaBAT.AutoComplete.List.Clear();
          // Several entries contain spaces, such as "for %% in () do", so the separator is '+'
          // rather than a space. Each added string starts with that separator.
          ScintillaBAT.AutoComplete.ListSeparator='+';
          ScintillaBAT.AutoComplete.List.Add("+%allusersprofile%");
          ScintillaBAT.AutoComplete.List.Add("+%appdata%");
          ScintillaBAT.AutoComplete.List.Add("+%cd%");
          ScintillaBAT.AutoComplete.List.Add("+%clientname%");
          ScintillaBAT.AutoComplete.List.Add("+%cmdcmdline%");
          ScintillaBAT.AutoComplete.List.Add("+%cmdextversion%");
          ScintillaBAT.AutoComplete.List.Add("+%commonprogramfiles%");
          ScintillaBAT.AutoComplete.List.Add("+%computername%");
          ScintillaBAT.AutoComplete.List.Add("+%comspec%");
          ScintillaBAT.AutoComplete.List.Add("+%date%");
          ScintillaBAT.AutoComplete.List.Add("+%errorlevel%");
          ScintillaBAT.AutoComplete.List.Add("+%homedrive%");
          ScintillaBAT.AutoComplete.List.Add("+%homepath%");
          ScintillaBAT.AutoComplete.List.Add("+%homeshare%");
          ScintillaBAT.AutoComplete.List.Add("+%logonserver%");
          ScintillaBAT.AutoComplete.List.Add("+%number_of_processors%");
          ScintillaBAT.AutoComplete.List.Add("+%os%");
          ScintillaBAT.AutoComplete.List.Add("+%path%");
          ScintillaBAT.AutoComplete.List.Add("+%pathext%");
          ScintillaBAT.AutoComplete.List.Add("+%processor_architecture%");
          ScintillaBAT.AutoComplete.List.Add("+%processor_identifier%");
          ScintillaBAT.AutoComplete.List.Add("+%processor_level%");
          ScintillaBAT.AutoComplete.List.Add("+%processor_revision%");
          ScintillaBAT.AutoComplete.List.Add("+%programfiles%");
          ScintillaBAT.AutoComplete.List.Add("+%prompt%");
          ScintillaBAT.AutoComplete.List.Add("+%random%");
          ScintillaBAT.AutoComplete.List.Add("+%sessionname%");
          ScintillaBAT.AutoComplete.List.Add("+%systemdrive%");
          ScintillaBAT.AutoComplete.List.Add("+%systemroot%");
          ScintillaBAT.AutoComplete.List.Add("+%temp%");
          ScintillaBAT.AutoComplete.List.Add("+%userdomain%");
          ScintillaBAT.AutoComplete.List.Add("+%username%");
          ScintillaBAT.AutoComplete.List.Add("+%userprofile%");
          ScintillaBAT.AutoComplete.List.Add("+%windir%");
          ScintillaBAT.AutoComplete.List.Add("+assoc");
          ScintillaBAT.AutoComplete.List.Add("+attrib");
          ScintillaBAT.AutoComplete.List.Add("+bcdedit");
          ScintillaBAT.AutoComplete.List.Add("+break");
          ScintillaBAT.AutoComplete.List.Add("+cacls");
          ScintillaBAT.AutoComplete.List.Add("+call");
          ScintillaBAT.AutoComplete.List.Add("+cd");
          ScintillaBAT.AutoComplete.List.Add("+chcp");
          ScintillaBAT.AutoComplete.List.Add("+chdir");
          ScintillaBAT.AutoComplete.List.Add("+chkdsk");
          ScintillaBAT.AutoComplete.List.Add("+chkntfs");
          ScintillaBAT.AutoComplete.List.Add("+cls");
          ScintillaBAT.AutoComplete.List.Add("+cmd");
          ScintillaBAT.AutoComplete.List.Add("+color");
          ScintillaBAT.AutoComplete.List.Add("+comp");
          ScintillaBAT.AutoComplete.List.Add("+compact");
          ScintillaBAT.AutoComplete.List.Add("+convert");
          ScintillaBAT.AutoComplete.List.Add("+copy");
          ScintillaBAT.AutoComplete.List.Add("+date");
          ScintillaBAT.AutoComplete.List.Add("+defined");
          ScintillaBAT.AutoComplete.List.Add("+del");
          ScintillaBAT.AutoComplete.List.Add("+dir");
          ScintillaBAT.AutoComplete.List.Add("+diskcomp");
          ScintillaBAT.AutoComplete.List.Add("+diskcopy");
          ScintillaBAT.AutoComplete.List.Add("+diskpart");
          ScintillaBAT.AutoComplete.List.Add("+do");
          ScintillaBAT.AutoComplete.List.Add("+driverquery");
          ScintillaBAT.AutoComplete.List.Add("+echo");
          ScintillaBAT.AutoComplete.List.Add("+endlocal");
          ScintillaBAT.AutoComplete.List.Add("+erase");
          ScintillaBAT.AutoComplete.List.Add("+errorlevel");
          ScintillaBAT.AutoComplete.List.Add("+exist");
          ScintillaBAT.AutoComplete.List.Add("+exit");
          ScintillaBAT.AutoComplete.List.Add("+fc");
          ScintillaBAT.AutoComplete.List.Add("+find");
          ScintillaBAT.AutoComplete.List.Add("+findstr");
          ScintillaBAT.AutoComplete.List.Add("+for");
          // The for and if templates leave empty quotes and brackets for the user to fill in after
          // choosing them.
          ScintillaBAT.AutoComplete.List.Add("+for %% in () do");
          ScintillaBAT.AutoComplete.List.Add("+for /D %% in () do");
          ScintillaBAT.AutoComplete.List.Add("+for /f \"\" %% in (\"\") do");
          ScintillaBAT.AutoComplete.List.Add("+for /f \"\" %% in () do");
          ScintillaBAT.AutoComplete.List.Add("+for /f \"\" %% in ('') do");
          ScintillaBAT.AutoComplete.List.Add("+for /l %% in (,,) do");
          ScintillaBAT.AutoComplete.List.Add("+for /R \"\" %% in () do");
          ScintillaBAT.AutoComplete.List.Add("+format");
          ScintillaBAT.AutoComplete.List.Add("+fsutil");
          ScintillaBAT.AutoComplete.List.Add("+ftype");
          ScintillaBAT.AutoComplete.List.Add("+goto");
          ScintillaBAT.AutoComplete.List.Add("+gpresult");
          ScintillaBAT.AutoComplete.List.Add("+graftabl");
          ScintillaBAT.AutoComplete.List.Add("+help");
          ScintillaBAT.AutoComplete.List.Add("+icacls");
          ScintillaBAT.AutoComplete.List.Add("+if");
          ScintillaBAT.AutoComplete.List.Add("+if \"\"==\"\"");
          ScintillaBAT.AutoComplete.List.Add("+if %errorlevel%==");
          ScintillaBAT.AutoComplete.List.Add("+if /I \"\"==\"\"");
          ScintillaBAT.AutoComplete.List.Add("+if /I not \"\"==\"\"");
          ScintillaBAT.AutoComplete.List.Add("+if defined");
          ScintillaBAT.AutoComplete.List.Add("+if errorlevel");
          ScintillaBAT.AutoComplete.List.Add("+if exist \"\"");
          ScintillaBAT.AutoComplete.List.Add("+if not \"\"==\"\"");
          ScintillaBAT.AutoComplete.List.Add("+if not %errorlevel%==");
          ScintillaBAT.AutoComplete.List.Add("+if not defined");
          ScintillaBAT.AutoComplete.List.Add("+if not ERRORLEVEL");
          ScintillaBAT.AutoComplete.List.Add("+if not exist \"\"");
          ScintillaBAT.AutoComplete.List.Add("+label");
          ScintillaBAT.AutoComplete.List.Add("+md");
          ScintillaBAT.AutoComplete.List.Add("+mkdir");
          ScintillaBAT.AutoComplete.List.Add("+mklink");
          ScintillaBAT.AutoComplete.List.Add("+mode");
          ScintillaBAT.AutoComplete.List.Add("+more");
          ScintillaBAT.AutoComplete.List.Add("+move");
          ScintillaBAT.AutoComplete.List.Add("+not");
          ScintillaBAT.AutoComplete.List.Add("+on");
          ScintillaBAT.AutoComplete.List.Add("+off");
          ScintillaBAT.AutoComplete.List.Add("+openfiles");
          ScintillaBAT.AutoComplete.List.Add("+path");
          ScintillaBAT.AutoComplete.List.Add("+pause");
          ScintillaBAT.AutoComplete.List.Add("+popd");
          ScintillaBAT.AutoComplete.List.Add("+print");
          ScintillaBAT.AutoComplete.List.Add("+prompt");
          ScintillaBAT.AutoComplete.List.Add("+pushd");
          ScintillaBAT.AutoComplete.List.Add("+rd");
          ScintillaBAT.AutoComplete.List.Add("+recover");
          ScintillaBAT.AutoComplete.List.Add("+rem");
          ScintillaBAT.AutoComplete.List.Add("+ren");
          ScintillaBAT.AutoComplete.List.Add("+rename");
          ScintillaBAT.AutoComplete.List.Add("+replace");
          ScintillaBAT.AutoComplete.List.Add("+rmdir");
          ScintillaBAT.AutoComplete.List.Add("+robocopy");
          ScintillaBAT.AutoComplete.List.Add("+sc");
          ScintillaBAT.AutoComplete.List.Add("+schtasks");
          ScintillaBAT.AutoComplete.List.Add("+set");
          ScintillaBAT.AutoComplete.List.Add("+setlocal");
          ScintillaBAT.AutoComplete.List.Add("+shift");
          ScintillaBAT.AutoComplete.List.Add("+shutdown");
          ScintillaBAT.AutoComplete.List.Add("+sort");
          ScintillaBAT.AutoComplete.List.Add("+start");
          ScintillaBAT.AutoComplete.List.Add("+subst");
          ScintillaBAT.AutoComplete.List.Add("+systeminfo");
          ScintillaBAT.AutoComplete.List.Add("+taskkill");
          ScintillaBAT.AutoComplete.List.Add("+tasklist");
          ScintillaBAT.AutoComplete.List.Add("+time");
          ScintillaBAT.AutoComplete.List.Add("+title");
          ScintillaBAT.AutoComplete.List.Add("+tree");
          ScintillaBAT.AutoComplete.List.Add("+type");
          ScintillaBAT.AutoComplete.List.Add("+ver");
          ScintillaBAT.AutoComplete.List.Add("+verify");
          ScintillaBAT.AutoComplete.List.Add("+vol");
          ScintillaBAT.AutoComplete.List.Add("+wmic");
          ScintillaBAT.AutoComplete.List.Add("+xcopy");
        }



        /// <summary>
        /// 扫描本地函数
        /// </summary>
        private void ScanFunctions()
        {
            // Every item is recoloured on each call, so button2 can rerun this after scripts have
            // been added to or removed from the Functions folder.
            for (int i = 0; i < listView3.Items.Count; i++)
            {
                // Example: for the item "GetIP" the path checked is
                // StartupPath\Functions\GetIP.CMD. A present file leaves the cell white and a
                // missing one paints it OrangeRed. SubItems[0] is the item's own text cell.
                if (File.Exists(Application.StartupPath + "\\Functions\\" + listView3.Items[i].SubItems[0].Text + ".CMD"))
                {
                    listView3.Items[i].SubItems[0].BackColor = Color.White;
                    // Debug.WriteLine calls are compiled only into builds with DEBUG defined, so
                    // release builds just set the colours.
                    Debug.WriteLine("YES|" + Application.StartupPath + "\\Functions\\" + listView3.Items[i].SubItems[0].Text + ".CMD");
                }
                else
                {
                    listView3.Items[i].SubItems[0].BackColor = Color.OrangeRed;
                    Debug.WriteLine("NO|" + Application.StartupPath + "\\Functions\\" + listView3.Items[i].SubItems[0].Text + ".CMD");
                }
            }
        }

        /// <summary>
        /// 在左侧关键字表中扫描
        /// </summary>
        private void ScanBox()
        {
            // nCount counts the highlighted items, and its final value is shown in label1.
            int nCount = 0;
            if (listView2.Items.Count > 0 && textBox2.Text != "")
            {
                for (int i = 0; i < listView2.Items.Count; i++)
                {
                    // Contains is case-sensitive, so the search text is uppercased to match the
                    // uppercase command names; ToUpper leaves the Chinese descriptions unchanged.
                    // Example: typing "dir" gives "DIR", which matches DIR, MKDIR and RMDIR, so
                    // three rows turn YellowGreen and label1 shows 3.
                    if (listView2.Items[i].Text.Contains(textBox2.Text.ToUpper()) || listView2.Items[i].SubItems[1].Text.Contains(textBox2.Text.ToUpper()))
                    {
                        nCount++;
                        listView2.Items[i].BackColor = Color.YellowGreen;
                    }
                    else
                    {
                        listView2.Items[i].BackColor = Color.White;
                    }
                }
            }
            else
            {
                // With an empty search box or an empty list, every item goes back to white and the
                // count stays 0.
                for (int i = 0; i < listView2.Items.Count; i++)
                {
                    nCount = 0;
                    listView2.Items[i].BackColor = Color.White;
                }
              
            }
            label1.Text = Convert.ToString(nCount);
        }
        #endregion

        #region--文件菜单--
        #region  -- 菜单命令事件 --

        /// <summary>
        /// The toolbar save button always asks for a name through the dialog, even when MAXPATH
        /// already holds one.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            SaveAsNew();
        }

        /// <summary>
        /// FileMode.Create truncates an existing file or makes a new one. The text is written in
        /// GB2312, matching what FrmMain_Load reads. Exceptions leave this method; both SaveAsNew
        /// overloads catch and report them.
        /// </summary>
        private void SaveFile(string txt, string path)
        {
            using (FileStream writer = new FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                using (StreamWriter sw = new StreamWriter(writer, Encoding.GetEncoding("GB2312")))
                {
                    sw.BaseStream.Seek(0, SeekOrigin.Begin);
                    sw.Write(txt);
                    sw.Flush();
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and the write succeeds. Cancelling
        /// returns false with nothing changed. A failed write shows the error and returns false,
        /// leaving the title and MAXPATH as they were.
        /// </summary>
        private bool SaveAsNew()
        {
            try {
                SaveFileDialog savefiledialog = new SaveFileDialog();
                savefiledialog.Title = "命名要保存的代码文件";
                savefiledialog.Filter = "BAT|*.BAT|CMD|*.CMD|TXT|*.TXT";
                if (savefiledialog.ShowDialog() == DialogResult.OK)
                {
                    SaveFile(ScintillaBAT.Text,savefiledialog.FileName);
                    // This message shows the full path, whereas the quiet-capable overload shows
                    // only the name without its extension.
                    MessageBox.Show("成功创建\"" + savefiledialog.FileName + "\"文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Text = System.IO.Path.GetFileNameWithoutExtension(savefiledialog.FileName) + MAXNAME;
                    // The dialog's FileName is a full path, which the title handler and later
                    // saves rely on.
                    MAXPATH = savefiledialog.FileName;
                    return true;
                }
                return false;
            }
            catch (Exception se) {
                MessageBox.Show("保存失败"+Environment.NewLine+ se.Message);
                return false;
            }
        }

        /// <summary>
        /// 成功安全保存的版本
        /// </summary>
        /// <param name="SavePath"></param>
        /// <param name="IsQuiet"></param>
        /// <returns></returns>
        private bool SaveAsNew(string  SavePath,bool IsQuiet)
        {
            // IsQuiet set to true suppresses the success message, but a failure is still reported.
            // The title and MAXPATH are updated only after a successful write.
            try {
                SaveFile(ScintillaBAT.Text, SavePath);
                if (IsQuiet == false) {
                    MessageBox.Show("成功创建\"" + System.IO.Path.GetFileNameWithoutExtension (SavePath) + "\"文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Text = System.IO.Path.GetFileNameWithoutExtension(SavePath)+MAXNAME;
                MAXPATH = SavePath;
                return true;
            }
            catch (Exception ex) {
                MessageBox.Show("保存失败" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        #endregion
        #endregion

        #region --组件操作的动作事件处理方法--

        /// <summary>
        /// The keyword in the selected row's first column is passed to SwitchClick.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            SwitchClick(listView1.SelectedItems[0].SubItems[0].Text);
        }

        private void textBox2_DoubleClick(object sender, EventArgs e)
        {
            // Clearing the box raises textBox2_TextChanged, so ScanBox runs with empty text,
            // removes all highlights and resets the count to 0.
            textBox2.Text = string.Empty;
        }

        private void listView2_DoubleClick(object sender, EventArgs e)
        {
            SwitchClick(listView2.SelectedItems[0].SubItems[0].Text);
        }

        #endregion

        /// <summary>
        /// 关键字输入框文本改变触发事件
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            //开始进行匹配 
            ScanBox();
        }

        #region----处理SCI文本框文本的类型判定、语法定位、信息提示----

        /// <summary>
        /// 扫描行列数目
        /// </summary>
        private void PosAndLength()
        {
            // The code depends on Lines.Current's text having the form "Line n". Stripping the
            // prefix leaves n, the zero-based index that is then used into Lines; text in any
            // other form makes Convert.ToInt32 throw.
            int LineNow = Convert.ToInt32(ScintillaBAT.Lines.Current.ToString().Replace("Line ",""));
            int PosNow = ScintillaBAT.CurrentPos - ScintillaBAT.Lines[LineNow].StartPosition;
            int nLength = ScintillaBAT.TextLength;
            toolStripStatusLabel2.Text = (LineNow+1).ToString();
            toolStripStatusLabel4.Text = PosNow.ToString();
            toolStripStatusLabel6.Text = nLength.ToString();
         }
        #endregion
        
        #region --停止审核代码是否正确--
    
        /// <summary>
        /// 文本输入框文本改变时发生事件
        /// </summary>
        private void ScintillaBAT_TextChanged(object sender, EventArgs e)
        {
            // While CanUseCheck is on, every edit marks the title as modified. An unsaved buffer
            // shows "*未命名" plus MAXNAME, and a saved one shows its file name followed by "*". A
            // later SaveAsNew rewrites the title without the star.
            if (CanUseCheck) {
                if (MAXPATH == string.Empty)
                {
                    this.Text = "*未命名" + MAXNAME;
                }
                else
                {
                    this.Text = System.IO.Path.GetFileNameWithoutExtension(MAXPATH) + "*" + MAXNAME;

                }
            }
            // When the editor holds only "@" (surrounding spaces and line breaks aside), the
            // template is inserted at the caret, giving "@echo off", a blank line and "pause". The
            // caret is then moved with GoTo.Line(1). The insertion raises this handler again, but
            // the trimmed text is no longer "@", so it does not repeat.
            if (ScintillaBAT.Text.Trim() == "@")
            {
                ScintillaBAT.InsertText("echo off" + Environment.NewLine + Environment.NewLine + "pause");
                ScintillaBAT.GoTo.Line(1);
            }
            // The margin width follows the digit count of the line total. Example: 150 lines have
            // 3 digits, giving 3 × 8 + 8 = 32 pixels; 9 lines give 16.
            int LineCountDigits = ScintillaBAT.Lines.Count.ToString().Length; //求行数的位数
            ScintillaBAT.Margins[0].Width = LineCountDigits * 8 + 8; //自动改变SCI行号间距
        }

        #endregion
      
        #region --批量添加删除批注--

        /// <summary>
        /// Prefixes "rem " to each line from selectFirstLineIndex up to but not including
        /// selectLastLineIndex; getInfoAboutIndentation sets both, so it is called first. A line
        /// already containing "rem " anywhere, in any case, is skipped, so pressing the button
        /// twice does not stack prefixes. StartPosition is read anew for each line, so text
        /// inserted on earlier lines does not shift the target.
        /// </summary>
        private void AddRem()
        {
            getInfoAboutIndentation(); //获得当前光标位置字符串的有关缩进信息
            for (int i = selectFirstLineIndex; i < selectLastLineIndex; i++)
            {
                if (!ScintillaBAT.Lines[i].Text.ToLower().Contains("rem "))
                {
                    ScintillaBAT.InsertText(ScintillaBAT.Lines[i].StartPosition, "rem ");
                }
            }
        }

        private void DeleteRem()
        {
            // Without a selection nothing happens, unlike AddRem, which runs regardless.
            if (ScintillaBAT.Selection.Text != "")
            {
                getInfoAboutIndentation(); //获得当前光标位置字符串的有关缩进信息
                for (int i = selectFirstLineIndex; i < selectLastLineIndex; i++)
                {
                    // Takes away the "rem " that AddRem puts at the start of each selected line.
                    if (ScintillaBAT.Lines[i].Text.ToLower().StartsWith("rem "))
                    {
                        // The four characters are removed by selecting them and replacing the
                        // selection with nothing. The user's original selection is therefore
                        // replaced by these ranges as the loop runs.
                        ScintillaBAT.Selection.Start = ScintillaBAT.Lines[i].StartPosition;
                        ScintillaBAT.Selection.End = ScintillaBAT.Lines[i].StartPosition + 4;
                        ScintillaBAT.Selection.Text = "";
                    }
                }
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            AddRem();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            DeleteRem();
        }
        #endregion

        #region --处理窗体的常用事件--

        /// <summary>
        /// 更改窗口布局
        /// </summary>
        public void ResizeNeedToChange()
        {
            // tabControl1 is kept against the right edge with a 20-pixel margin. Its height is
            // what remains after the tool, status and menu strips and a further 45 pixels.
            tabControl1.Left = this.Width - tabControl1.Width - 20;    //更改列表菜单位置
            tabControl1.Height = this.Height - toolStrip1.Height - 45 - statusStrip1.Height - menuStrip1.Height;

            panel1.Height = tabControl1.Height - menuStrip1.Height;
            listView2.Height = tabControl1.Height - listView1.Height - textBox2.Height - 40; //更改子项目容器位置
            listView3.Height = tabControl1.Height - 60; //更改函数容器高度位置
            listView4.Height = tabControl1.Height - 60; //更改语法ListView容器的高度
            listView5.Height = tabControl1.Height - 60; //更改其它资源存储区
            textBox3.Height = tabControl1.Height - 60;  //更改其它列表命令说明区
            // While tabControl1 is visible, the editor fills the space to its left. Otherwise it
            // spans the form width minus 20. In both cases panel2 copies the editor's size and
            // position, so it covers exactly the same area.
            if (tabControl1.Visible == true)
            {
                ScintillaBAT.Height = this.Height - toolStrip1.Height - 45 - statusStrip1.Height - menuStrip1.Height;
                ScintillaBAT.Width = (this.Width - 20) - tabControl1.Width - 5;
                panel2.Height = ScintillaBAT.Height;
                panel2.Width = ScintillaBAT.Width;
                panel2.Left = ScintillaBAT.Left;
                panel2.Top = ScintillaBAT.Top;
            }
            else
            {
                ScintillaBAT.Height = this.Height - toolStrip1.Height - 45 - statusStrip1.Height - menuStrip1.Height;
                ScintillaBAT.Width = this.Width - 20;
                panel2.Height = ScintillaBAT.Height;
                panel2.Width = ScintillaBAT.Width;
                panel2.Left = ScintillaBAT.Left;
                panel2.Top = ScintillaBAT.Top;
            }
            // columnHeader14 takes the width left over: the form width minus 600, plus however
            // much columnHeader15 and columnHeader17 are narrower than 90. Example: a 1000-pixel
            // form with those columns at 90 and 70 gives 400 + 0 + 20 = 420.
            columnHeader14.Width = this.Width - 600 + (90 - columnHeader15.Width) + (90 - columnHeader17.Width);//函数列表第一列改变
        }

        #endregion

        #region --编辑菜单--

        /// <summary>
        /// 窗体大小改变时
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Every resize reruns the whole layout, so each size above is derived from the current
            // form size and never accumulates.
            ResizeNeedToChange();
        }

        /// <summary>
        /// 重新扫描
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Rescanning recolours listView3 after scripts have been copied into or removed from
            // the Functions folder while the program runs.
            ScanFunctions();
        }

        #endregion
    }
}
