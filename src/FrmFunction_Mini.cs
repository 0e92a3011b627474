/*
 * Shows the parameter notes and a usage sample for one named batch helper function, and lets the
 * user send that sample to the main editor. At load, _Read looks up the name in the read-only
 * textBox1 in a fixed switch. It puts the notes in textBox3 and the editable sample script in
 * textBox4. button1 wraps the current sample between start and end marker lines plus a PATH line
 * and hands it to frmMain.ScintillaBAT, then either closes the form or shows a notice in label5.
 * button2 reloads the stored texts, and timer1 hides label5 three seconds after the latest notice;
 * the Ctrl+C warning uses the same label and timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iBAT
{
    public partial class FrmFunction_Mini : Form
    {
        /// <summary>
        /// Main window that receives the inserted text. Only button1_Click reads it, so the form
        /// must be built with the FrmMain constructor for insertion to reach an editor; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public FrmMain frmMain;
        /// <summary>
        /// Builds the controls only, leaving frmMain null, so this instance can display a function
        /// but has no editor to insert into.
        /// </summary>
        public FrmFunction_Mini()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run first because it creates the public textBox1 and textBox2
        /// fields; only then is the main window reference stored for button1_Click.
        /// </summary>
        public FrmFunction_Mini(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        /// <summary>
        /// textBox1 is read-only in the designer, so its text at load time is the lookup key for
        /// the whole session. Whatever sets it must do so before Load fires, because after this
        /// only button2 calls _Read again.
        /// </summary>
        private void FrmFunction_Mini_Load(object sender, EventArgs e)
        {
            _Read(textBox1.Text);
        }

        /// <summary>
        /// 读取函数信息
        /// </summary>
        private void _Read(string str)
        {
            // Both texts start as the "[NULL]" placeholder, so a name that matches no case below
            // shows that marker in both boxes rather than keeping earlier text. Cases whose Label
            // holds only a line break and indentation end up with an empty reference box after
            // Trim, which tells them apart from unknown names.
            string Label = "[NULL]";//引用信息
            string Sample = "[NULL]";//函数体

            // Matching is ordinal and case-sensitive, and there is no default branch: the name in
            // textBox1 must equal a case label exactly, letter case included, or the placeholders
            // stay. Each case assigns both variables and then breaks.
            switch (str)
            {
                // Label texts follow one convention: entries marked 传值调用 are values passed in, and
                // entries marked 引用调用 are names of variables that the called function fills. In
                // this sample GetDate fills y, m and d, which feed DateToDOW by value, and its
                // result dow is passed on to DayName.
                case "DateToDOW":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，可以以零开头（传值调用）
%3 待转换的日，可以以零开头（传值调用）
%4 该变量用于接收所在星期的第几天，1 到 7 （引用调用）
                    ";
                    // Samples are verbatim literals, so line breaks and indentation are kept
                    // exactly as typed. Content lines start at column zero because the closing
                    // Trim removes only the leading line break and the trailing indentation, not
                    // spaces inside the text.
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call DateToDOW %y% %m% %d% dow
call DayName %dow% day
echo/今天是该星期的 %day%
                    ";
                    break;
                case "DateToDays":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，可以以零开头（传值调用）
%3 待转换的日，可以以零开头（传值调用）
%4 该变量用于接收所经过的天数（引用调用）
                    ";
                    // The date goes in as three separate arguments, and days is a bare name, not
                    // %days%, because a by-reference parameter takes the name of the variable to
                    // assign.
                    Sample = @"
setlocal ENABLEEXTENSIONS
call DateToDays 2003 12 31 days
echo/从 1970-01-01 到 2003-12-31 之间所经过的天数是：%days%
                    ";
                    break;
                case "DateToMJD":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，可以以零开头（传值调用）
%3 待转换的日，可以以零开头（传值调用）
%4 该变量用于接收修正儒略日（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call DateToMJD 1999 12 31 x
echo/1999-12-31 的修正儒略日是：%x%

                    ";
                    break;
                // DateToMins and DateToSecs accept either 12-hour input, where the minutes carry
                // an a or p suffix, or 24-hour input. Their samples chain GetDate and GetTime so
                // that the current moment feeds the conversion.
                case "DateToMins":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，范围是 1/01 到 12，可以以零开头（传值调用）
%3 待转换的日，范围是 1/01 到 31，可以以零开头（传值调用）
%4 待转换的小时，范围是 1/01 到 12 （12小时制，分钟数以“a”或者“p”结尾）或者 0/00 到 23 （24小时制）（传值调用）
%5 待转换的分钟，范围是 00-59 （12小时制需加 a/p 后缀）（传值调用）
%6 该变量用于接收所经过的分钟数（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call GetTime hh mm ss tt
call DateToMins %y% %m% %d% %hh% %mm% mins
echo/从 1970-01-01 00:00 到 %y% %m% %d% %hh% %mm% 之间所经过的分钟数是：%mins%
                    ";
                    break;
                case "DateToOrdinal":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，可以以零开头（传值调用）
%3 待转换的日，可以以零开头（传值调用）
%4 该变量用于接收年份，四位（引用调用）
%5 该变量用于接收一年中的第几天，001 到 366（引用调用）
                    ";
                    // DateToOrdinal returns the four-digit year and the day of the year as two
                    // separate variables. The echo joins them with a hyphen into year-day form.
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call DateToOrdinal %y% %m% %d% year doy
echo/今天（序号日期）是：%year%-%doy%

                    ";
                    break;
                case "DateToSecs":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，范围是 1/01 到 12，可以以零开头（传值调用）
%3 待转换的日，范围是 1/01 到 31，可以以零开头（传值调用）
%4 待转换的小时，范围是 1/01 到 12 （12小时制，分钟数以“a”或者“p”结尾）或者 0/00 到 23 （24小时制）（传值调用）
%5 待转换的分钟，范围是 00-59 （12小时制需加 a/p 后缀）（传值调用）
%6 待转换的秒钟，范围是 0-59 或者 00-59（传值调用）
%7 该变量用于接收所经过的秒钟数（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call GetTime hh mm ss tt
call DateToSecs %y% %m% %d% %hh% %mm% %ss% secs
echo/从 1970-01-01 00:00:00 到 %y% %m% %d% %hh% %mm% %ss% 所经过的秒数是：%secs%

                    ";
                    break;
                case "DateToWeek":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的月，可以以零开头（传值调用）
%3 待转换的日，可以以零开头（传值调用）
%4 该变量用于接收年份，四位（引用调用）
%5 该变量用于接收日历星期，两位，01 到 53（引用调用）
%6 该变量用于接收星期的第几天，一位，1 到 7（引用调用）
                    ";
                    // The three output variables yn, cw and dw are echoed as year-Wweek-day. Per
                    // the label, cw is always two digits, so the week part keeps a fixed width.
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call DateToWeek %y% %m% %d% yn cw dw
echo/今天（ISO 8601 星期日期格式）是：%yn%-W%cw%-%dw%

                    ";
                    break;
                // Per their labels, DayName and DayNumber map in opposite directions: DayName
                // turns a weekday number 1 to 7 into a name, and DayNumber turns a name back into
                // its number.
                case "DayName":
                    Label = @"
%1 待转换的星期的第几天，1 到 7（传值调用）
%2 该变量用于接收该日的星期名称（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call DayName 3 day
echo/星期的第三天是：%day%

                    ";
                    break;
                case "DayNumber":
                    Label = @"
%1 待转换的星期名称（传值调用）
%2 该变量用于接收该日是星期的第几天（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call DayNumber 星期二 dow
echo/星期二是一个星期中的第 %dow% 天

                    ";
                    break;
                // The label describes the reverse of DateToDays, with the same 1970-01-01 starting
                // point. It returns a four-digit year and a two-digit month and day.
                case "DaysToDate":
                    Label = @"
%1 从 1970-01-01 到指定日期之间所经过的天数（传值调用）
%2 该变量用于接收年，四位（引用调用）
%3 该变量用于接收月，两位，01-12（引用调用）
%4 该变量用于接收日，两位，01-31（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call DaysToDate 12345 y m d
echo/1970-01-01 加上 12345 天是：%y%-%m%-%d%

                    ";
                    break;
                // GetTime fills four variables, the last holding hundredths of a second. The
                // sample prints only the first three, but all four names must still be passed so
                // that the positions line up.
                case "GetTime":
                    Label = @"
%1 该变量用于接收小时，两位，00 到 23（引用调用）
%2 该变量用于接收分钟，两位，00 到 59（引用调用）
%3 该变量用于接收秒钟，两位，00 到 59（引用调用）
%4 该变量用于接收百分之一秒，两位，00 到 99（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetTime hh mm ss tt
echo/现在时间是：%hh%:%mm%:%ss%

                    ";
                    break;
                case "MJDToDate":
                    Label = @"
%1 待转换修正儒略日（传值调用）
%2 待转换的年，四位（引用调用）
%3 待转换的月，两位，范围是 01 到 12（引用调用）
%4 待转换的日，两位，范围是 01 到 31（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call MJDToDate 55555 y m d
echo/修正儒略日 55555 是：%y%-%m%-%d% （圣诞节！） 
                    ";
                    break;
                case "MinsToDate":
                    Label = @"
%1 待转换为日历日期的分钟数（传值调用）
%2 该变量用于接收年，四位（引用调用）
%3 该变量用于接收月，两位，范围是 01 到 12（引用调用）
%4 该变量用于接收日，两位，范围是 01 到 31（引用调用）
%5 该变量用于接收小时，两位，范围是 00 到 23（引用调用）
%6 该变量用于接收分钟，两位，范围是 00 到 59（引用调用）
                    ";
                    // The sample is a round trip: the current time becomes a minute count, set /a
                    // adds 15, and MinsToDate turns the sum back into date fields, reusing the
                    // same y m d hh mm names.
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d
call GetTime hh mm ss tt
call DateToMins %y% %m% %d% %hh% %mm% mins
set /a mins+=15
call MinsToDate %mins% y m d hh mm
echo/15分钟之后的日期时间是：%y%-%m%-%d% %hh%:%mm%

                    ";
                    break;
                case "MonthName":
                    Label = @"
%1 某个月是当年的第几个月，范围是 1 到 12 或者 01 到 12（传值调用）
%2 该变量用于接收该月的名称（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate yy mm dd
call MonthName %mm% month
echo/当前的月份是：%month%

                    ";
                    break;
                case "MonthNumber":
                    Label = @"
%1 待转换的月份名称，范围是一月到十二月（传值调用）
%2 该变量用于接收此月是当年的第几个月（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call MonthNumber 四月 mm
echo/四月是第 %mm% 个月

                    ";
                    break;
                // OrdinalToDate takes the day of the year as a three-digit value such as 090,
                // which matches the 001-to-366 range that DateToOrdinal produces.
                case "OrdinalToDate":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 一年中的第几天，001 到 366（传值调用）
%3 该变量用于接收年，四位（引用调用）
%4 该变量用于接收月，两位，范围是 01 到 12（引用调用）
%5 该变量用于接收日，两位，范围是 01 到 31（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call OrdinalToDate 2000 090 y m d
echo/2000年的第90天是：%y%-%m%-%d%
                    ";
                    break;
                case "SecsToDate":
                    Label = @"
%1 所经过的秒钟数（传值调用）
%2 该变量用于接收年，四位（引用调用）
%3 该变量用于接收月，两位，范围是 01 到 12（引用调用）
%4 该变量用于接收日，两位，范围是 01 到 31（引用调用）
%5 该变量用于接收小时，两位，范围是 00 到 23（引用调用）
%6 该变量用于接收分钟，两位，范围是 00 到 59（引用调用）
%7 该变量用于接收秒钟，两位，范围是 00 到 59（引用调用）
                    ";
                    // Inside a verbatim literal a doubled quote stands for one quote character, so
                    // the inserted script reads set key="HKLM\SOFTWARE\Microsoft\Windows
                    // NT\CurrentVersion" with single quotes. The same rule holds for every doubled
                    // quote in the samples below. The closing quote sits at the start of a line,
                    // so Trim only drops the final line break here.
                    Sample = @"
setlocal ENABLEEXTENSIONS

rem 获取系统安装时间用于演示，与函数的引用无关。
set key=""HKLM\SOFTWARE\Microsoft\Windows NT\CurrentVersion""
set val=""InstallDate""
for /f ""delims="" %%a in ('reg query %key% /v %val%^|find %val%') do (
  for %%b in (%%a) do set secs=%%b
)
rem 以上代码将系统安装时间对应秒数保存为 %secs%

call SecsToDate %secs% yy mm dd hh nn ss
rem 调用 SecsToDate 将秒数转为对应日期时间

echo/Windows 的安装日期是：%yy%-%mm%-%dd% %hh%:%nn%:%ss%
";
                    break;
                case "WeekToDate":
                    Label = @"
%1 待转换的年，两位或者四位（传值调用）
%2 待转换的日历星期，两位，01 到 53（传值调用）
%3 待转换的星期的第几天，一位，1 到 7（传值调用）
%4 该变量用于接收年，四位（引用调用）
%5 该变量用于接收月，两位，范围是 01 到 12（引用调用）
%6 该变量用于接收日，两位，范围是 01 到 31（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call WeekToDate 2000 15 2 yy mm dd
echo/2000年第15个星期的第二天是：%yy%-%mm%-%dd%

                    ";
                    break;
                // FileSizeComp reports its result through the exit code rather than a variable, so
                // the sample branches with && and ||. 1048576 is 1024 × 1024 bytes, matching the
                // 1MB in the echoed text.
                case "FileSizeComp":
                    Label = @"
%1 待比较的文件（传值调用）
%2 比较操作符 <EQU | NEQ | LSS | LEQ | GTR | GEQ> （传值调用）
%3 以字节为单位的待比较的大小（传值调用）
                    ";
                    Sample = @"
call FileSizeComp c:\logs\backup.log GTR 1048576 && (
  echo/c:\logs\backup.log is larger than 1MB
) || (
  echo/c:\logs\backup.log isn't larger than 1MB
)
                    ";
                    break;
                case "GetDirStats":
                    Label = @"
%1 路径名称，绝对路径或者相对路径（传值调用）
%2 该变量用于接受文件个数（引用调用）
%3 该变量用于接受子文件夹个数（引用调用）
%4 该变量用于接受目录大小（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDirStats %SystemRoot% f d b
echo/%SystemRoot% 有 %f% 个文件和 %d% 目录，总大小是 %b% 字节。

                    ";
                    break;
                case "IsDirEmpty":
                    Label = @"
如果指定目录为空,errorlevel 被设置为0
如果目录非空或不存在,errorlevel 被设置为一个非0值
%1 待检测的目录名称（传值调用）
                    ";
                    // var keeps its quotes so that a path with spaces stays one argument.
                    // errorlevel is read straight after the call, before any other command can
                    // change it.
                    Sample = @"
setlocal ENABLEEXTENSIONS
set var=""%HOMEPATH%""
call IsDirEmpty %var%
if %errorlevel%==0 echo %var% 为空
if %errorlevel%==1 echo %var% 不为空
if %errorlevel%==2 echo %var% 是文件
if %errorlevel%==3 echo %var% 不存在
                    ";
                    break;
                case "IsInPath":
                    Label = @"
%1 以空格分开的指定文件列表（传值调用）
                    ";
                    // tools is built by repeated quoted set commands, each adding a space and a
                    // name. After three appends it holds " ping.exe find.exe drivers\etc\hosts"
                    // with a leading space, and the call splits that into separate arguments.
                    Sample = @"
setlocal ENABLEEXTENSIONS
set ""tools=""
set ""tools=%tools% ping.exe""
set ""tools=%tools% find.exe""
set ""tools=%tools% drivers\etc\hosts""
rem 若路径含空格需加引号

call IsInPath %tools% && (
  echo/成功：代码所需文件均可找到。
) || (
  echo/错误：无法找到代码所需文件。
)
rem 依次检查各个文件是否存在于当前目录或 %path% 目录下
rem 若能找到代码所需文件，则设 %errorlevel% 值为 0，否则为 1
                    ";
                    break;
                // GetDG, GetIP, GetMAC, GetNA and GetSM share one shape: a single by-reference
                // variable receives the network value, and the sample echoes it.
                case "GetDG":
                    Label = @"
%1 该变量用于接收默认网关（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDG dg
echo/默认网关是：%dg%

                    ";
                    break;
                case "GetIP":
                    Label = @"
%1 该变量用于接收 IP 地址（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetIP ip
echo/IP 地址是：%ip%

                    ";
                    break;
                case "GetMAC":
                    Label = @"
%1 该变量用于接收 MAC 地址（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetMAC mac
echo/MAC address is: %mac%

                    ";
                    break;
                case "GetNA":
                    Label = @"
%1 该变量用于接收网络地址（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetNA na
echo/网络地址是：%na%

                    ";
                    break;
                case "GetSM":
                    Label = @"
%1 该变量用于接收子网掩码（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetSM sm
echo/子网掩码是：%sm%

                    ";
                    break;
                case "GetOS":
                    Label = @"
%1 该变量用于接收操作系统版本（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetOS ver
echo/操作系统版本是：%ver%

                    ";
                    break;
                case "IsRunning":
                    Label = @"
%1 待检测服务的显示名称（传值调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call IsRunning ""Task Scheduler"" && echo/正在运行 || echo/不在运行

                    ";
                    break;
                case "Sleep":
                    Label = @"
%1 延时的秒数（传值调用）
                    ";
                    Sample = @"
call Sleep 5

                    ";
                    break;
                case "Timer":
                    Label = @"
%1 （引用调用）第一次调用该函数的时候，该变量被初始化为“<last> <first> <init>”，<last> 和 <first> 是 0，<init> 是自从 1970-01-01 00:00:00 以来所经过的秒数。该值被用于随后的调用，以判断从第一次调用（<first>）该函数到最后一次调用（<last>）该函数所经过的秒数。
                    ";
                    // The single argument is the name of a variable that carries state from call
                    // to call. set var= clears it before the first call. The :show routine splits
                    // the current value on spaces and prints the first two numbers.
                    Sample = @"
setlocal
set var=
call Timer var
call :show

::wait about 3 seconds
ping 127.0.0.1 -n 4 >nul
call Timer var
call :show

::wait about 7 seconds
ping 127.0.0.1 -n 8 >nul
call Timer var
call :show
goto :EOF

:show
for /f ""tokens=1-2 delims= "" %%a in ('echo/%var%') do (
  echo/从最后一次调用经过了 %%a 秒，从第一次调用经过了 %%b秒
)
exit /b

                    ";
                    break;
                // Uptime splits the time since boot into four variables, for days, hours, minutes
                // and seconds, filled in that order.
                case "Uptime":
                    Label = @"
%1 该变量用于接收启动的天数（引用调用）
%2 该变量用于接收启动的小时数（引用调用）
%3 该变量用于接收启动的分钟数（引用调用）
%4 该变量用于接收启动的秒钟数（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call Uptime d h n s
echo/系统运行了：%d% 天，%h% 小时，%n% 分，%s% 秒。

                    ";
                    break;
                case "GetDate":
                    Label = @"
%1 该变量用于接收年，四位（引用调用）
%2 该变量用于接收月，两位，01 到 12（引用调用）
%3 该变量用于接收日，两位，01 到 31（引用调用）
                    ";
                    Sample = @"
setlocal ENABLEEXTENSIONS
call GetDate y m d 
echo/今天是：%y%-%m%-%d%

                    ";
                    break;
                // Many cases from here on set Label to a line break plus indentation only. After
                // Trim the reference box shows nothing, and the sample alone documents the call;
                // here that is two decimal operands and a result variable.
                case "_ADD":
                    Label = @"
                    ";
                    Sample = @"
call _add 1234567898765.4321 876543210123456.78 num
echo 1234567898765.4321+876543210123456.78=%num%
pause
                    ";
                    break;
                case "2x10":
                    Label = @"
                    ";
                    Sample = @"
call 2x10 11111111111 num
echo 11111111111 = %num%
echo;
call 2x10 101111011001011000010101000 num
echo 101111011001011000010101000 = %num%
                    ";
                    break;
                case "2x16":
                    Label = @"
                    ";
                    // 2x10, 2x16 and 16x2 take the number first and the result name second. The
                    // 16x2 inputs below match the binary inputs here: 11111111111 is 2047, or
                    // 0x7FF, and 101111011001011000010101000, grouped in fours from the right as
                    // 101 1110 1100 1011 0000 1010 1000, is 0x5ECB0A8.
                    Sample = @"
call 2x16 11111111111 num
echo 11111111111 = 0x%num%
echo;
call 2x16 101111011001011000010101000 num
echo 101111011001011000010101000 = 0x%num%
                    ";
                    break;
                case "16x2":
                    Label = @"
                    ";
                    Sample = @"
call 16x2 7FF num
echo 7FF = %num%
echo;
call 16x2 5ECB0A8 num
echo 5ECB0A8 = %num%
                    ";
                    break;
                case "ascmap":
                    Label = @"
%1 -- 扩展ASCII码表的变量名前缀,建议将@#$._[]{}之一作为前缀
%2 -- ASCII码0x00 存放的文件名
                    ";
                    // Results are variables named by the prefix plus a two-digit hex code, so with
                    // prefix $ the character 0x1a is read as !$1a!. Delayed expansion is switched
                    // on first because the ! form only expands in that mode.
                    Sample = @"
rem 测试获取0x01~0xff之间的字符
setlocal EnableDelayedExpansion
call ascmap $

::测试文件结束符（0x1a）
echo eof=!$1a!

::测试回车符（0x0d）
echo plp!$0d!626

::测试制表符（0x09）
echo !$09!#
pause

::列出所有的ASCII码字符
set $
set $>tmp.txt
tmp.txt
del tmp.txt
                    ";
                    break;
                case "CheckDate":
                    Label = @"
                    ";
                    // Validity comes back as errorlevel. 20110229 fails and 20120229 passes
                    // because 2011 is not a leap year and 2012 is, and 20120100 fails on day 00.
                    // In the echo lines %% becomes one literal percent sign.
                    Sample = @"
echo 20111215
call CheckDate 20111215
echo   %%errorlevel%%=%errorlevel%
::一个正确的日期
echo;
echo 20110229
call CheckDate 20110229
echo   %%errorlevel%%=%errorlevel%
::一个错误的日期
echo;
echo 20120229
call CheckDate 20120229 >nul
if errorlevel 1 (echo 错误) else echo 正确
echo   可以用 if errorlevel 判断
::也可以用连接符进行正误判断并自定义操作
echo;
echo 20120100
call CheckDate 20120100 >nul&&echo 正确||echo 错误
echo   也可以用管道符判断正误
::也可以用连接符进行正误判断并自定义操作
                    ";
                    break;
                case "cheng":
                    Label = @"
                    ";
                    // cheng, chu, jian and jia are the multiply, divide, subtract and add forms,
                    // as their echo lines show. Each sample passes the same 30-digit and 21-digit
                    // operands and a result name.
                    Sample = @"
call cheng 111222333444555666777888999000 123123123123123123123 num
echo 111222333444555666777888999000*123123123123123123123
echo 的结果为 %num%
                    ";
                    break;
                case "chu":
                    Label = @"
                    ";
                    Sample = @"
call chu 111222333444555666777888999000 123123123123123123123 num
echo 111222333444555666777888999000/123123123123123123123
echo 的结果为 %num%
                    ";
                    break;
                case "clean":
                    Label = @"
%1  Lines      要回退的行数
%2  CleanCols  要清空的行宽，默认=8
                    ";
                    // The sample draws random sizes with set /a. !random:~,1! is the first digit
                    // of a random number, so 行 ends up between 1 and 10. !random!%%80 becomes a
                    // remainder from 0 to 79 once cmd collapses the doubled percent. The endless
                    // for /l loop stops only when the running lines total passes 25.
                    Sample = @"
setlocal enabledelayedexpansion
for /l %%a in (1 1 500) do set /p=%%a <nul
echo;
pause
set /a 行=!random:~,1!+1,宽=!random!%%80,lines+=行
for /l %%a in () do (
	call clean !行! !宽!
	pause>nul
	set /a 行=!random:~,1!+1,宽=!random!%%80,lines+=行
	if !lines! gtr 25 exit
)
                    ";
                    break;
                case "colour":
                    Label = @"
%1 为颜色设置
%2 为要彩显的内容
                    ";
                    // Each call prints one letter with its own two-hex-digit colour attribute. The
                    // leading :colour attr String line is only a label line in the batch script,
                    // not a command.
                    Sample = @"
:colour attr String
call colour 4e T
call colour 2d E
call colour 3f S
call colour 5a T
::不换行显示彩字 TEST
                    ";
                    break;
                case "count":
                    Label = @"
%1          Key  需要计数的关键词（不分大小写）.不能以 * 与 ~ 开头，也不能含有 =、!、""
%2  String/File  所需计算关键词数量的字符串或文件.兼容通配文件名和相对路径
%3       retvar  指定用于保存计数的变量，如不设置则直接.显示结果
                    ";
                    // Three call shapes appear: key, text or file, and an optional result name;
                    // name=key as the first argument; and no result name, which prints the count.
                    // The /c:, /g: and /f: switches change how keys and file lists are supplied.
                    Sample = @"
echo [ 在字符串中计数 ]
echo;
call Count count=M ""AB1CD-MEFG2-HJK3L-N4MPQ-R5STM""
echo 在字符串 ""AB1CD-MEFG2-HJK3L-N4MPQ-R5STM"" 中一共有 %count% 个 M
::可以将计数值赋予给指定变量以便引用，比如此处将指定字符串中

echo;&echo;
echo 在字符串 “%0” 中，符号 \ 的数量为：
call Count \ ::%0
echo;&echo;
::也可以不将计数值赋予给变量，如果不指定保存计数的变量名，将直接显示结果
pause&cls

echo [ 在文件中计数 ]
echo;
call Count a=""c 0"" *.bat
echo 当前目录下所有 bat 文件中一共有 %a% 个 “c” 或 “0”
::除了用 %3 指定变量名，还可以写成   call Count 变量名=""关键词""  字符串/文件   的形式来赋值

echo;&echo;
set /p=在文件 %0 中 @echo off 的个数为：<nul
call Count /c:""@echo off"" %0
::/c 开关可以取消空格的分隔效果，如不取消，关键词将以空格为分隔符分成 @echo 和 off

echo;&echo;
echo 演示脚本中 “call count” 与 “-” 共有：
call Count ""call\ count -"" %0
::不用 /c 开关的情况下，也可以用 \ 将空格转义，\仅在转义空格后消失
pause&cls

echo [ /g 从文件读取关键词 ]
echo;
(echo c&echo @)>keys.tmp
echo 从 keys.tmp 获取的关键词列表如下：
type keys.tmp
call Count num=/g:keys.tmp %0
echo 在演示脚本中找到的对应关键词共 %num% 个
::可以指定一个文件（仅一个），从中读取关键词用于计数
pause&cls

echo [ /f 从文件读取文件列表 ]
echo;
(dir /b *.bat *.cmd)>file.tmp
echo 从 file.tmp 获取的文件列表如下：
type file.tmp
call Count @ /f:file.tmp N
echo 文件列表中的文件内容中含有 “@” 总共 %N% 个
::可以指定一个文件（仅一个），从中读取需要计数的文件列表
(del keys.tmp file.tmp)>nul
pause
                    ";
                    break;
                case "datelist":
                    Label = @"
%1  StartDate  格式为YYYYMMDD
%2  EndDate    格式同上
%3  OutputFile 设置一个有效文件名，以供输出，如要输出到屏幕，请设为 con
%4  delims     年月日之间的分隔符，可不填，假如为逗号、分号、制表符等默认分隔符，请加上双引号，若分隔符中存在空格或 * 字符将出错
                    ";
                    // Start and end dates are YYYYMMDD, and an output file of con writes to the
                    // screen. The second call passes - as the fourth argument, so the listed dates
                    // use hyphens as separators.
                    Sample = @"
echo 把 20111215 到 20121214 之间的日期输出到 list.txt
call datelist 20111215 20121214 list.txt
list.txt&del list.txt
echo 以 - 作为年月日的分隔符，向屏幕输出 20111214 到 20121231 之间的日期
call datelist 20111214 20120101 con -
                    ";
                    break;
                case "days2date":
                    Label = @"
详见实例
                    ";
                    // Each of these two labels points to its sample, which shows two call forms.
                    // In the offset form, 2011 12 5 plus 5 days should give 2011/12/10. In the
                    // date2days difference form below, 2011-11-30 to 2011-12-05 should give 5.
                    Sample = @"
echo;&echo days2date 函数效果示例：

call days2date 15425 y m d
rem 用法1：计算从 1970 年 1 月 1 日到给定的日期之间所经过的天数。
rem call :DaysToDate %days% yy mm dd
echo 1970-01-01 后第 15425 天是 %y%/%m%/%d%

call days2date 2011 12 5 5 y m d
rem 用法2：日期偏移计算
rem call :DaysToDate %yy% %mm% %dd% %days% yy mm dd
echo 2011/12/5 的 5 天后是 %y%/%m%/%d%

echo;
echo 注：新旧日期函数可以通用
echo     date2days 与 days2date 两个函数均不判断输入日期的合法性
                    ";
                    break;
                case "date2days":
                    Label = @"
详见实例
                    ";
                    Sample = @"
echo date2days 函数效果示例：

call date2days 2011 12 5 n
rem 用法1：计算从 1970-01-01 到指定日期之间所经过的天数对应的日历日期。
rem call :Date2Days %yy% %mm% %dd% days
echo 2011/12/5 在 1970-01-01 之后总共经过了 %n% 天

call date2days 2011 11 30 2011 12 05 n
rem 用法2：计算两个日期的天数差值
rem call :Date2Days %y1% %m1% %d1% %y2% %m2% %d2% days
echo 2011/11/30 与 2011/12/05 相差 %n% 天

echo;
echo 注：新旧日期函数可以通用
echo     date2days 与 days2date 两个函数均不判断输入日期的合法性
                    ";
                    break;
                case "div":
                    Label = @"
%1    retvar  必须指定将结果保存在某一变量
%2  dividend  被除数，可用范围为包括精度在内正负 100 位的整数
%3     divisor  除数，不支持超长数和浮点
%4       Acc  精度，设定结果精确到小数后几位，若不指定则默认输出整数
                    ";
                    // Only the divisor is limited to a plain integer. The second call's fourth
                    // argument, 5, asks for five digits after the decimal point in the quotient of
                    // 20000000000000000/123.
                    Sample = @"
@echo off
call div j 12345678901234567890 789
echo 12345678901234567890/789=%j%
echo;
call div j 20000000000000000 123 5
echo 20000000000000000/123=%j%
pause>nul
                    ";
                    break;
                case "etime":
                    Label = @"
                    ";
                    // etime takes the names of the two variables holding %time% readings, not
                    // their values, and writes the difference into the variable named by the third
                    // argument.
                    Sample = @"
setlocal enabledelayedexpansion
echo %time%
set timeA=%time%
::设置时间点A
pause
echo %time%
set timeB=%time%
::设置时间点B
call etime timeA timeB ret
::call  etime  存储时间点A的变量名  存储时间点B的变量名  用于保存时间差的变量名（精确到10毫秒）
echo %ret%
                    ";
                    break;
                case "get_tab":
                    Label = @"
                    ";
                    // get_tab stores a tab character in t. The sample then writes %t% wherever a
                    // tab is wanted, so the script text itself holds no literal tabs.
                    Sample = @"
call get_tab t
echo tab%t%也叫做制表符%t%作用是%t%以 8 字节宽度%t%为一节%t%使异行同列能左对齐排版
echo 但是，%t%在贴吧%t%和许多论坛中，%t%制表符%t%经常是不被支持的，使内容走形、无法直接复制运行。
echo 批处理之家的%t%tabfinder%t%为解决这个障碍，%t%提出了%t%从系统文件中
echo 提取制表符的解决方案%t%也就是本函数。
echo;
echo 0%t%1%t%2%t%3%t%4%t%5%t%6%t%7%t%8
echo 1%t%2%t%4%t%8%t%16%t%32%t%64%t%128%t%256
                    ";
                    break;
                case "gethead":
                    Label = @"
%1  文件头格式 uni/utf，暂时只支持 unicode 与 utf-8
%2  设置将文件头保存于何处，默认为为 unihead/utfhead
注：使用时将切换到 437 代码页
                    ";
                    // gethead switches to code page 437, so each call is followed by chcp 936
                    // before the script uses Chinese file names again.
                    Sample = @"
echo 将示例脚本自身转化为 unicode 格式：
ping /n 2 localhost>nul
call gethead uni unihead
chcp 936 >nul
copy unihead 转unicode格式.txt>nul
cmd /u/ctype %0>>转unicode格式.txt
转unicode格式.txt

echo 将示例脚本以 unicode 格式加密（所有字符均变为乱码）：
ping /n 2 localhost>nul
call gethead uni unihead
chcp 936 >nul
ren unihead unicode文件头加密.txt
(echo ^&cls&type %0)>>unicode文件头加密.txt
unicode文件头加密.txt

echo 将示例脚本以 utf-8 格式加密（宽字符变为乱码，其余字符不变）：
ping /n 2 localhost>nul
call gethead utf utfhead
chcp 936 >nul
move utfhead utf-8文件头加密.txt>nul
(echo  ^&cls&type %0)>>utf-8文件头加密.txt
utf-8文件头加密.txt

del 转unicode格式.txt unicode文件头加密.txt utf-8文件头加密.txt
pause
                    ";
                    break;
                case "goback":
                    Label = @"
%1 Lines       要回退的行数
                    ";
                    // This Sample is three literals joined together: the verbatim text up to !k!",
                    // a regular "\b" literal that the compiler turns into a backspace character,
                    // and a verbatim tail that opens with an escaped quote. The inserted line
                    // therefore reads set "k=!k!" with a backspace before the closing quote, so
                    // the loop builds k from 1000 backspaces. A verbatim literal on its own could
                    // not hold that character.
                    Sample = @"
title 神奇的回退
set ""t=	""
for /l %%a in (1,1,1000) do set ""k=!k!" + "\b" + @"""
for /l %%a in (1,1,10) do echo ○○○○○○○○○○
ping /n 2 127.1>nul
:: 这里将光标退回原点处，请仔细注意光标的位置
call goback 10
pause>nul
:: 请注意6-10行第6-10个字符的输出是没有改变的
for /l %%a in (1,1,5) do echo ●●●●●¤¤¤¤¤
for /l %%a in (1,1,5) do echo ⊙⊙⊙⊙⊙
pause>nul
                    ";
                    break;
                case "hz2py":
                    Label = @"
%1  InputString  设置要转换的字符串，为提高兼容性，将占用主批的 %hz2py% 变量
确保本机区域语言设置为简体中文、以拼音排序，否则将出错，不区分多音字
                    ";
                    // The for list quotes each paragraph, so each quoted block reaches hz2py as
                    // one argument, and echo; after each call ends the output line.
                    Sample = @"
for %%a in (汉字转拼音测试：
""		《归去来兮辞》陶渊明""
""    归去来兮！田园将芜胡不归？既自以心为形役，奚惆怅而独悲？悟已往之不谏，知来者之可追；实迷途其未远，觉今是而昨非。舟遥遥以轻飏，风飘飘而吹衣。问征夫以前路，恨晨光之熹微。""
""    乃瞻衡宇，载欣载奔。僮仆欢迎，稚子候门。三径就荒，松菊犹存。携幼入室，有酒盈樽。引壶觞以自酌，眄庭柯以怡颜。倚南窗以寄傲，审容膝之易安。园日涉以成趣，门虽设而常关。策扶老以流憩，时矫首而遐观。云无心以出岫，鸟倦飞而知还。景翳翳以将入，抚孤松而盘桓。""
""    归去来兮！请息交以绝游。世与我而相违，复驾言兮焉求？悦亲戚之情话，乐琴书以消忧。农人告余以春及，将有事于西畴。或命巾车，或棹孤舟。既窈窕以寻壑，亦崎岖而经丘。木欣欣以向荣，泉涓涓而始流。善万物之得时，感吾生之行休。""
""    已矣乎！寓形宇内复几时，曷不委心任去留？胡为乎遑遑欲何之？富贵非吾愿，帝乡不可期。怀良辰以孤往，或植杖而耘耔。登东皋以舒啸，临清流而赋诗。聊乘化以归尽，乐夫天命复奚疑！ ""
) do call hz2py %%a&echo;
                    ";
                    break;
                case "jian":
                    Label = @"
                    ";
                    Sample = @"
call jian 111222333444555666777888999000 123123123123123123123 num
echo 111222333444555666777888999000-123123123123123123123
echo 的结果为 %num%
                    ";
                    break;
                case "jia":
                    Label = @"
                    ";
                    Sample = @"
call jia 111222333444555666777888999000 123123123123123123123 num
echo 111222333444555666777888999000+123123123123123123123
echo 的结果为 %num%
                    ";
                    break;
                case "nXn":
                    Label = @"
                    ";
                    // The arguments are the number, the result name, the source base and the
                    // target base. 123 in base 10 is 7×16+11, so 7B in base 16. h4 in base 32 is
                    // 17×32+4=548, which is 1044 in base 8.
                    Sample = @"
call nXn 123 num 10 16
echo 将 10 进制的 123 转为 16 进制的结果是 %num%
echo;
call nXn h4 num 32 8
echo 将 32 进制的 h4 转为 8 进制的结果是 %num%
                    ";
                    break;
                case "order":
                    Label = @"
                    ";
                    // order first receives the script's own path as a file argument, then the same
                    // script piped through findstr, which starts its buffered mode. The five
                    // sections show the default, buffered, /q, /r and /l modes in turn.
                    Sample = @"
mode con:cols=120
set ""echo=echo;&echo;&echo ""
echo 一、兼容模式（默认模式）：
call order %0
::    稳定兼容模式（默认）：                                       ::             
::      [稳定兼容模式，默认模式，兼容所有字符，但效率较低，单条参] ::                               
::      [数长度上限为1023 个字符。                               ] ::                
::        将输入依次从左至右逐字符比较，不区分宽字符，若将宽字符   ::                                     
::        算作两个字符，请在调用本函数前使用 chcp 437。当存在与    ::                                   
::        首个非开关的参数同名的文件时认为所有参数均为文件名，否   ::                                          
::        则将把所有参数作为字符串排序输出。                       ::                                  
%echo%二、缓冲区输入模式（参数为空时自动启用）：
findstr /vb "":: call"" %0|call order
rem    缓冲区输入模式：                                             :: 
rem      [缓冲区输入模式，任何模式下，当除开关外的参数为空时作为当] ::                      
rem      [前模式的子模式自动启用，其余特性与父模式基本相同。      ] ::                    
rem        当参数为空时，则认为输入自管道或重定向，将取当前缓冲区   ::                        
rem        里所有内容用于排序，该模式易增加耗时。                   ::                 
rem        注意，如果参数为空，而缓冲区又无任何输入，脚本会卡住。   ::                         
%echo%三、快速排序模式（/q 开关启用）：
call order /q 123 456 test wahahahah a 8899 【快速模式高效但兼容性不佳】
:: /q 快速排序模式：                                               ::
::      [快速排序模式是一个简化的模式，由 /q 开关启用，参数如果含] ::
::      [有!、=、/或\将得出错误结果，若含有?、*将对文件名进行通配] ::
::      [匹配，单条参数长度上限 127 字节，不支持对文件排序。     ] ::
::        将输入的命令行参数按右对齐的字符顺序输出，不区分宽字符。 ::
::        /q 开关与其他任何模式并用时，将增加排序的耗时。          ::
%echo%四、逆序输出模式（/r 开关启用）：
call order /q /r 123 456 test wahahahah a 8899 【逆序输出模式将原结果逆序输出】
:: /r 逆序输出模式                                                 ::
::      [逆序输出模式：任何情况下由 /r 开关启用，将原结果逆序输出] ::
::        可与以上任何模式组合，但可能增加耗时。                   ::
%echo%五、左对齐模式（/l 开关启用）：
call order /q /l 5 200 test @abc@ 测试1234 【左对齐模式将以左对齐的方式排序】
:: /l 左对齐模式                                                   ::
::      [左对齐模式：任何情况下由 /l 开关启用，将从左至右逐字比较] ::
::        可与以上任何模式组合，本函数默认右对齐排序，若用 /l 开   ::
::        关设置为左对齐，可显著提升排序的效率。                   ::
echo;&echo;&pause
                    ";
                    break;
                case "sqrt":
                    Label = @"
                    ";
                    // sqrt truncates: the integer root of 410 is 20, since 20×20=400 and
                    // 21×21=441. An optional third argument asks for that many decimal places.
                    Sample = @"
call sqrt 410 a
echo 410 的整数平方根为 %a%（未四舍五入）
echo;
call sqrt 139 b 2
echo 139 精确到小数后 2 位的的平方根为 %b%
echo;
call sqrt 247 c 3
::call  函数名  要开方的数为247  结果保存在变量m  精确到小数后3位
echo 247  精确到小数后 3 位的的平方根为 %c%
pause
exit /b
                    ";
                    break;
                case "strlen":
                    Label = @"
                    ";
                    // strlen takes a variable name rather than text. The second call therefore
                    // measures the value of test, which includes the quote marks produced from the
                    // doubled quotes.
                    Sample = @"
call strlen tmp len
echo 变量 tmp 的长度为 %len%
echo;&set test=""This is a test""
call strlen test len
echo %test% 的长度为 %len%
                    ";
                    break;
                case "weeks":
                    Label = @"
%1  Date(YYYYMMDD)   要计算的日期，不判断是否合法格式
%2  retvar[.[eval]]  用于保存星期（1~7）的变量名，变量名不允许含
有=、/、""，否则出错。如要将周日的对应数值由
默认 7 变为 0，请在 retar 后加上一个点，最
后一个点前的内容为 retvar 变量名，该点之后
的内容即为算式。在算式中，? 代表原计算结果
可使用任何合法算式，但若引用 f 与 m 变量可能得出错误结果
                    ";
                    // After a dot in the second argument, the result becomes an expression in
                    // which ? is the weekday and Sunday counts as 0. 20111215 is a Thursday, 4, so
                    // w.?+4 gives 8 and w.?*3 gives 12, the offset of Thu in
                    // SunMonTueWedThuFriSat. The verbatim literal passes %%%% through unchanged,
                    // and cmd parsing then reduces it.
                    Sample = @"
echo;
echo 函数说明中的例子：
call weeks 20120108 w
echo call weeks 20120108 w		设星期日=7（默认），20120108 的星期数为 %w%
call weeks 20120108 w.
echo call weeks 20120108 w.		设星期日=0，20120108 的星期数为 %w%
call weeks 20111215 w.?+4
echo call weeks 20111215 w.?+4	20111215 的星期数加 4 是 %w%
call weeks 20111215 w.(?+5)%%%%7
echo call weeks 20111215 w.(?+5)%%%%7	20111215 的五天后的星期数是 %w%

echo;
echo 也可以不设置返回变量，直接显示 20111215 的星期数：
call weeks 20111215
::不设置 retvar，直接显示结果

echo;
echo 将结果保存在指定变量 %%weeks%% 中，默认周日为0
call weeks 20111215 weeks
echo 20111215 是 星期%weeks%
::retvar，将结果保存在指定变量

echo;
echo 利用 tokens 实现数字星期数转对应单词缩写
call weeks 20111215 星期.
echo 20111215 是 星期%星期%
for /f ""tokens=%星期%"" %%a in (""Mon Tue Wed Thu Fri Sat Sun"") do echo 20110109  is %%a
::周一~周六为 1~6，默认情况下周日对应值为 7，所以可以用作 tokens 参数

echo;&setlocal enabledelayedexpansion
echo 使用算式+变量偏移来截取对应星期数：
set var=SunMonTueWedThuFriSat
::若要使用算式对结果计算，%2 中必须带点，周日的对应值被重设为 0，所以周日排在周一之前
for %%a in (20111129 20111215 20120101) do (
	call weeks %%a w.?*3
	for %%b in (!w!) do echo %%a is !var:~%%b,3!
)
::由于 tokens 的值无法动态变化，所以这里将星期数乘三，再采用变量偏移的方法截取对应缩写。
pause>nul

                    ";
                    break;
                // The dim case gives Label the same full demo script it gives Sample, so the
                // reference box shows the program as well. The script declares the listed
                // functions once with call dim, then invokes them as %_name% macros.
                case "dim":
                    Label = @"
@echo off
::全局声明函数 dim
call dim checkdate date2days days2date weeks sqrt 2x8 2x10 2x16 8x2 8x16 10x2 10x8 10x16 16x2 16x8 nxn append insert strlen count
rem 声明指定的变量型函数，此范例将所有变量型函数都声明了
echo 按任意键查看被声明的变量型函数的执行效果
pause>nul&cls

echo ==========日期函数==========
::日期检测函数 _checkdate
%_checkdate% 2011 2 29
if !_error!==0 (
	echo 2011年 2月 29日 是个正确的日期
)else (
	echo 2011年 2月 29日是个错误的日期
)
echo;

::日期转天数函数 _date2days
%_date2days% 2011 12 20 days
echo 2011 12 20 第 %days% 天
echo;

::天数转日期函数 _days2date
%_days2date% %days% y m d
echo 第 %days% 天是 %y% %m% %d%
echo;

::星期计算函数 _weeks
set 星期=日一二三四五六
%_weeks% 2011 12 25 w
echo 2011 12 25 是 星期!星期:~%w%,1!
echo;

echo ==========数值计算==========
::开平方函数 _sqrt
%_sqrt% 224 n
echo 224 的开方数为 %n% （未四舍五入，结果向下取整）
echo;

::二进制转八进制 _2x8
%_2x8% 1001101 a
echo 二进制数 1001101 对应的八进制数是 %a%
echo;

::二进制转十进制 _2x10
%_2x10% 10100110101110 a
echo 二进制数 10100110101110 对应的十进制数是 %a%
echo;

::二进制转十六进制 _2x16
%_2x16% 1001101 a
echo 二进制数 1001101 对应的十六进制数是 %a%
echo;

::八进制转二进制 _8x2
%_8x2% 7451 a
echo 八进制数 7451 对应的二进制数是 %a%
echo;

::八进制转十六进制 _8x16
%_8x16% 1163757 a
echo 八进制数 1163757 对应的十六进制数是 %a%
echo;

::十进制转二进制 _10x2
%_10x2% 15428 a
echo 十进制数 15428 对应的二进制数是 %a%
echo;

::十进制转八进制 _10x8
%_10x8% 5524 a
echo 十进制数 5524 对应的八进制数是 %a%
echo;

::十进制转八进制 _10x16
%_10x16% 3324578 a
echo 十进制数 3324578 对应的十六进制数是 %a%
echo;

::十六进制转二进制 _16x2
%_16x2% F32FDA8 a
echo 十六进制数 F32FDA8 对应的二进制数是 %a%
echo;

::十六进制转八进制 _16x8
%_16x8% 14C68 a
echo 十六进制数 14C68 对应的八进制数是 %a%
echo;

::N 进制转 N 进制 _nxn
%_nxn% 1430227 a 10 16
echo 10 进制数 1430227 对应的 16 进制数是 %a%
echo;

echo ==========字符串函数==========
::字符串长度计算函数 _append
%_append% ""test"" a 6 @
echo 在 ""test"" 之后附加 6 个 @ 的结果为 %a%
echo;

::字符串长度计算函数 _insert
%_insert% ""aaddcbb"" n 3 "",""
echo 在 aaddcbb 中插入 3 个 , 之后为 %n%
echo;

::字符串长度计算函数 _strlen
%_strlen% ""test测试Hello World"" n
echo test测试Hello World 中共有 %n% 个字符
echo;

::关键词计数 _count
%_count% ahahahahahahhhahahhhaha n1 a
%_count% ahahahahahahhhahahhhaha n2 h
echo ahahahahahahhhahahhhaha 中有 %n1% 个 a、 %n2% 个 h
echo;
pause
                    ";
                    Sample = @"
@echo off
::全局声明函数 dim
call dim checkdate date2days days2date weeks sqrt 2x8 2x10 2x16 8x2 8x16 10x2 10x8 10x16 16x2 16x8 nxn append insert strlen count
rem 声明指定的变量型函数，此范例将所有变量型函数都声明了
echo 按任意键查看被声明的变量型函数的执行效果
pause>nul&cls

echo ==========日期函数==========
::日期检测函数 _checkdate
%_checkdate% 2011 2 29
if !_error!==0 (
	echo 2011年 2月 29日 是个正确的日期
)else (
	echo 2011年 2月 29日是个错误的日期
)
echo;

::日期转天数函数 _date2days
%_date2days% 2011 12 20 days
echo 2011 12 20 第 %days% 天
echo;

::天数转日期函数 _days2date
%_days2date% %days% y m d
echo 第 %days% 天是 %y% %m% %d%
echo;

::星期计算函数 _weeks
set 星期=日一二三四五六
%_weeks% 2011 12 25 w
echo 2011 12 25 是 星期!星期:~%w%,1!
echo;

echo ==========数值计算==========
::开平方函数 _sqrt
%_sqrt% 224 n
echo 224 的开方数为 %n% （未四舍五入，结果向下取整）
echo;

::二进制转八进制 _2x8
%_2x8% 1001101 a
echo 二进制数 1001101 对应的八进制数是 %a%
echo;

::二进制转十进制 _2x10
%_2x10% 10100110101110 a
echo 二进制数 10100110101110 对应的十进制数是 %a%
echo;

::二进制转十六进制 _2x16
%_2x16% 1001101 a
echo 二进制数 1001101 对应的十六进制数是 %a%
echo;

::八进制转二进制 _8x2
%_8x2% 7451 a
echo 八进制数 7451 对应的二进制数是 %a%
echo;

::八进制转十六进制 _8x16
%_8x16% 1163757 a
echo 八进制数 1163757 对应的十六进制数是 %a%
echo;

::十进制转二进制 _10x2
%_10x2% 15428 a
echo 十进制数 15428 对应的二进制数是 %a%
echo;

::十进制转八进制 _10x8
%_10x8% 5524 a
echo 十进制数 5524 对应的八进制数是 %a%
echo;

::十进制转八进制 _10x16
%_10x16% 3324578 a
echo 十进制数 3324578 对应的十六进制数是 %a%
echo;

::十六进制转二进制 _16x2
%_16x2% F32FDA8 a
echo 十六进制数 F32FDA8 对应的二进制数是 %a%
echo;

::十六进制转八进制 _16x8
%_16x8% 14C68 a
echo 十六进制数 14C68 对应的八进制数是 %a%
echo;

::N 进制转 N 进制 _nxn
%_nxn% 1430227 a 10 16
echo 10 进制数 1430227 对应的 16 进制数是 %a%
echo;

echo ==========字符串函数==========
::字符串长度计算函数 _append
%_append% ""test"" a 6 @
echo 在 ""test"" 之后附加 6 个 @ 的结果为 %a%
echo;

::字符串长度计算函数 _insert
%_insert% ""aaddcbb"" n 3 "",""
echo 在 aaddcbb 中插入 3 个 , 之后为 %n%
echo;

::字符串长度计算函数 _strlen
%_strlen% ""test测试Hello World"" n
echo test测试Hello World 中共有 %n% 个字符
echo;

::关键词计数 _count
%_count% ahahahahahahhhahahhhaha n1 a
%_count% ahahahahahahhhahahhhaha n2 h
echo ahahahahahahhhahahhhaha 中有 %n1% 个 a、 %n2% 个 h
echo;
pause
                    ";
                    break;
                case "_colstr":
                    Label = @"
                    ";
                    // In a verbatim literal \n stays a backslash followed by n, so _colstr
                    // receives those two characters rather than a line break.
                    Sample = @"
cmd /c _colstr /?
cmd /c _colstr /1
cmd /c _colstr /2
cmd /c _colstr /4
cmd/c _colstr LYellow:""Hello World"";\n
                    ";
                    break;
                case "tri":
                    Label = @"
                    ";
                    // tri takes a name=operation-and-value argument. The second call feeds the
                    // first call's rounded asin result back in as the angle for sin.
                    Sample = @"
setlocal enabledelayedexpansion
call tri n=asin0.154
echo 反三角函数：  asin0.154=%n%          (asin0.154=8.85880，四舍五入取整)
echo;
call tri n=sin%n%
echo 三角函数：    sin 9=%n%         (sin9=0.156434，四舍五入精确到四位小数)
echo;
echo 仅举两例，其余同理
                    ";
                    break;
                case "strlwr":
                    Label = @"
                    ";
                    Sample = @"
set str=falfFDFvlSDFSDFckGmsSDFzlJf;ehmKsd
call strlwr ""%str%"" a
echo strlwr   大小写互转：%a%
                    ";
                    break;
                case "downcase":
                    Label = @"
                    ";
                    Sample = @"
set str=falfFDFvlSDFSDFckGmsSDFzlJf;ehmKsd
call downcase ""%str%"" a
echo downcase 小写转大写：%a%
                    ";
                    break;
                case "upcase":
                    Label = @"
                    ";
                    Sample = @"
set str=falfFDFvlSDFSDFckGmsSDFzlJf;ehmKsd
call upcase ""%str%"" a
echo upcase   大写转小写：%a%
                    ";
                    break;
                // strlwr, downcase and upcase take a quoted string and then a result name. ABC
                // reaches the same three operations with the operation name first, the result name
                // second and the unquoted text last.
                case "ABC":
                    Label = @"
                    ";
                    Sample = @"
setlocal enabledelayedexpansion
set str=falfFDFvlSDFSDFckGmsSDFzlJf;ehmKsd
call ABC strlwr a %str%
echo strlwr   大小写互转：%a%
call ABC downcase a %str%
echo downcase 小写转大写：%a%
call ABC upcase a %str%
echo upcase   大写转小写：%a%
                    ";
                    break;
                // The inverse functions from acos to atan return an angle, printed with a degree
                // sign, while cos through tan take an angle in degrees. All of them use the
                // name=value argument form.
                case "acos":
                    Label = @"
                    ";
                    Sample = @"
call acos n=0.5
echo acos(0.5)=%n%°
                    ";
                    break;
                case "acot":
                    Label = @"
                    ";
                    Sample = @"
call acot n=0.5
echo acot(0.5)=%n%°
                    ";
                    break;
                case "acsc":
                    Label = @"
                    ";
                    Sample = @"
call acsc n=1.5
echo acsc(1.5)=%n%°
                    ";
                    break;
                case "asec":
                    Label = @"
                    ";
                    Sample = @"
call asec n=1.5
echo asec(1.5)=%n%°
                    ";
                    break;
                case "asin":
                    Label = @"
                    ";
                    Sample = @"
call asin n=0.5
echo asin(0.5)=%n%°
                    ";
                    break;
                case "atan":
                    Label = @"
                    ";
                    Sample = @"
call atan n=0.5
echo atan(0.5)=%n%°
                    ";
                    break;
                case "cos":
                    Label = @"
                    ";
                    Sample = @"
call cos n=15
echo cos(15°)=%n%
                    ";
                    break;
                case "cot":
                    Label = @"
                    ";
                    Sample = @"
call cot n=15
echo cot(15°)=%n%
                    ";
                    break;
                case "csc":
                    Label = @"
                    ";
                    Sample = @"
call csc n=15
echo csc(15°)=%n%
                    ";
                    break;
                case "sec":
                    Label = @"
                    ";
                    Sample = @"
call sec n=15
echo sec(15°)=%n%
                    ";
                    break;
                case "sin":
                    Label = @"
                    ";
                    Sample = @"
call sin n=15
echo sin(15°)=%n%
                    ";
                    break;
                case "tan":
                    Label = @"
                    ";
                    Sample = @"
call tan n=15
echo tan(15°)=%n%
                    ";
                    break;
            }
            // Trim strips the leading line break and the trailing indentation that each literal
            // carries from its layout. A whitespace-only Label becomes an empty box, while the
            // "[NULL]" default stays as it is.
            textBox3.Text = Label.Trim();
            // textBox4 is editable, so any change the user makes here is what button1 inserts,
            // until _Read runs again and overwrites it.
            textBox4.Text = Sample.Trim();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The inserted block has four parts joined by Environment.NewLine: a rem start marker
            // naming the function, a PATH command, the current sample text, and a matching rem end
            // marker. The PATH command puts the Functions folder under Application.StartupPath
            // ahead of the existing %PATH%, so bare call Name lines are looked up there first. The
            // markers enclose the block in the editor.
            frmMain.ScintillaBAT.InsertText(
                "rem :::::函数体[" + textBox1.Text + "]开始:::::" + Environment.NewLine +
                "PATH " + Application.StartupPath + @"\Functions\;%PATH%" + Environment.NewLine +
                textBox4.Text + Environment.NewLine +
                "rem :::::函数体[" + textBox1.Text + "]结束:::::" + Environment.NewLine);
            // checkBox1 starts checked in the designer, so by default the form closes right after
            // inserting. If the user unchecks it, the form stays open for further inserts.
            if (checkBox1.Checked)
            {
                this.Close();
            }
            else
            {
                // label5 is reused for every notice, so each handler that shows it sets the text
                // and colour itself before making it visible.
                label5.Text = "已经添加至代码框";
                label5.ForeColor = Color.Black;
                label5.Visible = true;
                // Disabling and then enabling restarts timer1's 3000 ms countdown, so the notice
                // stays up for three seconds after the latest click instead of disappearing at a
                // tick already under way.
                timer1.Enabled = false;
                timer1.Enabled = true;
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Reloads both boxes from the switch, which throws away any edits to the sample.
            _Read(textBox1.Text);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only hides label5. timer1 stays enabled, so later ticks keep it hidden until a
            // handler shows it again and restarts the countdown.
            label5.Visible = false;
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Control is true whenever Ctrl is held, so Ctrl+Shift+C also triggers this branch.
            // e.Handled is not set, so the TextBox still performs its normal copy; this branch
            // only adds a warning that the copied text lacks the marker and PATH lines that
            // button1 adds.
            if (e.Control && e.KeyCode == Keys.C)
            {
                label5.Text = "单纯的复制不会包含环境信息";
                label5.ForeColor = Color.OrangeRed;
                label5.Visible = true;
                // Uses the same restart as button1_Click and the same label5 and timer1, so
                // whichever notice came last is shown, and its three seconds count from now.
                timer1.Enabled = false;
                timer1.Enabled = true;
            }
        }
    }
}
