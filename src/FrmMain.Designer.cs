namespace iBAT
{
    partial class FrmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("百度贴吧-批处理吧");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("版块33");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("版块5");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("版块6");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("版块25");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("版块22");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("批处理之家", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6});
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.撤销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.添加注释ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.消除注释ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.查找和替换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.大小写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为大写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.转换为小写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.视图vToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.侧边栏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行尾标识ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.空格标识ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.总在最前ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.括号对自动完成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语法自动完成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入路径ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.n个重复字符ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.连续递增序列ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调试DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.启动调试F5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭所有CMDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保护模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一旦超过10全部关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.查看安全日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.关联右键菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打包代码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于iBATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.提交BUGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新建NToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.保存SToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.ScintillaBAT = new ScintillaNet.Scintilla();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.listView6 = new System.Windows.Forms.ListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.listView4 = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.删除ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.预览窗口ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listView5 = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.保存到代码块ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.预览窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.BBS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_CMDHelp = new System.Windows.Forms.Timer(this.components);
            this.timer_SOSO = new System.Windows.Forms.Timer(this.components);
            this.timer_Download = new System.Windows.Forms.Timer(this.components);
            this.timer_CancelINFO = new System.Windows.Forms.Timer(this.components);
            this.timer_Safe = new System.Windows.Forms.Timer(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.视图vToolStripMenuItem,
            this.插入IToolStripMenuItem,
            this.调试DToolStripMenuItem,
            this.功能ToolStripMenuItem,
            this.工具ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.保存ToolStripMenuItem,
            this.另存为ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.新建ToolStripMenuItem.Text = "新建";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            this.新建ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.新建ToolStripMenuItem_MouseMove);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            this.打开ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.打开ToolStripMenuItem_MouseMove);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            this.保存ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.保存ToolStripMenuItem_MouseMove);
            // 
            // 另存为ToolStripMenuItem
            // 
            this.另存为ToolStripMenuItem.Name = "另存为ToolStripMenuItem";
            this.另存为ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.另存为ToolStripMenuItem.Text = "另存为";
            this.另存为ToolStripMenuItem.Click += new System.EventHandler(this.另存为ToolStripMenuItem_Click);
            this.另存为ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.另存为ToolStripMenuItem_MouseMove);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.撤销ToolStripMenuItem,
            this.还原ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.剪切ToolStripMenuItem1,
            this.复制ToolStripMenuItem1,
            this.粘贴ToolStripMenuItem1,
            this.删除ToolStripMenuItem1,
            this.toolStripMenuItem9,
            this.添加注释ToolStripMenuItem,
            this.消除注释ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.全选ToolStripMenuItem1,
            this.toolStripMenuItem7,
            this.查找和替换ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.大小写ToolStripMenuItem});
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.编辑ToolStripMenuItem.Text = "编辑";
            // 
            // 撤销ToolStripMenuItem
            // 
            this.撤销ToolStripMenuItem.Name = "撤销ToolStripMenuItem";
            this.撤销ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.撤销ToolStripMenuItem.Text = "撤销";
            this.撤销ToolStripMenuItem.Click += new System.EventHandler(this.撤销ToolStripMenuItem_Click);
            this.撤销ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.撤销ToolStripMenuItem_MouseMove);
            // 
            // 还原ToolStripMenuItem
            // 
            this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
            this.还原ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.还原ToolStripMenuItem.Text = "还原";
            this.还原ToolStripMenuItem.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
            this.还原ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.还原ToolStripMenuItem_MouseMove);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(192, 6);
            // 
            // 剪切ToolStripMenuItem1
            // 
            this.剪切ToolStripMenuItem1.Name = "剪切ToolStripMenuItem1";
            this.剪切ToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.剪切ToolStripMenuItem1.Text = "剪切";
            this.剪切ToolStripMenuItem1.Click += new System.EventHandler(this.剪切ToolStripMenuItem1_Click);
            this.剪切ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.剪切ToolStripMenuItem1_MouseMove);
            // 
            // 复制ToolStripMenuItem1
            // 
            this.复制ToolStripMenuItem1.Name = "复制ToolStripMenuItem1";
            this.复制ToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.复制ToolStripMenuItem1.Text = "复制";
            this.复制ToolStripMenuItem1.Click += new System.EventHandler(this.复制ToolStripMenuItem1_Click);
            this.复制ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.复制ToolStripMenuItem1_MouseMove);
            // 
            // 粘贴ToolStripMenuItem1
            // 
            this.粘贴ToolStripMenuItem1.Name = "粘贴ToolStripMenuItem1";
            this.粘贴ToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.粘贴ToolStripMenuItem1.Text = "粘贴";
            this.粘贴ToolStripMenuItem1.Click += new System.EventHandler(this.粘贴ToolStripMenuItem1_Click);
            this.粘贴ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.粘贴ToolStripMenuItem1_MouseMove);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.删除ToolStripMenuItem1.Text = "删除";
            this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem1_Click);
            this.删除ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.删除ToolStripMenuItem1_MouseMove);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(192, 6);
            // 
            // 添加注释ToolStripMenuItem
            // 
            this.添加注释ToolStripMenuItem.Name = "添加注释ToolStripMenuItem";
            this.添加注释ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.添加注释ToolStripMenuItem.Text = "添加注释";
            this.添加注释ToolStripMenuItem.Click += new System.EventHandler(this.添加注释ToolStripMenuItem_Click);
            this.添加注释ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.添加注释ToolStripMenuItem_MouseMove);
            // 
            // 消除注释ToolStripMenuItem
            // 
            this.消除注释ToolStripMenuItem.Name = "消除注释ToolStripMenuItem";
            this.消除注释ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.消除注释ToolStripMenuItem.Text = "消除注释";
            this.消除注释ToolStripMenuItem.Click += new System.EventHandler(this.消除注释ToolStripMenuItem_Click);
            this.消除注释ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.消除注释ToolStripMenuItem_MouseMove);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(192, 6);
            // 
            // 全选ToolStripMenuItem1
            // 
            this.全选ToolStripMenuItem1.Name = "全选ToolStripMenuItem1";
            this.全选ToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.全选ToolStripMenuItem1.Text = "全选";
            this.全选ToolStripMenuItem1.Click += new System.EventHandler(this.全选ToolStripMenuItem1_Click);
            this.全选ToolStripMenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.全选ToolStripMenuItem1_MouseMove);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(192, 6);
            // 
            // 查找和替换ToolStripMenuItem
            // 
            this.查找和替换ToolStripMenuItem.Name = "查找和替换ToolStripMenuItem";
            this.查找和替换ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.查找和替换ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.查找和替换ToolStripMenuItem.Text = "查找和替换";
            this.查找和替换ToolStripMenuItem.Click += new System.EventHandler(this.查找和替换ToolStripMenuItem_Click);
            this.查找和替换ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.查找和替换ToolStripMenuItem_MouseMove);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(192, 6);
            // 
            // 大小写ToolStripMenuItem
            // 
            this.大小写ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.转换为大写ToolStripMenuItem,
            this.转换为小写ToolStripMenuItem});
            this.大小写ToolStripMenuItem.Name = "大小写ToolStripMenuItem";
            this.大小写ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.大小写ToolStripMenuItem.Text = "大小写";
            // 
            // 转换为大写ToolStripMenuItem
            // 
            this.转换为大写ToolStripMenuItem.Name = "转换为大写ToolStripMenuItem";
            this.转换为大写ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.转换为大写ToolStripMenuItem.Text = "转换为大写";
            this.转换为大写ToolStripMenuItem.Click += new System.EventHandler(this.转换为大写ToolStripMenuItem_Click);
            // 
            // 转换为小写ToolStripMenuItem
            // 
            this.转换为小写ToolStripMenuItem.Name = "转换为小写ToolStripMenuItem";
            this.转换为小写ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.转换为小写ToolStripMenuItem.Text = "转换为小写";
            this.转换为小写ToolStripMenuItem.Click += new System.EventHandler(this.转换为小写ToolStripMenuItem_Click);
            // 
            // 视图vToolStripMenuItem
            // 
            this.视图vToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.侧边栏ToolStripMenuItem,
            this.行尾标识ToolStripMenuItem,
            this.空格标识ToolStripMenuItem,
            this.总在最前ToolStripMenuItem,
            this.字体ToolStripMenuItem,
            this.颜色ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.括号对自动完成ToolStripMenuItem,
            this.语法自动完成ToolStripMenuItem});
            this.视图vToolStripMenuItem.Name = "视图vToolStripMenuItem";
            this.视图vToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.视图vToolStripMenuItem.Text = "视图(&V)";
            // 
            // 侧边栏ToolStripMenuItem
            // 
            this.侧边栏ToolStripMenuItem.Checked = true;
            this.侧边栏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.侧边栏ToolStripMenuItem.Name = "侧边栏ToolStripMenuItem";
            this.侧边栏ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.侧边栏ToolStripMenuItem.Text = "侧边栏";
            this.侧边栏ToolStripMenuItem.Click += new System.EventHandler(this.侧边栏ToolStripMenuItem_Click);
            this.侧边栏ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.侧边栏ToolStripMenuItem_MouseMove);
            // 
            // 行尾标识ToolStripMenuItem
            // 
            this.行尾标识ToolStripMenuItem.Name = "行尾标识ToolStripMenuItem";
            this.行尾标识ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.行尾标识ToolStripMenuItem.Text = "行尾标识";
            this.行尾标识ToolStripMenuItem.Click += new System.EventHandler(this.行尾标识ToolStripMenuItem_Click);
            // 
            // 空格标识ToolStripMenuItem
            // 
            this.空格标识ToolStripMenuItem.Name = "空格标识ToolStripMenuItem";
            this.空格标识ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.空格标识ToolStripMenuItem.Text = "空格标识";
            this.空格标识ToolStripMenuItem.Click += new System.EventHandler(this.空格标识ToolStripMenuItem_Click);
            // 
            // 总在最前ToolStripMenuItem
            // 
            this.总在最前ToolStripMenuItem.Name = "总在最前ToolStripMenuItem";
            this.总在最前ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.总在最前ToolStripMenuItem.Text = "总在最前";
            this.总在最前ToolStripMenuItem.Click += new System.EventHandler(this.总在最前ToolStripMenuItem_Click);
            this.总在最前ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.总在最前ToolStripMenuItem_MouseMove);
            // 
            // 字体ToolStripMenuItem
            // 
            this.字体ToolStripMenuItem.Name = "字体ToolStripMenuItem";
            this.字体ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.字体ToolStripMenuItem.Text = "字体";
            this.字体ToolStripMenuItem.Click += new System.EventHandler(this.字体ToolStripMenuItem_Click);
            // 
            // 颜色ToolStripMenuItem
            // 
            this.颜色ToolStripMenuItem.Name = "颜色ToolStripMenuItem";
            this.颜色ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.颜色ToolStripMenuItem.Text = "颜色";
            this.颜色ToolStripMenuItem.Click += new System.EventHandler(this.颜色ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // 括号对自动完成ToolStripMenuItem
            // 
            this.括号对自动完成ToolStripMenuItem.Name = "括号对自动完成ToolStripMenuItem";
            this.括号对自动完成ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.括号对自动完成ToolStripMenuItem.Text = "括号对自动完成";
            this.括号对自动完成ToolStripMenuItem.Click += new System.EventHandler(this.括号对自动完成ToolStripMenuItem_Click);
            // 
            // 语法自动完成ToolStripMenuItem
            // 
            this.语法自动完成ToolStripMenuItem.Name = "语法自动完成ToolStripMenuItem";
            this.语法自动完成ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.语法自动完成ToolStripMenuItem.Text = "语法自动完成";
            this.语法自动完成ToolStripMenuItem.Click += new System.EventHandler(this.语法自动完成ToolStripMenuItem_Click);
            // 
            // 插入IToolStripMenuItem
            // 
            this.插入IToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入暂停ToolStripMenuItem,
            this.插入路径ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.n个重复字符ToolStripMenuItem,
            this.连续递增序列ToolStripMenuItem});
            this.插入IToolStripMenuItem.Name = "插入IToolStripMenuItem";
            this.插入IToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.插入IToolStripMenuItem.Text = "插入(&I)";
            // 
            // 插入暂停ToolStripMenuItem
            // 
            this.插入暂停ToolStripMenuItem.Name = "插入暂停ToolStripMenuItem";
            this.插入暂停ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.插入暂停ToolStripMenuItem.Text = "插入暂停";
            this.插入暂停ToolStripMenuItem.Click += new System.EventHandler(this.插入暂停ToolStripMenuItem_Click);
            // 
            // 插入路径ToolStripMenuItem
            // 
            this.插入路径ToolStripMenuItem.Name = "插入路径ToolStripMenuItem";
            this.插入路径ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.插入路径ToolStripMenuItem.Text = "插入路径";
            this.插入路径ToolStripMenuItem.Click += new System.EventHandler(this.插入路径ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // n个重复字符ToolStripMenuItem
            // 
            this.n个重复字符ToolStripMenuItem.Name = "n个重复字符ToolStripMenuItem";
            this.n个重复字符ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.n个重复字符ToolStripMenuItem.Text = "n个重复字符";
            this.n个重复字符ToolStripMenuItem.Click += new System.EventHandler(this.n个重复字符ToolStripMenuItem_Click);
            // 
            // 连续递增序列ToolStripMenuItem
            // 
            this.连续递增序列ToolStripMenuItem.Name = "连续递增序列ToolStripMenuItem";
            this.连续递增序列ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.连续递增序列ToolStripMenuItem.Text = "连续递增序列";
            this.连续递增序列ToolStripMenuItem.Click += new System.EventHandler(this.连续递增序列ToolStripMenuItem_Click);
            // 
            // 调试DToolStripMenuItem
            // 
            this.调试DToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动调试F5ToolStripMenuItem,
            this.关闭所有CMDToolStripMenuItem});
            this.调试DToolStripMenuItem.Name = "调试DToolStripMenuItem";
            this.调试DToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.调试DToolStripMenuItem.Text = "调试(&D)";
            // 
            // 启动调试F5ToolStripMenuItem
            // 
            this.启动调试F5ToolStripMenuItem.Name = "启动调试F5ToolStripMenuItem";
            this.启动调试F5ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.启动调试F5ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.启动调试F5ToolStripMenuItem.Text = "启动调试";
            this.启动调试F5ToolStripMenuItem.Click += new System.EventHandler(this.启动调试F5ToolStripMenuItem_Click);
            this.启动调试F5ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.启动调试F5ToolStripMenuItem_MouseMove);
            // 
            // 关闭所有CMDToolStripMenuItem
            // 
            this.关闭所有CMDToolStripMenuItem.Name = "关闭所有CMDToolStripMenuItem";
            this.关闭所有CMDToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.关闭所有CMDToolStripMenuItem.Text = "关闭所有CMD";
            this.关闭所有CMDToolStripMenuItem.Click += new System.EventHandler(this.关闭所有CMDToolStripMenuItem_Click);
            this.关闭所有CMDToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.关闭所有CMDToolStripMenuItem_MouseMove);
            // 
            // 功能ToolStripMenuItem
            // 
            this.功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保护模式ToolStripMenuItem,
            this.toolStripMenuItem10,
            this.关联右键菜单ToolStripMenuItem});
            this.功能ToolStripMenuItem.Name = "功能ToolStripMenuItem";
            this.功能ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.功能ToolStripMenuItem.Text = "功能";
            // 
            // 保护模式ToolStripMenuItem
            // 
            this.保护模式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.一旦超过10全部关闭ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.查看安全日志ToolStripMenuItem});
            this.保护模式ToolStripMenuItem.Name = "保护模式ToolStripMenuItem";
            this.保护模式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.保护模式ToolStripMenuItem.Text = "保护模式";
            this.保护模式ToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.保护模式ToolStripMenuItem_MouseMove);
            // 
            // 一旦超过10全部关闭ToolStripMenuItem
            // 
            this.一旦超过10全部关闭ToolStripMenuItem.Name = "一旦超过10全部关闭ToolStripMenuItem";
            this.一旦超过10全部关闭ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.一旦超过10全部关闭ToolStripMenuItem.Text = "一旦超过10全部关闭";
            this.一旦超过10全部关闭ToolStripMenuItem.Click += new System.EventHandler(this.一旦超过10全部关闭ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(181, 6);
            // 
            // 查看安全日志ToolStripMenuItem
            // 
            this.查看安全日志ToolStripMenuItem.Name = "查看安全日志ToolStripMenuItem";
            this.查看安全日志ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.查看安全日志ToolStripMenuItem.Text = "查看安全日志";
            this.查看安全日志ToolStripMenuItem.Click += new System.EventHandler(this.查看安全日志ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(145, 6);
            // 
            // 关联右键菜单ToolStripMenuItem
            // 
            this.关联右键菜单ToolStripMenuItem.Name = "关联右键菜单ToolStripMenuItem";
            this.关联右键菜单ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关联右键菜单ToolStripMenuItem.Text = "关联右键菜单";
            this.关联右键菜单ToolStripMenuItem.Click += new System.EventHandler(this.关联右键菜单ToolStripMenuItem_Click);
            // 
            // 工具ToolStripMenuItem
            // 
            this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打包代码ToolStripMenuItem});
            this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
            this.工具ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.工具ToolStripMenuItem.Text = "工具";
            // 
            // 打包代码ToolStripMenuItem
            // 
            this.打包代码ToolStripMenuItem.Name = "打包代码ToolStripMenuItem";
            this.打包代码ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.打包代码ToolStripMenuItem.Text = "打包代码";
            this.打包代码ToolStripMenuItem.Click += new System.EventHandler(this.打包代码ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于iBATToolStripMenuItem,
            this.toolStripMenuItem15,
            this.提交BUGToolStripMenuItem,
            this.检查更新ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于iBATToolStripMenuItem
            // 
            this.关于iBATToolStripMenuItem.Name = "关于iBATToolStripMenuItem";
            this.关于iBATToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.关于iBATToolStripMenuItem.Text = "关于iBAT";
            this.关于iBATToolStripMenuItem.Click += new System.EventHandler(this.关于iBATToolStripMenuItem_Click);
            this.关于iBATToolStripMenuItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.关于iBATToolStripMenuItem_MouseMove);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(121, 6);
            // 
            // 提交BUGToolStripMenuItem
            // 
            this.提交BUGToolStripMenuItem.Name = "提交BUGToolStripMenuItem";
            this.提交BUGToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.提交BUGToolStripMenuItem.Text = "提交BUG";
            this.提交BUGToolStripMenuItem.Click += new System.EventHandler(this.提交BUGToolStripMenuItem_Click);
            // 
            // 检查更新ToolStripMenuItem
            // 
            this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
            this.检查更新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.检查更新ToolStripMenuItem.Text = "检查更新";
            this.检查更新ToolStripMenuItem.Click += new System.EventHandler(this.检查更新ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建NToolStripButton,
            this.toolStripButton2,
            this.保存SToolStripButton,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripSeparator3,
            this.toolStripButton13,
            this.toolStripSeparator4,
            this.toolStripButton9,
            this.toolStripSeparator5,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripComboBox1,
            this.toolStripSeparator7,
            this.toolStripButton14,
            this.toolStripTextBox1,
            this.toolStripButton1,
            this.toolStripSeparator6,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新建NToolStripButton
            // 
            this.新建NToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.新建NToolStripButton.Name = "新建NToolStripButton";
            this.新建NToolStripButton.Size = new System.Drawing.Size(36, 22);
            this.新建NToolStripButton.Text = "新建";
            this.新建NToolStripButton.Click += new System.EventHandler(this.新建NToolStripButton_Click);
            this.新建NToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.新建NToolStripButton_MouseMove);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "打开";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton2_MouseMove);
            // 
            // 保存SToolStripButton
            // 
            this.保存SToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.保存SToolStripButton.Name = "保存SToolStripButton";
            this.保存SToolStripButton.Size = new System.Drawing.Size(36, 22);
            this.保存SToolStripButton.Text = "保存";
            this.保存SToolStripButton.Click += new System.EventHandler(this.保存SToolStripButton_Click);
            this.保存SToolStripButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.保存SToolStripButton_MouseMove);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton3.Text = "另存为";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton3_MouseMove);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton16.Text = "撤销";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            this.toolStripButton16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton16_MouseMove);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton17.Text = "还原";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            this.toolStripButton17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton17_MouseMove);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton13.Text = "查找";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            this.toolStripButton13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton13_MouseMove);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton9.Text = "添加注释";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.toolStripButton9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton9_MouseMove);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(51, 22);
            this.toolStripButton5.Text = "运行 /C";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            this.toolStripButton5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton5_MouseMove);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(51, 22);
            this.toolStripButton7.Text = "运行 /K";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton7_MouseMove_2);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "临时目录",
            "本地路径"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(90, 25);
            this.toolStripComboBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripComboBox1_MouseMove);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(54, 22);
            this.toolStripButton14.Text = "cmd.exe";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(150, 25);
            this.toolStripTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox1_KeyDown);
            this.toolStripTextBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTextBox1_MouseMove);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(57, 22);
            this.toolStripButton1.Text = "启动CMD";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton1_MouseMove);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton6.Text = "侧边栏";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            this.toolStripButton6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripButton6_MouseMove_1);
            // 
            // ScintillaBAT
            // 
            this.ScintillaBAT.ContextMenuStrip = this.contextMenuStrip1;
            this.ScintillaBAT.Location = new System.Drawing.Point(0, 54);
            this.ScintillaBAT.Name = "ScintillaBAT";
            this.ScintillaBAT.Size = new System.Drawing.Size(683, 554);
            this.ScintillaBAT.TabIndex = 2;
            this.ScintillaBAT.TextChanged += new System.EventHandler(this.ScintillaBAT_TextChanged);
            this.ScintillaBAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScintillaBAT_KeyDown);
            this.ScintillaBAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScintillaBAT_KeyPress);
            this.ScintillaBAT.Paint += new System.Windows.Forms.PaintEventHandler(this.ScintillaBAT_Paint);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.全选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 120);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(683, 554);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listView6, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(683, 554);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(683, 28);
            this.panel3.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox2,
            this.toolStripButton15,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripButton8,
            this.toolStripSeparator8,
            this.toolStripButton10,
            this.toolStripSeparator9});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(683, 28);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(60, 28);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(36, 25);
            this.toolStripButton15.Text = "跳转";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(48, 25);
            this.toolStripButton4.Text = "上一页";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(48, 25);
            this.toolStripButton8.Text = "下一页";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(36, 25);
            this.toolStripButton10.Text = "刷新";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click_1);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // listView6
            // 
            this.listView6.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader20});
            this.listView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView6.FullRowSelect = true;
            this.listView6.GridLines = true;
            this.listView6.HideSelection = false;
            this.listView6.Location = new System.Drawing.Point(0, 28);
            this.listView6.Margin = new System.Windows.Forms.Padding(0);
            this.listView6.MultiSelect = false;
            this.listView6.Name = "listView6";
            this.listView6.Size = new System.Drawing.Size(683, 526);
            this.listView6.TabIndex = 1;
            this.listView6.UseCompatibleStateImageBehavior = false;
            this.listView6.View = System.Windows.Forms.View.Details;
            this.listView6.DoubleClick += new System.EventHandler(this.listView6_DoubleClick);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "标题";
            this.columnHeader14.Width = 408;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "作者";
            this.columnHeader15.Width = 90;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "回复";
            this.columnHeader16.Width = 70;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "最后回复";
            this.columnHeader17.Width = 90;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "链接";
            this.columnHeader20.Width = 200;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(688, 54);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(300, 554);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.DoubleClick += new System.EventHandler(this.tabControl1_DoubleClick);
            this.tabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseMove);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(292, 528);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "语法/命令";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listView2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(292, 525);
            this.panel1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(286, 190);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "语法";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "说明";
            this.columnHeader2.Width = 175;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(3, 197);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(230, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.DoubleClick += new System.EventHandler(this.textBox2_DoubleClick);
            this.textBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBox2_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "0";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(3, 221);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(286, 304);
            this.listView2.TabIndex = 3;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.DoubleClick += new System.EventHandler(this.listView2_DoubleClick);
            this.listView2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseMove);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "命令";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "说明";
            this.columnHeader4.Width = 175;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.listView3);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(292, 528);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "函数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(3, 6);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(150, 20);
            this.textBox4.TabIndex = 0;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.DoubleClick += new System.EventHandler(this.textBox4_DoubleClick);
            this.textBox4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBox4_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "0";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(209, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "重新扫描";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button2_MouseMove);
            // 
            // listView3
            // 
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listView3.FullRowSelect = true;
            this.listView3.HideSelection = false;
            this.listView3.Location = new System.Drawing.Point(3, 33);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(286, 494);
            this.listView3.TabIndex = 3;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.DoubleClick += new System.EventHandler(this.listView3_DoubleClick);
            this.listView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView3_MouseMove);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "函数";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "说明";
            this.columnHeader6.Width = 165;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBox3);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.comboBox2);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(292, 528);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "帮助";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "命令";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(35, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.DoubleClick += new System.EventHandler(this.textBox1_DoubleClick);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseMove);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "中",
            "英"});
            this.comboBox1.Location = new System.Drawing.Point(121, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(40, 21);
            this.comboBox1.TabIndex = 2;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "系统内置",
            "XP",
            "VISTA",
            "WIN7"});
            this.comboBox2.Location = new System.Drawing.Point(167, 6);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(72, 21);
            this.comboBox2.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(245, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(44, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox3.Location = new System.Drawing.Point(3, 33);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox3.Size = new System.Drawing.Size(286, 494);
            this.textBox3.TabIndex = 5;
            this.textBox3.WordWrap = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.listView5);
            this.tabPage4.Controls.Add(this.listView4);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.label3);
            this.tabPage4.Controls.Add(this.textBox5);
            this.tabPage4.Controls.Add(this.comboBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(292, 528);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "代码块";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "本地",
            "网络",
            "局域"});
            this.comboBox3.Location = new System.Drawing.Point(3, 6);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(56, 21);
            this.comboBox3.TabIndex = 0;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(65, 6);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(130, 20);
            this.textBox5.TabIndex = 1;
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "0";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(229, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(60, 23);
            this.button4.TabIndex = 3;
            this.button4.Text = "菜单";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button4_MouseMove);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(229, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "重新载入";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button3_MouseMove);
            // 
            // listView4
            // 
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listView4.ContextMenuStrip = this.contextMenuStrip2;
            this.listView4.FullRowSelect = true;
            this.listView4.HideSelection = false;
            this.listView4.Location = new System.Drawing.Point(3, 33);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(286, 494);
            this.listView4.TabIndex = 5;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            this.listView4.SelectedIndexChanged += new System.EventHandler(this.listView4_SelectedIndexChanged);
            this.listView4.DoubleClick += new System.EventHandler(this.listView4_DoubleClick);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "名称";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "代码";
            this.columnHeader9.Width = 165;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "";
            this.columnHeader10.Width = 0;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.编辑ToolStripMenuItem1,
            this.toolStripMenuItem12,
            this.删除ToolStripMenuItem2,
            this.toolStripMenuItem14,
            this.预览窗口ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 104);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem1
            // 
            this.编辑ToolStripMenuItem1.Enabled = false;
            this.编辑ToolStripMenuItem1.Name = "编辑ToolStripMenuItem1";
            this.编辑ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.编辑ToolStripMenuItem1.Text = "编辑";
            this.编辑ToolStripMenuItem1.Click += new System.EventHandler(this.编辑ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(121, 6);
            // 
            // 删除ToolStripMenuItem2
            // 
            this.删除ToolStripMenuItem2.Enabled = false;
            this.删除ToolStripMenuItem2.Name = "删除ToolStripMenuItem2";
            this.删除ToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem2.Text = "删除";
            this.删除ToolStripMenuItem2.Click += new System.EventHandler(this.删除ToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(121, 6);
            // 
            // 预览窗口ToolStripMenuItem1
            // 
            this.预览窗口ToolStripMenuItem1.Name = "预览窗口ToolStripMenuItem1";
            this.预览窗口ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.预览窗口ToolStripMenuItem1.Text = "预览窗口";
            this.预览窗口ToolStripMenuItem1.Click += new System.EventHandler(this.预览窗口ToolStripMenuItem1_Click);
            // 
            // listView5
            // 
            this.listView5.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.listView5.ContextMenuStrip = this.contextMenuStrip3;
            this.listView5.FullRowSelect = true;
            this.listView5.HideSelection = false;
            this.listView5.Location = new System.Drawing.Point(3, 33);
            this.listView5.MultiSelect = false;
            this.listView5.Name = "listView5";
            this.listView5.Size = new System.Drawing.Size(286, 494);
            this.listView5.TabIndex = 6;
            this.listView5.UseCompatibleStateImageBehavior = false;
            this.listView5.View = System.Windows.Forms.View.Details;
            this.listView5.Visible = false;
            this.listView5.DoubleClick += new System.EventHandler(this.listView5_DoubleClick);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "资源索引";
            this.columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "代码";
            this.columnHeader12.Width = 165;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "";
            this.columnHeader13.Width = 0;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存到代码块ToolStripMenuItem,
            this.toolStripMenuItem13,
            this.预览窗口ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(149, 54);
            // 
            // 保存到代码块ToolStripMenuItem
            // 
            this.保存到代码块ToolStripMenuItem.Name = "保存到代码块ToolStripMenuItem";
            this.保存到代码块ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.保存到代码块ToolStripMenuItem.Text = "保存到代码块";
            this.保存到代码块ToolStripMenuItem.Click += new System.EventHandler(this.保存到代码块ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(145, 6);
            // 
            // 预览窗口ToolStripMenuItem
            // 
            this.预览窗口ToolStripMenuItem.Name = "预览窗口ToolStripMenuItem";
            this.预览窗口ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.预览窗口ToolStripMenuItem.Text = "预览窗口";
            this.预览窗口ToolStripMenuItem.Click += new System.EventHandler(this.预览窗口ToolStripMenuItem_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.treeView1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(292, 528);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "论坛";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "A0";
            treeNode1.Text = "百度贴吧-批处理吧";
            treeNode2.Name = "B1";
            treeNode2.Text = "版块33";
            treeNode3.Name = "B2";
            treeNode3.Text = "版块5";
            treeNode4.Name = "B3";
            treeNode4.Text = "版块6";
            treeNode5.Name = "B4";
            treeNode5.Text = "版块25";
            treeNode6.Name = "B5";
            treeNode6.Text = "版块22";
            treeNode7.Name = "B";
            treeNode7.Text = "批处理之家";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode7});
            this.treeView1.Size = new System.Drawing.Size(292, 528);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BBS,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 626);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 24);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // BBS
            // 
            this.BBS.Name = "BBS";
            this.BBS.Size = new System.Drawing.Size(843, 17);
            this.BBS.Spring = true;
            this.BBS.Text = "帮助/提示信息";
            this.BBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel1.Text = "行";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(15, 17);
            this.toolStripStatusLabel2.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(17, 17);
            this.toolStripStatusLabel3.Text = "列";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(15, 17);
            this.toolStripStatusLabel4.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusLabel5.Text = "长度";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(15, 17);
            this.toolStripStatusLabel6.Text = "0";
            // 
            // timer_CMDHelp
            // 
            this.timer_CMDHelp.Interval = 500;
            this.timer_CMDHelp.Tick += new System.EventHandler(this.timer_CMDHelp_Tick);
            // 
            // timer_SOSO
            // 
            this.timer_SOSO.Interval = 10000;
            this.timer_SOSO.Tick += new System.EventHandler(this.timer_SOSO_Tick);
            // 
            // timer_Download
            // 
            this.timer_Download.Interval = 15000;
            this.timer_Download.Tick += new System.EventHandler(this.timer_Download_Tick);
            // 
            // timer_CancelINFO
            // 
            this.timer_CancelINFO.Enabled = true;
            this.timer_CancelINFO.Interval = 3000;
            this.timer_CancelINFO.Tick += new System.EventHandler(this.timer_CancelINFO_Tick);
            // 
            // timer_Safe
            // 
            this.timer_Safe.Enabled = true;
            this.timer_Safe.Interval = 1000;
            this.timer_Safe.Tick += new System.EventHandler(this.timer_Safe_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ScintillaBAT);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iBAT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
