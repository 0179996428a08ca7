namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.bottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.topToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.rightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.leftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.contentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.退出 = new System.Windows.Forms.Button();
            this.收藏 = new System.Windows.Forms.Button();
            this.清除列表 = new System.Windows.Forms.Button();
            this.删除 = new System.Windows.Forms.Button();
            this.添加 = new System.Windows.Forms.Button();
            this.fileListView = new System.Windows.Forms.ListView();
            this.fileColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.语言ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.英国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.匈牙利ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.葡萄牙ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.巴西ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.韩国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.美国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.阿拉伯语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.意大利ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.法国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.德国ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开注册界面 = new System.Windows.Forms.Button();
            this.skinPicturePlus1 = new System.Windows.Forms.PictureBox();
            this.outputPathLabel = new System.Windows.Forms.Label();
            this.outputPathTextBox = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.浏览 = new System.Windows.Forms.Button();
            this.开始转换 = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.converterOutputTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.previewPageLabel = new System.Windows.Forms.Label();
            this.下移 = new System.Windows.Forms.Button();
            this.上移 = new System.Windows.Forms.Button();
            this.大小 = new System.Windows.Forms.Label();
            this.自动宽度 = new System.Windows.Forms.CheckBox();
            this.自动高度 = new System.Windows.Forms.CheckBox();
            this.动态水印 = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.mergeCheckBox = new System.Windows.Forms.CheckBox();
            this.skinProgressIndicator1 = new CCWin.SkinControl.SkinProgressIndicator();
            this.拖放提示 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomToolStripPanel
            // 
            this.bottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.bottomToolStripPanel.Name = "bottomToolStripPanel";
            this.bottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.bottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.bottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // topToolStripPanel
            // 
            this.topToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.topToolStripPanel.Name = "topToolStripPanel";
            this.topToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.topToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.topToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // rightToolStripPanel
            // 
            this.rightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.rightToolStripPanel.Name = "rightToolStripPanel";
            this.rightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.rightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.rightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // leftToolStripPanel
            // 
            this.leftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.leftToolStripPanel.Name = "leftToolStripPanel";
            this.leftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.leftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.leftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // contentPanel
            // 
            this.contentPanel.AutoScroll = true;
            this.contentPanel.Size = new System.Drawing.Size(827, 533);
            // 
            // 退出
            // 
            this.退出.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("退出.BackgroundImage")));
            this.退出.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.退出.Image = ((System.Drawing.Image)(resources.GetObject("退出.Image")));
            this.退出.Location = new System.Drawing.Point(753, 74);
            this.退出.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.退出.Name = "退出";
            this.退出.Size = new System.Drawing.Size(60, 55);
            this.退出.TabIndex = 16;
            this.退出.UseVisualStyleBackColor = true;
            this.退出.Click += new System.EventHandler(this.退出_Click);
            // 
            // 收藏
            // 
            this.收藏.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("收藏.BackgroundImage")));
            this.收藏.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.收藏.Image = ((System.Drawing.Image)(resources.GetObject("收藏.Image")));
            this.收藏.Location = new System.Drawing.Point(312, 74);
            this.收藏.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.收藏.Name = "收藏";
            this.收藏.Size = new System.Drawing.Size(60, 55);
            this.收藏.TabIndex = 15;
            this.收藏.UseVisualStyleBackColor = true;
            this.收藏.Click += new System.EventHandler(this.收藏_Click);
            // 
            // 清除列表
            // 
            this.清除列表.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("清除列表.BackgroundImage")));
            this.清除列表.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.清除列表.Image = ((System.Drawing.Image)(resources.GetObject("清除列表.Image")));
            this.清除列表.Location = new System.Drawing.Point(132, 74);
            this.清除列表.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.清除列表.Name = "清除列表";
            this.清除列表.Size = new System.Drawing.Size(60, 55);
            this.清除列表.TabIndex = 13;
            this.清除列表.UseVisualStyleBackColor = true;
            this.清除列表.Click += new System.EventHandler(this.清除列表_Click);
            // 
            // 删除
            // 
            this.删除.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("删除.BackgroundImage")));
            this.删除.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.删除.Image = ((System.Drawing.Image)(resources.GetObject("删除.Image")));
            this.删除.Location = new System.Drawing.Point(72, 74);
            this.删除.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.删除.Name = "删除";
            this.删除.Size = new System.Drawing.Size(60, 55);
            this.删除.TabIndex = 12;
            this.删除.UseVisualStyleBackColor = true;
            this.删除.Click += new System.EventHandler(this.删除_Click);
            // 
            // 添加
            // 
            this.添加.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("添加.BackgroundImage")));
            this.添加.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.添加.Image = ((System.Drawing.Image)(resources.GetObject("添加.Image")));
            this.添加.Location = new System.Drawing.Point(12, 74);
            this.添加.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.添加.Name = "添加";
            this.添加.Size = new System.Drawing.Size(60, 55);
            this.添加.TabIndex = 11;
            this.添加.UseVisualStyleBackColor = true;
            this.添加.Click += new System.EventHandler(this.添加_Click);
            // 
            // fileListView
            // 
            this.fileListView.AllowDrop = true;
            this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileColumnHeader,
            this.typeColumnHeader});
            this.fileListView.FullRowSelect = true;
            this.fileListView.GridLines = true;
            this.fileListView.HideSelection = false;
            this.fileListView.Location = new System.Drawing.Point(12, 144);
            this.fileListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fileListView.Name = "fileListView";
            this.fileListView.Size = new System.Drawing.Size(800, 288);
            this.fileListView.TabIndex = 10;
            this.fileListView.UseCompatibleStateImageBehavior = false;
            this.fileListView.View = System.Windows.Forms.View.Details;
            this.fileListView.SelectedIndexChanged += new System.EventHandler(this.fileListView_SelectedIndexChanged);
            this.fileListView.Click += new System.EventHandler(this.fileListView_Click);
            this.fileListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileListView_DragDrop);
            this.fileListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileListView_DragEnter);
            // 
            // fileColumnHeader
            // 
            this.fileColumnHeader.Text = "文件";
            this.fileColumnHeader.Width = 700;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "类型";
            this.typeColumnHeader.Width = 100;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.排序ToolStripMenuItem,
            this.语言ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(4, 34);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(819, 25);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem});
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(42, 21);
            this.编辑ToolStripMenuItem.Text = "编辑";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.清空ToolStripMenuItem.Text = "清空列表";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 排序ToolStripMenuItem
            // 
            this.排序ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.排序ToolStripMenuItem.Name = "排序ToolStripMenuItem";
            this.排序ToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.排序ToolStripMenuItem.Text = "排序";
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 语言ToolStripMenuItem
            // 
            this.语言ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中国ToolStripMenuItem,
            this.英国ToolStripMenuItem,
            this.印度ToolStripMenuItem,
            this.匈牙利ToolStripMenuItem,
            this.葡萄牙ToolStripMenuItem,
            this.巴西ToolStripMenuItem,
            this.韩国ToolStripMenuItem,
            this.日本ToolStripMenuItem,
            this.美国ToolStripMenuItem,
            this.阿拉伯语ToolStripMenuItem,
            this.意大利ToolStripMenuItem,
            this.法国ToolStripMenuItem,
            this.德国ToolStripMenuItem});
            this.语言ToolStripMenuItem.Name = "语言ToolStripMenuItem";
            this.语言ToolStripMenuItem.Size = new System.Drawing.Size(77, 21);
            this.语言ToolStripMenuItem.Text = "语言";
            // 
            // 中国ToolStripMenuItem
            // 
            this.中国ToolStripMenuItem.Checked = true;
            this.中国ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.中国ToolStripMenuItem.Name = "中国ToolStripMenuItem";
            this.中国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.中国ToolStripMenuItem.Text = "简体中文";
            this.中国ToolStripMenuItem.ToolTipText = "简体中文";
            this.中国ToolStripMenuItem.Click += new System.EventHandler(this.中国ToolStripMenuItem_Click);
            // 
            // 英国ToolStripMenuItem
            // 
            this.英国ToolStripMenuItem.Name = "英国ToolStripMenuItem";
            this.英国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.英国ToolStripMenuItem.Text = "English (UK)";
            this.英国ToolStripMenuItem.ToolTipText = "English (United Kingdom)";
            this.英国ToolStripMenuItem.Click += new System.EventHandler(this.英国ToolStripMenuItem_Click);
            // 
            // 印度ToolStripMenuItem
            // 
            this.印度ToolStripMenuItem.Name = "印度ToolStripMenuItem";
            this.印度ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.印度ToolStripMenuItem.Text = "English (India)";
            this.印度ToolStripMenuItem.Click += new System.EventHandler(this.印度ToolStripMenuItem_Click);
            // 
            // 匈牙利ToolStripMenuItem
            // 
            this.匈牙利ToolStripMenuItem.Name = "匈牙利ToolStripMenuItem";
            this.匈牙利ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.匈牙利ToolStripMenuItem.Text = "Magyar";
            this.匈牙利ToolStripMenuItem.Click += new System.EventHandler(this.匈牙利ToolStripMenuItem_Click);
            // 
            // 葡萄牙ToolStripMenuItem
            // 
            this.葡萄牙ToolStripMenuItem.Name = "葡萄牙ToolStripMenuItem";
            this.葡萄牙ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.葡萄牙ToolStripMenuItem.Text = "Português";
            this.葡萄牙ToolStripMenuItem.Click += new System.EventHandler(this.葡萄牙ToolStripMenuItem_Click);
            // 
            // 巴西ToolStripMenuItem
            // 
            this.巴西ToolStripMenuItem.Name = "巴西ToolStripMenuItem";
            this.巴西ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.巴西ToolStripMenuItem.Text = "Português (Brasil)";
            this.巴西ToolStripMenuItem.Click += new System.EventHandler(this.巴西ToolStripMenuItem_Click);
            // 
            // 韩国ToolStripMenuItem
            // 
            this.韩国ToolStripMenuItem.Name = "韩国ToolStripMenuItem";
            this.韩国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.韩国ToolStripMenuItem.Text = "한국어";
            this.韩国ToolStripMenuItem.Click += new System.EventHandler(this.韩国ToolStripMenuItem_Click);
            // 
            // 日本ToolStripMenuItem
            // 
            this.日本ToolStripMenuItem.Name = "日本ToolStripMenuItem";
            this.日本ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.日本ToolStripMenuItem.Text = "日本語";
            this.日本ToolStripMenuItem.Click += new System.EventHandler(this.日本ToolStripMenuItem_Click);
            // 
            // 美国ToolStripMenuItem
            // 
            this.美国ToolStripMenuItem.Name = "美国ToolStripMenuItem";
            this.美国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.美国ToolStripMenuItem.Text = "English (US)";
            this.美国ToolStripMenuItem.Click += new System.EventHandler(this.美国ToolStripMenuItem_Click);
            // 
            // 阿拉伯语ToolStripMenuItem
            // 
            this.阿拉伯语ToolStripMenuItem.Name = "阿拉伯语ToolStripMenuItem";
            this.阿拉伯语ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.阿拉伯语ToolStripMenuItem.Text = "العربية";
            this.阿拉伯语ToolStripMenuItem.Click += new System.EventHandler(this.阿拉伯语ToolStripMenuItem_Click);
            // 
            // 意大利ToolStripMenuItem
            // 
            this.意大利ToolStripMenuItem.Name = "意大利ToolStripMenuItem";
            this.意大利ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.意大利ToolStripMenuItem.Text = "Italiano";
            this.意大利ToolStripMenuItem.Click += new System.EventHandler(this.意大利ToolStripMenuItem_Click);
            // 
            // 法国ToolStripMenuItem
            // 
            this.法国ToolStripMenuItem.Name = "法国ToolStripMenuItem";
            this.法国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.法国ToolStripMenuItem.Text = "Français";
            this.法国ToolStripMenuItem.Click += new System.EventHandler(this.法国ToolStripMenuItem_Click);
            // 
            // 德国ToolStripMenuItem
            // 
            this.德国ToolStripMenuItem.Name = "德国ToolStripMenuItem";
            this.德国ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.德国ToolStripMenuItem.Text = "Deutsch";
            this.德国ToolStripMenuItem.Click += new System.EventHandler(this.德国ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.收藏ToolStripMenuItem,
            this.toolStripSeparator2,
            this.关于ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(55, 21);
            this.帮助ToolStripMenuItem.Text = "关于";
            // 
            // 收藏ToolStripMenuItem
            // 
            this.收藏ToolStripMenuItem.Name = "收藏ToolStripMenuItem";
            this.收藏ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.收藏ToolStripMenuItem.Text = "收藏";
            this.收藏ToolStripMenuItem.Click += new System.EventHandler(this.收藏ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(108, 6);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 打开注册界面
            // 
            this.打开注册界面.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("打开注册界面.BackgroundImage")));
            this.打开注册界面.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.打开注册界面.Image = ((System.Drawing.Image)(resources.GetObject("打开注册界面.Image")));
            this.打开注册界面.Location = new System.Drawing.Point(372, 74);
            this.打开注册界面.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.打开注册界面.Name = "打开注册界面";
            this.打开注册界面.Size = new System.Drawing.Size(60, 55);
            this.打开注册界面.TabIndex = 20;
            this.打开注册界面.UseVisualStyleBackColor = true;
            this.打开注册界面.Visible = false;
            this.打开注册界面.Click += new System.EventHandler(this.打开注册界面_Click);
            // 
            // skinPicturePlus1
            // 
            this.skinPicturePlus1.Image = ((System.Drawing.Image)(resources.GetObject("skinPicturePlus1.Image")));
            this.skinPicturePlus1.Location = new System.Drawing.Point(11117, 104);
            this.skinPicturePlus1.Name = "skinPicturePlus1";
            this.skinPicturePlus1.Size = new System.Drawing.Size(815, 440);
            this.skinPicturePlus1.TabIndex = 22;
            this.skinPicturePlus1.TabStop = false;
            this.skinPicturePlus1.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // outputPathLabel
            // 
            this.outputPathLabel.AutoSize = true;
            this.outputPathLabel.Location = new System.Drawing.Point(11, 522);
            this.outputPathLabel.Name = "outputPathLabel";
            this.outputPathLabel.Size = new System.Drawing.Size(113, 14);
            this.outputPathLabel.TabIndex = 23;
            this.outputPathLabel.Text = "输出路径：";
            // 
            // outputPathTextBox
            // 
            this.outputPathTextBox.Location = new System.Drawing.Point(132, 519);
            this.outputPathTextBox.Name = "outputPathTextBox";
            this.outputPathTextBox.Size = new System.Drawing.Size(351, 22);
            this.outputPathTextBox.TabIndex = 24;
            this.outputPathTextBox.Text = @"C:/PDF/";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(14, 575);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(550, 23);
            this.progressBar1.TabIndex = 25;
            // 
            // 浏览
            // 
            this.浏览.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("浏览.BackgroundImage")));
            this.浏览.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.浏览.Location = new System.Drawing.Point(489, 518);
            this.浏览.Name = "浏览";
            this.浏览.Size = new System.Drawing.Size(75, 23);
            this.浏览.TabIndex = 26;
            this.浏览.Text = "浏览...";
            this.浏览.UseVisualStyleBackColor = true;
            this.浏览.Click += new System.EventHandler(this.浏览_Click);
            // 
            // 开始转换
            // 
            this.开始转换.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("开始转换.BackgroundImage")));
            this.开始转换.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.开始转换.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.开始转换.Image = ((System.Drawing.Image)(resources.GetObject("开始转换.Image")));
            this.开始转换.Location = new System.Drawing.Point(579, 518);
            this.开始转换.Name = "开始转换";
            this.开始转换.Size = new System.Drawing.Size(234, 81);
            this.开始转换.TabIndex = 27;
            this.开始转换.Text = "开始转换";
            this.开始转换.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.开始转换.UseVisualStyleBackColor = true;
            this.开始转换.Click += new System.EventHandler(this.开始转换_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Location = new System.Drawing.Point(14, 555);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(550, 16);
            this.statusLabel.TabIndex = 28;
            this.statusLabel.Text = "就绪";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // previewPanel
            // 
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPanel.Controls.Add(this.converterOutputTextBox);
            this.previewPanel.Controls.Add(this.pictureBox1);
            this.previewPanel.Location = new System.Drawing.Point(11375, 144);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(437, 322);
            this.previewPanel.TabIndex = 29;
            this.previewPanel.Visible = false;
            // 
            // converterOutputTextBox
            // 
            this.converterOutputTextBox.Location = new System.Drawing.Point(65, 150);
            this.converterOutputTextBox.Multiline = true;
            this.converterOutputTextBox.Name = "converterOutputTextBox";
            this.converterOutputTextBox.Size = new System.Drawing.Size(299, 187);
            this.converterOutputTextBox.TabIndex = 31;
            this.converterOutputTextBox.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(-1, -1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(447, 322);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // previewPageLabel
            // 
            this.previewPageLabel.Location = new System.Drawing.Point(488, 93);
            this.previewPageLabel.Name = "previewPageLabel";
            this.previewPageLabel.Size = new System.Drawing.Size(209, 18);
            this.previewPageLabel.TabIndex = 30;
            this.previewPageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 下移
            // 
            this.下移.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("下移.BackgroundImage")));
            this.下移.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.下移.Image = ((System.Drawing.Image)(resources.GetObject("下移.Image")));
            this.下移.Location = new System.Drawing.Point(252, 74);
            this.下移.Name = "下移";
            this.下移.Size = new System.Drawing.Size(60, 55);
            this.下移.TabIndex = 35;
            this.下移.UseVisualStyleBackColor = true;
            this.下移.Click += new System.EventHandler(this.下移_Click);
            // 
            // 上移
            // 
            this.上移.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("上移.BackgroundImage")));
            this.上移.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.上移.Image = ((System.Drawing.Image)(resources.GetObject("上移.Image")));
            this.上移.Location = new System.Drawing.Point(192, 74);
            this.上移.Name = "上移";
            this.上移.Size = new System.Drawing.Size(60, 55);
            this.上移.TabIndex = 34;
            this.上移.UseVisualStyleBackColor = true;
            this.上移.Click += new System.EventHandler(this.上移_Click);
            // 
            // 大小
            // 
            this.大小.AutoSize = true;
            this.大小.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.大小.Location = new System.Drawing.Point(11, 482);
            this.大小.Name = "大小";
            this.大小.Size = new System.Drawing.Size(126, 14);
            this.大小.TabIndex = 36;
            this.大小.Text = "页面大小：";
            // 
            // 自动宽度
            // 
            this.自动宽度.AutoSize = true;
            this.自动宽度.Location = new System.Drawing.Point(198, 482);
            this.自动宽度.Name = "自动宽度";
            this.自动宽度.Size = new System.Drawing.Size(127, 18);
            this.自动宽度.TabIndex = 37;
            this.自动宽度.Text = "自动宽度";
            this.自动宽度.UseVisualStyleBackColor = true;
            // 
            // 自动高度
            // 
            this.自动高度.AutoSize = true;
            this.自动高度.Location = new System.Drawing.Point(390, 482);
            this.自动高度.Name = "自动高度";
            this.自动高度.Size = new System.Drawing.Size(168, 18);
            this.自动高度.TabIndex = 38;
            this.自动高度.Text = "自动高度";
            this.自动高度.UseVisualStyleBackColor = true;
            // 
            // 动态水印
            // 
            this.动态水印.Location = new System.Drawing.Point(640, 481);
            this.动态水印.MaxLength = 32;
            this.动态水印.Name = "动态水印";
            this.动态水印.Size = new System.Drawing.Size(172, 22);
            this.动态水印.TabIndex = 39;
            this.动态水印.Text = "水印";
            this.动态水印.Click += new System.EventHandler(this.动态水印_Click);
            this.动态水印.TextChanged += new System.EventHandler(this.动态水印_TextChanged);
            this.动态水印.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.动态水印_KeyPress);
            this.动态水印.Leave += new System.EventHandler(this.动态水印_Leave);
            this.动态水印.MouseLeave += new System.EventHandler(this.动态水印_MouseLeave);
            // 
            // mergeCheckBox
            // 
            this.mergeCheckBox.AutoSize = true;
            this.mergeCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mergeCheckBox.Location = new System.Drawing.Point(12, 448);
            this.mergeCheckBox.Name = "mergeCheckBox";
            this.mergeCheckBox.Size = new System.Drawing.Size(312, 18);
            this.mergeCheckBox.TabIndex = 40;
            this.mergeCheckBox.Text = "合并为一个PDF文件";
            this.mergeCheckBox.UseVisualStyleBackColor = true;
            // 
            // skinProgressIndicator1
            // 
            this.skinProgressIndicator1.AutoStart = true;
            this.skinProgressIndicator1.BackColor = System.Drawing.Color.Transparent;
            this.skinProgressIndicator1.Location = new System.Drawing.Point(537, 547);
            this.skinProgressIndicator1.Name = "skinProgressIndicator1";
            this.skinProgressIndicator1.Percentage = 20F;
            this.skinProgressIndicator1.Size = new System.Drawing.Size(27, 27);
            this.skinProgressIndicator1.TabIndex = 41;
            this.skinProgressIndicator1.Text = "skinProgressIndicator1";
            // 
            // 拖放提示
            // 
            this.拖放提示.AutoSize = true;
            this.拖放提示.Location = new System.Drawing.Point(320, 269);
            this.拖放提示.Name = "拖放提示";
            this.拖放提示.Size = new System.Drawing.Size(151, 14);
            this.拖放提示.TabIndex = 42;
            this.拖放提示.Text = "拖放文件到这里";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(827, 613);
            this.Controls.Add(this.拖放提示);
            this.Controls.Add(this.skinProgressIndicator1);
            this.Controls.Add(this.mergeCheckBox);
            this.Controls.Add(this.动态水印);
            this.Controls.Add(this.自动高度);
            this.Controls.Add(this.自动宽度);
            this.Controls.Add(this.大小);
            this.Controls.Add(this.下移);
            this.Controls.Add(this.previewPageLabel);
            this.Controls.Add(this.skinPicturePlus1);
            this.Controls.Add(this.上移);
            this.Controls.Add(this.打开注册界面);
            this.Controls.Add(this.退出);
            this.Controls.Add(this.收藏);
            this.Controls.Add(this.清除列表);
            this.Controls.Add(this.删除);
            this.Controls.Add(this.添加);
            this.Controls.Add(this.fileListView);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.开始转换);
            this.Controls.Add(this.浏览);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.outputPathTextBox);
            this.Controls.Add(this.outputPathLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.previewPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量Word文件转PDF By ZenleTia.com";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.Resize += new System.EventHandler(this.skinForm1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.previewPanel.ResumeLayout(false);
            this.previewPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripPanel bottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel topToolStripPanel;
        private System.Windows.Forms.ToolStripPanel rightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel leftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel contentPanel;
        private System.Windows.Forms.Button 退出;
        private System.Windows.Forms.Button 收藏;
        private System.Windows.Forms.Button 清除列表;
        private System.Windows.Forms.Button 删除;
        private System.Windows.Forms.Button 添加;
        private System.Windows.Forms.ListView fileListView;
        private System.Windows.Forms.ColumnHeader typeColumnHeader;
        private System.Windows.Forms.ColumnHeader fileColumnHeader;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.Button 打开注册界面;
        private System.Windows.Forms.PictureBox skinPicturePlus1;
        private System.Windows.Forms.Label outputPathLabel;
        private System.Windows.Forms.TextBox outputPathTextBox;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button 浏览;
        private System.Windows.Forms.Button 开始转换;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Panel previewPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label previewPageLabel;
        private System.Windows.Forms.TextBox converterOutputTextBox;
        private System.Windows.Forms.Button 下移;
        private System.Windows.Forms.Button 上移;
        private System.Windows.Forms.ToolStripMenuItem 排序ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 语言ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中国ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 英国ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 美国ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 葡萄牙ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 巴西ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 韩国ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 日本ToolStripMenuItem;
        private System.Windows.Forms.Label 大小;
        private System.Windows.Forms.CheckBox 自动宽度;
        private System.Windows.Forms.CheckBox 自动高度;
        private System.Windows.Forms.ToolStripMenuItem 阿拉伯语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 匈牙利ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 意大利ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 法国ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 德国ToolStripMenuItem;
        private System.Windows.Forms.TextBox 动态水印;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox mergeCheckBox;
        private CCWin.SkinControl.SkinProgressIndicator skinProgressIndicator1;
        private System.Windows.Forms.Label 拖放提示;
    }
}
