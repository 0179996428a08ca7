/*
 * Converts a batch of office and web documents to PDF from a list that the user fills by dialog or
 * by drag and drop, where each row holds a source path and its uppercase extension. The start
 * button walks the list through external tools in a shared temp folder, one command at a time: it
 * sets ProcessFileName and sArg, runs ShowDosEcho on a worker thread, and pumps messages until
 * that thread ends. Static state links the parts: LanguageStrings, filled by updateLan from a
 * per-language file, supplies every visible text and the watermark placeholder, and zhuce, set in
 * Form1_Load, decides whether an extra page is appended. Form1_Load must build the tooltip and the
 * string array before the first updateLan, then applies registration, the saved language and the
 * saved output folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : CCWin.Skin_DevExpress
    {
        /// <summary>
        /// Every temporary name is built by appending to this value. For example, tmpPath + "/pdf/"
        /// + 0 + ".DOCX" gives "/tmp//pdf/0.DOCX", while names built without a slash, such as
        /// tmpPath + "_tmpOut.pdf", land directly in the tmp folder.
        /// </summary>
        public static string tmpPath = @"/tmp/";
        public static string tmpStatic = @"/tmp/static/";
        public static string OriFN = "";
        public static int pageTotal = 0;
        public static string curFile = "";
        /// <summary>
        /// Render size passed to the preview tool's -scale-to option; ZoomIn and ZoomOut step it by
        /// 50 and keep it between 72 and 472.
        /// </summary>
        public static int res = 72;
        /// <summary>
        /// One entry per line of the current language file, indexed by line number. Form1_Load
        /// gives it 47 slots (0 to 46), and the menus, tooltips, status texts and watermark
        /// placeholder all read fixed indexes.
        /// </summary>
        public static string[] LanguageStrings;
        /// <summary>
        /// Created in Form1_Load before the first updateLan call, which sets every button tooltip
        /// on it.
        /// </summary>
        public static ToolTip toolTip1;
        /// <summary>
        /// Code of the language last applied by updateLan; "US" also switches the merged file's
        /// name suffix to English.
        /// </summary>
        public static string curLan = "CN";
        /// <summary>
        /// Registration flag set in Form1_Load. While it is false, each conversion appends the
        /// extra page to every output, the title carries the unregistered suffix, and a
        /// registration prompt follows the run.
        /// </summary>
        public static bool zhuce = false;

        /// <summary>
        /// Executable path and argument line that ShowDosEcho runs. Each caller sets both right
        /// before starting the thread and waits for it to finish, so only one command uses them at
        /// a time.
        /// </summary>
        public static string ProcessFileName;
        public static string sArg;

        public Form1()
        {

            this.InitializeComponent();

        }

        /// <summary>
        /// Applies a language code: marks its menu item, loads Languages/&lt;code&gt;.ini from the
        /// startup folder into LanguageStrings, then renames the controls and re-lays out the rows
        /// whose labels changed width. Everything sits in one try with an empty catch, so a missing
        /// file leaves only curLan and the check marks changed.
        /// </summary>
        public void updateLan(string l)
        {
            try
            {
                curLan = l;
                // Clearing all marks first means an unknown code leaves no language checked.
                allItemUncheck();
                if (l == "CN")
                {
                    中国ToolStripMenuItem.Checked = true;
                }
                if (l == "US")
                {
                    美国ToolStripMenuItem.Checked = true;
                }
                if (l == "UK")
                {
                    英国ToolStripMenuItem.Checked = true;
                }
                if (l == "IN")
                {
                    印度ToolStripMenuItem.Checked = true;
                }
                if (l == "PT")
                {
                    葡萄牙ToolStripMenuItem.Checked = true;
                }
                if (l == "BR")
                {
                    巴西ToolStripMenuItem.Checked = true;
                }
                if (l == "JP")
                {
                    日本ToolStripMenuItem.Checked = true;
                }
                if (l == "KR")
                {
                    韩国ToolStripMenuItem.Checked = true;
                }
                if (l == "AR")
                {
                    阿拉伯语ToolStripMenuItem.Checked = true;
                }
                if (l == "HU")
                {
                    匈牙利ToolStripMenuItem.Checked = true;
                }
                if (l == "IT")
                {
                    意大利ToolStripMenuItem.Checked = true;
                }
                if (l == "FR")
                {
                    法国ToolStripMenuItem.Checked = true;
                }
                if (l == "GE")
                {
                    德国ToolStripMenuItem.Checked = true;
                }
                // Line n of the file becomes LanguageStrings[n]. A file with more than 47 lines
                // throws at index 47, and the catch ends the method before any text is applied; a
                // shorter file keeps earlier values in the slots it does not reach.
                StreamReader sr = System.IO.File.OpenText(Application.StartupPath + "//Languages//" + l + ".ini");
                String tiao = sr.ReadLine();
                int i = 0;
                while (tiao != null)
                {
                    LanguageStrings[i] = tiao;
                    tiao = sr.ReadLine();
                    i++;
                }
                sr.Close();

                toolTip1.SetToolTip(this.添加, LanguageStrings[1]);
                toolTip1.SetToolTip(this.删除, LanguageStrings[4]);
                toolTip1.SetToolTip(this.清除列表, LanguageStrings[5]);
                toolTip1.SetToolTip(this.收藏, LanguageStrings[15]);
                toolTip1.SetToolTip(this.退出, LanguageStrings[2]);
                toolTip1.SetToolTip(this.浏览, LanguageStrings[21]);
                toolTip1.SetToolTip(this.上移, LanguageStrings[7]);
                toolTip1.SetToolTip(this.下移, LanguageStrings[8]);
                toolTip1.SetToolTip(this.打开注册界面, LanguageStrings[34]);
                toolTip1.SetToolTip(this.动态水印, LanguageStrings[46]);

                // Only US gets the English title, with the unregistered suffix when zhuce is
                // false. Every other code sets the Chinese title without any registration suffix,
                // so a later call replaces what Form1_Load wrote after its registration check.
                if (l == "US")
                {
                    this.Text = "Batch File To PDF By ZenleTia.com";
                    if (!zhuce)
                    {
                        this.Text += " [未注册 Unregistered]";
                    }
                }
                else
                {
                    this.Text = "批量Word文件转PDF By ZenleTia.com";
                }

                // The watermark box goes back to the gray placeholder on every language change.
                // 开始转换 compares its text with LanguageStrings[46] to decide whether to add a
                // watermark, so the placeholder must stay this exact string.
                动态水印.Text = LanguageStrings[46];
                动态水印.ForeColor = Color.Gray;

                文件ToolStripMenuItem.Text = LanguageStrings[0];
                添加ToolStripMenuItem.Text = LanguageStrings[1];
                退出ToolStripMenuItem.Text = LanguageStrings[2];
                编辑ToolStripMenuItem.Text = LanguageStrings[3];
                删除ToolStripMenuItem.Text = LanguageStrings[4];
                清空ToolStripMenuItem.Text = LanguageStrings[5];
                排序ToolStripMenuItem.Text = LanguageStrings[6];
                上移ToolStripMenuItem.Text = LanguageStrings[7];
                下移ToolStripMenuItem.Text = LanguageStrings[8];
                语言ToolStripMenuItem.Text = LanguageStrings[9];
                中国ToolStripMenuItem.Text = LanguageStrings[10];
                美国ToolStripMenuItem.Text = LanguageStrings[11];
                英国ToolStripMenuItem.Text = LanguageStrings[12];
                印度ToolStripMenuItem.Text = LanguageStrings[13];
                葡萄牙ToolStripMenuItem.Text = LanguageStrings[26];
                巴西ToolStripMenuItem.Text = LanguageStrings[27];
                韩国ToolStripMenuItem.Text = LanguageStrings[29];
                日本ToolStripMenuItem.Text = LanguageStrings[30];
                阿拉伯语ToolStripMenuItem.Text = LanguageStrings[40];
                匈牙利ToolStripMenuItem.Text = LanguageStrings[41];
                意大利ToolStripMenuItem.Text = LanguageStrings[43];
                法国ToolStripMenuItem.Text = LanguageStrings[44];
                德国ToolStripMenuItem.Text = LanguageStrings[45];

                // The page size text names 800 by 600, the same values 开始转换 passes as paperw 800
                // and paperh 600.
                大小.Text = LanguageStrings[31] + " 800pt X 600pt";
                自动宽度.Text = LanguageStrings[32];
                自动高度.Text = LanguageStrings[33];
                mergeCheckBox.Text = LanguageStrings[24];


                帮助ToolStripMenuItem.Text = LanguageStrings[14];
                收藏ToolStripMenuItem.Text = LanguageStrings[15];
                关于ToolStripMenuItem.Text = LanguageStrings[14];
                // Column 1 is the type column and column 0 the file column, matching the order in
                // the designer.
                fileListView.Columns[1].Text = LanguageStrings[16];
                fileListView.Columns[0].Text = LanguageStrings[17];
                outputPathLabel.Text = LanguageStrings[18];
                浏览.Text = LanguageStrings[19];
                开始转换.Text = LanguageStrings[20];


                // Translated labels change width, so each row is re-chained from its label. The
                // path box starts 8 px after its label and ends 6 px before 浏览. The two checkboxes
                // and the watermark box follow 大小 with 10 px gaps, and the last one stretches to
                // 15 px from the form's right edge.
                outputPathTextBox.Left = outputPathLabel.Left + outputPathLabel.Width + 8;
                outputPathTextBox.Width = this.浏览.Left - outputPathTextBox.Left - 6;
                自动宽度.Left = 大小.Left + 大小.Width + 10;
                自动高度.Left = 自动宽度.Left + 自动宽度.Width + 10;
                动态水印.Left = 自动高度.Left + 自动高度.Width + 10;
                动态水印.Width = this.Width - 15 - 动态水印.Left;

            }
            catch { }
        }

        /// <summary>
        /// Order matters here. The tooltip and the 47-slot array must exist before the first
        /// updateLan, registration then sets zhuce and the title, and the saved language (which may
        /// retitle the form) and the saved output folder come last.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 20;
            toolTip1.ReshowDelay = 20;
            toolTip1.ShowAlways = true;
            skinProgressIndicator1.Visible = false;
            // The language menu is hidden, so the language can only come from the saved file read
            // further down.
            语言ToolStripMenuItem.Visible = false;
            LanguageStrings = new String[47];

            updateLan("CN");

            skinPicturePlus1.Location = new Point(7, 104);
            skinPicturePlus1.Visible = false;

            拖放提示.BackColor = Color.Transparent;
            // Making the list the hint's parent draws the hint over the list. With the designer
            // sizes 800x288 and 151x14, it lands at left (800-151)/2 = 324 and top (288-14)/2 =
            // 137.
            拖放提示.Parent = fileListView;
            拖放提示.Left = (fileListView.Width - 拖放提示.Width) / 2;
            拖放提示.Top = (fileListView.Height - 拖放提示.Height) / 2;

            // The preview starts with a resource image; ZoomIn and ZoomOut dispose it when they
            // swap in a rendered page.
            pictureBox1.Image = BatchWordToPDF.Properties.Resources.show;

            动态水印.ForeColor = Color.Gray;


            // Registration is read from reg.ini in the user's application data folder. A missing
            // file goes to the unregistered branch below.
            if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/reg.ini"))
            {
                StreamReader sr = new StreamReader(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/reg.ini");
                string tiao = "";
                // Both branches set tiao to null, so only the first line is tested, and it must
                // equal the marker exactly. For an empty file ReadLine returns null on the first
                // pass, and the null fails the comparison, so it takes the unregistered branch.
                while (tiao != null)
                {
                    tiao = sr.ReadLine();
                    if (tiao == "Registered By ZenleTia.com !")
                    {
                        //已经注册过
                        zhuce = true;
                        打开注册界面.Visible = false;
                        this.Text += " [已注册]";
                        tiao = null;
                    }
                    else
                    {
                        //没有注册
                        zhuce = false;
                        打开注册界面.Visible = true;
                        this.Text = "批量Word文件转PDF By ZenleTia.com [未注册 Unregistered]";
                        tiao = null;
                    }
                }
                sr.Close();
            }
            else
            {
                zhuce = false;
                打开注册界面.Visible = true;
                this.Text = "批量Word文件转PDF By ZenleTia.com [未注册 Unregistered]";
            }


            // Today's date is formatted as a yyyyMMdd integer, so calendar order equals numeric
            // order. While today is earlier than the constant, the app counts as registered and
            // shows the English title.
            if (20180811 > Convert.ToInt32(System.DateTime.Now.ToString("yyyyMMdd")))
            {
                zhuce = true;
                打开注册界面.Visible = false;
                this.Text = "Batch File To PDF By ZenleTia.com";
            }



            //检查前一次打开的语言
            if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/filePath.ini"))
            {
                // filePath.ini holds the code written by saveLan, and only its first line is read.
                // An empty file yields null, which finds no language file and leaves the texts as
                // they were.
                StreamReader sr3 = System.IO.File.OpenText(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/filePath.ini");
                String savedLan = sr3.ReadLine();
                sr3.Close();
                updateLan(savedLan);
            }
            //检查文件夹
            if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/PDF/path.ini"))
            {
                // PDF/path.ini is written by 浏览_Click; its first line replaces the designer's
                // default output folder.
                StreamReader sr4 = System.IO.File.OpenText(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/PDF/path.ini");
                String pdfPath = sr4.ReadLine();
                sr4.Close();
                outputPathTextBox.Text = pdfPath;
            }

        }

        private void 退出_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Wired to the click of skinPicturePlus1, so clicking that picture hides it.
        /// </summary>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            skinPicturePlus1.Visible = false;
        }
        /// <summary>
        /// Detects multi-byte characters by comparing the character count with the byte count in
        /// the system default encoding; the two differ only when some character takes more than one
        /// byte. "ab" gives 2 and 2, so false; "中" under a double-byte code page gives 1 and 2, so
        /// true. Empty input returns false.
        /// </summary>
        public static bool CheckExistUnicode(string strInput)
        {
            int totalLength = strInput.Length;
            if (totalLength == 0) return false;
            int charLength = System.Text.Encoding.Default.GetBytes(strInput).Length;
            if (totalLength != charLength) return true;
            else return false;
        }
        private void 添加_Click(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Removes each selected row. With nothing selected, the list stays as it is.
        /// </summary>
        private void 删除_Click(object sender, EventArgs e)
        {
            if (fileListView.Items.Count > 0)
            {
                foreach (ListViewItem item in fileListView.SelectedItems)
                {
                    fileListView.Items.Remove(item);
                }
            }
        }

        private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // The output and error handlers run on reader threads, so each line is handed to the
            // UI thread, which shows it in converterOutputTextBox while it waits for the converter.
            Control.CheckForIllegalCrossThreadCalls = false;//禁用跨线程检查错误
            // The text is replaced rather than appended, so the box shows only the newest line.
            // The null Data that marks the end of a stream leaves it empty.
            BeginInvoke((MethodInvoker)delegate { converterOutputTextBox.Text = e.Data; });
        }
        /// <summary>
        /// Locks every control that could start a new action or change the list while a conversion
        /// runs. 开始转换 pumps messages with DoEvents, so without this lock a second click could start
        /// another run over the same temp files. allEnabled restores exactly this set.
        /// </summary>
        public void allDisabled()
        {
            添加.Enabled = false;
            删除.Enabled = false;
            清除列表.Enabled = false;
            上移.Enabled = false;
            下移.Enabled = false;
            开始转换.Enabled = false;
            收藏.Enabled = false;
            打开注册界面.Enabled = false;
            浏览.Enabled = false;
            fileListView.Enabled = false;

            添加ToolStripMenuItem.Enabled = false;
            删除ToolStripMenuItem.Enabled = false;
            清空ToolStripMenuItem.Enabled = false;
            上移ToolStripMenuItem.Enabled = false;
            下移ToolStripMenuItem.Enabled = false;

        }
        public void allEnabled()
        {
            添加.Enabled = true;
            删除.Enabled = true;
            清除列表.Enabled = true;
            收藏.Enabled = true;
            打开注册界面.Enabled = true;
            上移.Enabled = true;
            下移.Enabled = true;
            开始转换.Enabled = true;
            浏览.Enabled = true;
            fileListView.Enabled = true;

            添加ToolStripMenuItem.Enabled = true;
            删除ToolStripMenuItem.Enabled = true;
            清空ToolStripMenuItem.Enabled = true;
            上移ToolStripMenuItem.Enabled = true;
            下移ToolStripMenuItem.Enabled = true;

        }
        /// <summary>
        /// Runs ProcessFileName with sArg without a window, feeding both output streams line by
        /// line to Process_OutputDataReceived, and blocks until the tool exits. It is started on
        /// its own thread so this blocking wait stays off the UI thread.
        /// </summary>
        private void ShowDosEcho()
        {
            Process pro = new Process();
            pro.StartInfo.FileName = ProcessFileName;
            pro.StartInfo.Arguments = sArg;
            // Shell execute has to be off for stream redirection and CreateNoWindow to take
            // effect.
            pro.StartInfo.UseShellExecute = false;
            pro.StartInfo.RedirectStandardOutput = true;
            pro.EnableRaisingEvents = true;

            pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            pro.StartInfo.RedirectStandardError = true;

            pro.OutputDataReceived += new DataReceivedEventHandler(Process_OutputDataReceived);
            pro.ErrorDataReceived += new DataReceivedEventHandler(Process_OutputDataReceived);
            pro.StartInfo.CreateNoWindow = true;

            pro.Start();
            // Asynchronous reading can only begin after Start. Both streams are read so that
            // neither pipe fills up and stalls the tool.
            pro.BeginOutputReadLine();
            pro.BeginErrorReadLine();

            // The parameterless WaitForExit also waits for the asynchronous readers to reach the
            // end of their streams, so the last line is handled before the thread ends.
            pro.WaitForExit();
        }

        /// <summary>
        /// The pipeline runs in order: copy each source into tmp/pdf as index plus extension,
        /// convert it, then optionally chain-merge. Next, unregistered output gets the page from
        /// pages appended. Then pdftk resizes and watermarks, and finally copies go to the output
        /// folder without overwriting. Each stage reads the files the previous one wrote, so the
        /// order matters.
        /// </summary>
        private void 开始转换_Click(object sender, EventArgs e)
        {

            // An empty list returns before anything is disabled or created.
            if (fileListView.Items.Count < 1)
            {
                return;
            }
            allDisabled();
            skinProgressIndicator1.Visible = true;
            // tmpPath starts with a slash, so it resolves against the root of the current drive,
            // not the startup folder.
            System.IO.Directory.CreateDirectory(tmpPath + @"/pdf/");

            // i and t are shared by every stage. The merge stages rely on i keeping the value the
            // merge loop left behind.
            int i = 0;
            int t = 0;
            // The bar's maximum is the file count. Each later loop resets Value to its index, and
            // the end sets it to the maximum.
            progressBar1.Maximum = fileListView.Items.Count;

            //检测输出路径最后一位
            if (outputPathTextBox.Text.Substring(outputPathTextBox.Text.Length - 1, 1) == @"/")
            {
                // A trailing slash, as 浏览_Click stores it, is cut so names can be joined with "/":
                // "C:/PDF/" becomes "C:/PDF", which is then created. A path without a trailing
                // slash is not created here, only in the merge stage.
                outputPathTextBox.Text = outputPathTextBox.Text.Substring(0, outputPathTextBox.Text.Length - 1);
                System.IO.Directory.CreateDirectory(outputPathTextBox.Text);
            }


            // Each source is copied as its list index plus its stored uppercase extension, so
            // "C:/a/report.docx" at index 0 becomes "/tmp//pdf/0.DOCX". Naming by index keeps
            // later stages independent of source names and duplicates, and overwriting replaces
            // leftovers from an earlier run.
            for (i = 0; i < fileListView.Items.Count; i++)
            {
                //*百分比
                progressBar1.Value = i;
                // t is the percentage done: with 4 files and i = 2 it is 100*2/4 = 50. The status
                // shows "( 2 / 4)" because i counts files already converted.
                t = 100 * i / progressBar1.Maximum;

                statusLabel.Text = LanguageStrings[22] + @" ( " + i + " / " + progressBar1.Maximum + ")";

                //复制原文件到临时文件夹
                System.IO.File.Copy(fileListView.Items[i].Text, tmpPath + @"/pdf/" + i + fileListView.Items[i].SubItems[1].Text, true);
                //*转换为pdf
                ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/wkhtmltopdf1.exe";
                // The converter is expected to write the PDF that later steps read as
                // "<index>.pdf" in tmp/pdf. Every later stage depends on that name.
                sArg = @"--encoding utf-8 -q -O Landscape " + tmpPath + @" " + tmpPath + @"/pdf/" + i + fileListView.Items[i].SubItems[1].Text + @" ";

                // The tool runs on a worker thread while this loop calls DoEvents, so the window
                // keeps painting and showing output lines until the tool exits. The next file
                // starts only after that.
                System.Threading.Thread pTask = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                pTask.Start();
                //kill OR wait
                while (pTask.IsAlive)
                {
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                }
                Application.DoEvents();
            }


            //合并到一个PDF
            if (mergeCheckBox.Checked == true)
            {
                // Merging needs at least two files. A single file with the box checked takes the
                // per-file paths below, which test the same condition.
                if (fileListView.Items.Count > 1)
                {
                    //以第一个文件为起点，逐个把后面的文件合并过去
                    // The chain starts with static0.pdf as a copy of 0.pdf. Each step then
                    // writes static(i+1) = static(i) + (i+1).pdf. With 3 files it makes
                    // static1 from static0 and 1, then static2 from static1 and 2.
                    System.IO.File.Copy(tmpPath + @"/pdf/0.pdf", tmpPath + @"/pdf/static0.pdf", true);
                    // The loop ends with i = Count-1, the index of the last static file, which the
                    // later stages read as static + i.
                    for (i = 0; i < fileListView.Items.Count - 1; i++)
                    {
                        //*百分比
                        progressBar1.Value = i;
                        if (fileListView.Items.Count - 1 > 0)
                        {
                            // With 3 files the merge steps report 0% and then 50%.
                            t = 100 * i / (fileListView.Items.Count - 1);
                        }
                        statusLabel.Text = LanguageStrings[23] + "( " + t + "% )";

                        ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/pdftk.exe";
                        // Two inputs followed by "cat output" concatenate them, in that order,
                        // into the next static file.
                        sArg = @" " + tmpPath + @"/pdf/static" + i + @".pdf " + tmpPath + @"/pdf/" + (i + 1) + @".pdf cat output " + tmpPath + @"/pdf/static" + (i + 1) + @".pdf ";

                        System.Threading.Thread pTask1 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                        pTask1.Start();
                        //kill OR wait
                        while (pTask1.IsAlive)
                        {
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                        }


                    }
                    // The output folder is created for the merged result if it does not exist yet.
                    if (!Directory.Exists(outputPathTextBox.Text))
                    {
                        System.IO.Directory.CreateDirectory(outputPathTextBox.Text);
                    }

                }

            }


            //没注册
            if (!zhuce)
            {
                //添加一个页码，再合并到每个输出文件的末尾
                System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + @"/pages/l5eaMbaUeWMaUA1mKpq.pdf", tmpPath + @"/outputFile.pdf", true);

                //多个文件
                if (mergeCheckBox.Checked == true && fileListView.Items.Count > 1)
                {
                    // The extra page was just copied from the startup pages folder to
                    // outputFile.pdf in tmp. Here it is appended after the last merged file,
                    // static + i, and the result is copied on to _outputFile.pdf, the name the
                    // final stage reads.
                    statusLabel.Text = @"正在处理( " + t + "% )";


                    string mergeArg = @" " + tmpPath + @"/pdf/static" + i + @".pdf "
                    + tmpPath + @"/outputFile.pdf cat output "
                    + tmpPath + @"_tmpOut.pdf" + @" ";

                    ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/pdftk.exe";
                    sArg = mergeArg;

                    System.Threading.Thread pTask2 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                    pTask2.Start();
                    //kill OR wait
                    while (pTask2.IsAlive)
                    {
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                    }
                    System.IO.File.Copy(tmpPath + @"_tmpOut.pdf", tmpPath + @"_outputFile.pdf", true);

                }


                //多个单个文件
                else
                {

                    // Each converted file gets the extra page appended as i_tmp.pdf and is then
                    // copied to i_tmpOut.pdf, the per-file name the final stage reads in both
                    // registered and unregistered runs.
                    for (i = 0; i < fileListView.Items.Count; i++)
                    {
                        //*百分比
                        progressBar1.Value = i;
                        if (fileListView.Items.Count - 1 > 0)
                        {
                            t = 100 * i / (fileListView.Items.Count - 1);
                        }
                        statusLabel.Text = @"正在处理( " + t + "% )";


                        string pageArg = @" " + tmpPath + @"/pdf/" + i + @".pdf "
                        + tmpPath + @"/outputFile.pdf cat output "
                        + tmpPath + @"/pdf/" + i + @"_tmp.pdf" + @" ";

                        ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/pdftk.exe";
                        sArg = pageArg;

                        System.Threading.Thread pTask3 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                        pTask3.Start();
                        //kill OR wait
                        while (pTask3.IsAlive)
                        {
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                        }


                        System.IO.File.Copy(tmpPath + @"/pdf/" + i + @"_tmp.pdf", tmpPath + @"/pdf/" + i + @"_tmpOut.pdf", true);
                        Application.DoEvents();


                    }

                }

            }
            //注册
            else
            {
                //多个文件
                if (mergeCheckBox.Checked == true && fileListView.Items.Count > 1)
                {


                    // Registered merged output gets no extra page: the last static file goes
                    // straight to _outputFile.pdf.
                    System.IO.File.Copy(tmpPath + @"/pdf/static" + i + @".pdf", tmpPath + @"_outputFile.pdf", true);

                }
                else
                {
                    for (i = 0; i < fileListView.Items.Count; i++)
                    {
                        //*百分比
                        progressBar1.Value = i;
                        if (fileListView.Items.Count - 1 > 0)
                        {
                            t = 100 * i / (fileListView.Items.Count - 1);
                        }
                        statusLabel.Text = @"正在处理( " + t + "% )";

                        // Registered per-file output is copied unchanged to i_tmpOut.pdf, so the
                        // final stage reads the same names as in the unregistered case.
                        System.IO.File.Copy(tmpPath + @"/pdf/" + i + @".pdf", tmpPath + @"/pdf/" + i + @"_tmpOut.pdf", true);

                        Application.DoEvents();

                    }
                }
            }


            //自动宽度或自动高度，并添加水印
            if (自动高度.Checked || 自动宽度.Checked)
            {
                //多个文件
                if (mergeCheckBox.Checked == true && fileListView.Items.Count > 1)
                {
                    // This resizing stage, and with it the watermark, runs only when at least one
                    // auto-size box is checked. Otherwise the else branch copies the files out
                    // unchanged.
                    statusLabel.Text = LanguageStrings[23] + "( " + t + "% )";

                    // Any quotes in the text are removed and the whole text is wrapped in one pair
                    // of quotes, so it stays a single argument.
                    string watermark = "\"" + 动态水印.Text.Replace("\"", "") + "\"";
                    string reParam = @" " + tmpPath + @"_outputFile.pdf output " + tmpPath + @"_sizedOut.pdf watermark " + watermark + @" ";
                    // Placeholder text means nothing was typed, so the watermark argument is left
                    // out.
                    if (动态水印.Text == LanguageStrings[46])
                    {
                        reParam = @" " + tmpPath + @"_outputFile.pdf output " + tmpPath + @"_sizedOut.pdf";
                    }
                    else
                    {
                        reParam = @" " + tmpPath + @"_outputFile.pdf output " + tmpPath + @"_sizedOut.pdf watermark " + watermark + @" ";
                    }
                    // A side that is not automatic gets a fixed size. This stage needs at least
                    // one box checked, so at most one of the two sizes is added: with auto width
                    // checked and auto height not, the line ends in " paperh 600 ".
                    if (!自动高度.Checked)
                    {
                        reParam += @" paperh 600";
                    }
                    if (!自动宽度.Checked)
                    {
                        reParam += @" paperw 800";
                    }
                    reParam += @" ";

                    ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/pdftk.exe";
                    sArg = reParam;


                    System.Threading.Thread pTask5 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                    pTask5.Start();
                    //kill OR wait
                    while (pTask5.IsAlive)
                    {
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                    }

                    // i still holds Count-1 from the merge loop, so the default name is the last
                    // file's base name plus _合并. Under US it is the first file's base name plus
                    // _Combined, for example report_Combined.pdf.
                    string name = Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "_" + "合并";
                    if (curLan == "US")//American
                    {
                        name = Path.GetFileNameWithoutExtension(fileListView.Items[0].Text) + "_" + "Combined";
                    }

                    // An existing file is never overwritten. The counter starts at 1 and rises
                    // until a name is free, so with report.pdf and report(1).pdf present, the copy
                    // goes to report(2).pdf.
                    if (!System.IO.File.Exists(outputPathTextBox.Text + @"/" + name + ".pdf"))
                    {
                        System.IO.File.Copy(tmpPath + @"_sizedOut.pdf", outputPathTextBox.Text + @"/" + name + ".pdf", true);
                    }
                    else
                    {
                        int ia = 1;
                        while (System.IO.File.Exists(outputPathTextBox.Text + @"/" + name + "(" + ia + ").pdf"))
                        {
                            ia++;
                            Application.DoEvents();
                        }
                        System.IO.File.Copy(tmpPath + @"_sizedOut.pdf", outputPathTextBox.Text + @"/" + name + "(" + ia + ").pdf", true);

                    }

                }
                //多个单个文件
                else
                {

                    // Per-file resizing reads i_tmpOut.pdf, writes i_sized.pdf, then copies it out
                    // under the source's base name.
                    for (i = 0; i < fileListView.Items.Count; i++)
                    {
                        //*百分比
                        progressBar1.Value = i;
                        if (fileListView.Items.Count - 1 > 0)
                        {
                            t = 100 * i / (fileListView.Items.Count - 1);
                        }
                        statusLabel.Text = LanguageStrings[23] + "( " + t + "% )";


                        string watermark = "\"" + 动态水印.Text.Replace("\"", "") + "\"";
                        string reParam = @" " + tmpPath + @"/pdf/" + i + @"_tmpOut.pdf output " + tmpPath + @"/pdf/" + i + @"_sized.pdf watermark " + watermark + @" ";
                        if (动态水印.Text == LanguageStrings[46])
                        {
                            reParam = @" " + tmpPath + @"/pdf/" + i + @"_tmpOut.pdf output " + tmpPath + @"/pdf/" + i + @"_sized.pdf";
                        }
                        else
                        {
                            reParam = @" " + tmpPath + @"/pdf/" + i + @"_tmpOut.pdf output " + tmpPath + @"/pdf/" + i + @"_sized.pdf watermark " + watermark + @" ";
                        }
                        if (!自动高度.Checked)
                        {
                            reParam += @" paperh 600";
                        }
                        if (!自动宽度.Checked)
                        {
                            reParam += @" paperw 800";
                        }
                        reParam += @" ";

                        ProcessFileName = System.Windows.Forms.Application.StartupPath + @"/pdftk.exe";
                        sArg = reParam;


                        System.Threading.Thread pTask6 = new System.Threading.Thread(new System.Threading.ThreadStart(ShowDosEcho));
                        pTask6.Start();
                        //kill OR wait
                        while (pTask6.IsAlive)
                        {
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                            Application.DoEvents();
                        }


                        // The output name is the source's base name, so C:/docs/report.docx
                        // becomes report.pdf. A second source called report in the same batch then
                        // goes to report(1).pdf through the counter below.
                        if (!System.IO.File.Exists(outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + ".pdf"))
                        {
                            System.IO.File.Copy(tmpPath + @"/pdf/" + i + @"_sized.pdf", outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + ".pdf", true);
                        }
                        else
                        {
                            int ia = 1;
                            while (System.IO.File.Exists(outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "(" + ia + ").pdf"))
                            {
                                ia++;
                                Application.DoEvents();
                            }
                            System.IO.File.Copy(tmpPath + @"/pdf/" + i + @"_sized.pdf", outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "(" + ia + ").pdf", true);

                        }
                    }
                }

            }
            else
            {
                //多个文件
                if (mergeCheckBox.Checked == true && fileListView.Items.Count > 1)
                {

                    // Same naming and counter rule as in the resizing branch, but this copies the
                    // unresized _outputFile.pdf.
                    string name = Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "_" + "合并";
                    if (curLan == "US")//American
                    {
                        name = Path.GetFileNameWithoutExtension(fileListView.Items[0].Text) + "_" + "Combined";
                    }

                    if (!System.IO.File.Exists(outputPathTextBox.Text + @"/" + name + ".pdf"))
                    {
                        System.IO.File.Copy(tmpPath + @"_outputFile.pdf", outputPathTextBox.Text + @"/" + name + ".pdf", true);
                    }
                    else
                    {
                        int ia = 1;
                        while (System.IO.File.Exists(outputPathTextBox.Text + @"/" + name + "(" + ia + ").pdf"))
                        {
                            ia++;
                            Application.DoEvents();
                        }
                        System.IO.File.Copy(tmpPath + @"_outputFile.pdf", outputPathTextBox.Text + @"/" + name + "(" + ia + ").pdf", true);

                    }

                }
                else
                {
                    // Without resizing, each i_tmpOut.pdf is copied out under its source's base
                    // name, with the same counter rule for existing files.
                    for (i = 0; i < fileListView.Items.Count; i++)
                    {
                        //*百分比
                        progressBar1.Value = i;
                        if (fileListView.Items.Count - 1 > 0)
                        {
                            t = 100 * i / (fileListView.Items.Count - 1);
                        }
                        statusLabel.Text = LanguageStrings[23] + "( " + t + "% )";




                        if (!System.IO.File.Exists(outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + ".pdf"))
                        {
                            System.IO.File.Copy(tmpPath + @"/pdf/" + i + @"_tmpOut.pdf", outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + ".pdf", true);
                        }
                        else
                        {
                            int ia = 1;
                            while (System.IO.File.Exists(outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "(" + ia + ").pdf"))
                            {
                                ia++;
                                Application.DoEvents();
                            }
                            System.IO.File.Copy(tmpPath + @"/pdf/" + i + @"_tmpOut.pdf", outputPathTextBox.Text + @"/" + Path.GetFileNameWithoutExtension(fileListView.Items[i].Text) + "(" + ia + ").pdf", true);

                        }
                        Application.DoEvents();
                    }
                }

            }

            // The run ends with the bar at its maximum, the finished text LanguageStrings[28], and
            // the controls unlocked.
            progressBar1.Value = progressBar1.Maximum;
            statusLabel.Text = LanguageStrings[28];

            allEnabled();

            try
            {
                // Opening the folder through the shell shows the results; if that fails, for
                // example because the folder is missing, the error is ignored.
                System.Diagnostics.Process.Start(outputPathTextBox.Text);
            }
            catch
            {
            }
            skinProgressIndicator1.Visible = false;

            // Unregistered runs end with a prompt; OK opens the registration form modally and
            // disposes it after it closes.
            if (zhuce == false)
            {
                if (MessageBox.Show(LanguageStrings[42], LanguageStrings[34], MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    frmReg frm = new frmReg();
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void 清除列表_Click(object sender, EventArgs e)
        {
            try
            {
                fileListView.Items.Clear();
            }
            catch { }
        }

        private void fileListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void fileListView_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the preview image and the picture box on closing. A null image makes the first
        /// call throw, which the catch absorbs.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Dispose();

            }
            catch { }
        }

        /// <summary>
        /// Lets the user pick the output folder, shows it with a trailing slash, and saves it to
        /// PDF/path.ini in application data, where Form1_Load reads it back.
        /// </summary>
        private void 浏览_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog path = new FolderBrowserDialog();
                if (path.ShowDialog() == DialogResult.OK)
                {
                    // Stores the path with a trailing slash, which the conversion trims before use.
                    if (path.SelectedPath.LastIndexOf(@"/") == path.SelectedPath.Length - 1)
                    {
                        outputPathTextBox.Text = path.SelectedPath;
                    }
                    else
                    {
                        outputPathTextBox.Text = path.SelectedPath + @"/";
                    }
                    //保存路径
                    try
                    {
                        // The PDF folder under the application data folder is created first, so
                        // the path is kept for the next start.
                        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/PDF");
                        StreamWriter contentFile5 = new StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/PDF/path.ini");
                        contentFile5.WriteLine(outputPathTextBox.Text);
                        contentFile5.Close();
                    }
                    catch
                    {
                    }


                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Renders one page of curFile at the next size up and shows it. The page number is the
        /// focused row plus one, so with no focused row IndexOf returns -1 and the page is 0. res
        /// climbs by 50 from 72 to at most 472, because the guard stops it once it exceeds 470.
        /// </summary>
        public void ZoomIn()
        {
            try
            {
                if (res > 470)
                {
                    return;
                }
                res = res + 50;

                int index = fileListView.Items.IndexOf(fileListView.FocusedItem);
                index = index + 1;

                string pngfilename = "preview.png";

                string fileStTmp = tmpPath + @"/" + pngfilename;
                // The index is padded to three digits and followed by res and then the index
                // again: page 3 at res 122 gives "/tmp//preview.png.003" + "122" + "3.png". Each
                // page and size therefore gets its own file, which also serves as a cache.
                if (index < 10)
                {
                    fileStTmp = fileStTmp + @".00";
                }
                else if (index < 100)
                {
                    fileStTmp = fileStTmp + @".0";
                }
                else if (index < 1000)
                {
                    fileStTmp = fileStTmp + @".";
                }
                fileStTmp = fileStTmp + index + res;
                fileStTmp = fileStTmp + index + @".png";

                // The tool runs only when no cached image exists. Its failures are ignored, and
                // the wait below handles a missing file.
                if (!File.Exists(fileStTmp))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"/excute/pdftopng.exe";
                    p.StartInfo.Arguments = @"-scale-to " + res + @" -f " + index + @" -l " + index + @"  -r 96 " + fileStTmp + @"   " + curFile + @" ";

                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    try
                    {
                        p.Start();//启动进程
                        p.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }
                }

                int i = 0;
                // Polls every 100 ms and gives up after 101 tries, about 10 seconds. If the file
                // never appears, FromFile throws and the outer catch keeps the old image.
                while (!File.Exists(fileStTmp))
                {
                    System.Threading.Thread.Sleep(100);
                    i++;
                    if (i > 100)
                    {
                        break;
                    }
                }
                previewPageLabel.Text = LanguageStrings[24] + " PAGE: " + index;
                // The new image is assigned before the old one is disposed, so the box never holds
                // a disposed image.
                Image shown = pictureBox1.Image;
                pictureBox1.Image = Image.FromFile(fileStTmp);
                shown.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// Works like ZoomIn one step down: res falls by 50 and stops at 72, because 72 is below
        /// 80, so from 122 it goes to 72. Naming, caching and waiting are the same.
        /// </summary>
        public void ZoomOut()
        {
            try
            {
                if (res < 80)
                {
                    return;
                }
                res = res - 50;

                int index = fileListView.Items.IndexOf(fileListView.FocusedItem);
                index = index + 1;

                string pngfilename = "preview.png";

                string fileStTmp = tmpPath + @"/" + pngfilename;
                if (index < 10)
                {
                    fileStTmp = fileStTmp + @".00";
                }
                else if (index < 100)
                {
                    fileStTmp = fileStTmp + @".0";
                }
                else if (index < 1000)
                {
                    fileStTmp = fileStTmp + @".";
                }
                fileStTmp = fileStTmp + index + res;
                fileStTmp = fileStTmp + index + @".png";

                if (!File.Exists(fileStTmp))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + @"/excute/pdftopng.exe";
                    p.StartInfo.Arguments = @"-scale-to " + res + @" -f " + index + @" -l " + index + @"  -r 96 " + fileStTmp + @"   " + curFile + @" ";

                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.RedirectStandardError = true;
                    p.StartInfo.CreateNoWindow = true;
                    try
                    {
                        p.Start();//启动进程
                        p.WaitForExit();

                    }
                    catch (Exception)
                    {
                    }
                }

                int i = 0;
                while (!File.Exists(fileStTmp))
                {
                    System.Threading.Thread.Sleep(100);
                    i++;
                    if (i > 100)
                    {
                        break;
                    }
                }
                previewPageLabel.Text = LanguageStrings[24] + " PAGE: " + index;
                Image shown = pictureBox1.Image;
                pictureBox1.Image = Image.FromFile(fileStTmp);
                shown.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Hides the drop hint, lets the user pick several files, and appends each as a row of path
        /// plus uppercase extension. The dialog filter accepts more extensions than a drop does.
        /// Duplicates are not checked, and cancelling leaves the list unchanged.
        /// </summary>
        public void Open()
        {
            //隐藏欢迎页面
            拖放提示.Visible = false;
            try
            {
                OpenFileDialog filedialog = new OpenFileDialog();

                filedialog.Filter = LanguageStrings[25] + "|*.doc;*.docx;*.html;*.htm;*.htmls;*.xlsx;*.xlsm;*.xlsb;*.xls;*.rtf;*.mht;*.mhtml";
                filedialog.Multiselect = true;
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    // i tracks the index of the row just added, starting after the existing rows,
                    // so the extension subitem lands on the new row.
                    int i = fileListView.Items.Count;
                    for (int j = 0; j < filedialog.FileNames.Length; j++)
                    {
                        fileListView.Items.Add(filedialog.FileNames[j]);
                        fileListView.Items[i].SubItems.Add(Path.GetExtension(filedialog.FileNames[j]).ToUpper());
                        i++;

                    }

                }
            }
            catch { }
        }
        #region ItemUp
        private void 下移_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count > 0)
            {
                if (fileListView.SelectedItems[fileListView.SelectedItems.Count - 1].Index < fileListView.Items.Count - 1)
                {
                    fileListView.BeginUpdate();
                    // For A B C D E with B and C selected, selectCount is 2. B at 1 is reinserted
                    // at 3, giving A C D B E; then C at 1 goes to 3, giving A D B C E. A
                    // contiguous block thus moves down by one.
                    int selectCount = fileListView.SelectedItems.Count;
                    foreach (ListViewItem item in fileListView.SelectedItems)
                    {
                        int selectItemIndex = fileListView.Items.IndexOf(item);
                        fileListView.Items.RemoveAt(selectItemIndex);
                        // Each selected item is reinserted selectCount places further on, counted
                        // from the index it had just before its removal (IndexOf: under Mono,
                        // Index is not brought up to date between BeginUpdate and EndUpdate).
                        fileListView.Items.Insert(selectItemIndex + selectCount, item);
                    }
                    fileListView.EndUpdate();
                }
            }
            fileListView.Focus();
        }

        /// <summary>
        /// Runs only when the first selected row is not row 0, and puts each selected row back one
        /// place higher. For A B C D with B and C selected, B moves to 0 giving B A C D, then C
        /// moves from 2 to 1 giving B C A D.
        /// </summary>
        private void 上移_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count > 0)
            {
                if (fileListView.SelectedItems[0].Index != 0)
                {
                    fileListView.BeginUpdate();
                    foreach (ListViewItem item in fileListView.SelectedItems)
                    {
                        int selectItemIndex = item.Index;
                        fileListView.Items.RemoveAt(selectItemIndex);
                        fileListView.Items.Insert(selectItemIndex - 1, item);
                    }
                    fileListView.EndUpdate();
                }
            }
            fileListView.Focus();
        }
        #endregion

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Delete in a text box (output path, watermark) edits its text. The 删除 shortcut is
            // for the file list.
            if (keyData == Keys.Delete && FromHandle(msg.HWnd) is TextBox)
            {
                // Returning false lets the key go on to the text box as a normal keystroke.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same as 删除_Click; the Delete shortcut triggers it outside text boxes.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.Items.Count > 0)
            {
                foreach (ListViewItem item in fileListView.SelectedItems)
                {
                    fileListView.Items.Remove(item);
                }
            }
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                fileListView.Items.Clear();
            }
            catch { }
        }

        /// <summary>
        /// Same as 上移_Click, reached by the menu or Ctrl+Up.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count > 0)
            {
                if (fileListView.SelectedItems[0].Index != 0)
                {
                    fileListView.BeginUpdate();
                    foreach (ListViewItem item in fileListView.SelectedItems)
                    {
                        int selectItemIndex = item.Index;
                        fileListView.Items.RemoveAt(selectItemIndex);
                        fileListView.Items.Insert(selectItemIndex - 1, item);
                    }
                    fileListView.EndUpdate();
                }
            }
            fileListView.Focus();
        }

        /// <summary>
        /// Same as 下移_Click, reached by the menu or Ctrl+Down.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count > 0)
            {
                if (fileListView.SelectedItems[fileListView.SelectedItems.Count - 1].Index < fileListView.Items.Count - 1)
                {
                    fileListView.BeginUpdate();
                    int selectCount = fileListView.SelectedItems.Count;
                    foreach (ListViewItem item in fileListView.SelectedItems)
                    {
                        int selectItemIndex = fileListView.Items.IndexOf(item);
                        fileListView.Items.RemoveAt(selectItemIndex);
                        fileListView.Items.Insert(selectItemIndex + selectCount, item);
                    }
                    fileListView.EndUpdate();
                }
            }
            fileListView.Focus();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Overwrites filePath.ini in application data with the code, which Form1_Load reads back
        /// on the next start; write failures are ignored.
        /// </summary>
        public void saveLan(string lan)
        {
            try
            {
                StreamWriter contentFile5 = new StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/filePath.ini");
                contentFile5.WriteLine(lan);
                contentFile5.Close();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Each language item clears all marks, checks itself, then applies and saves its code. The
        /// code is also the Languages file name, so "CN" loads Languages/CN.ini.
        /// </summary>
        private void 中国ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            中国ToolStripMenuItem.Checked = true;
            updateLan("CN");
            saveLan("CN");

        }

        private void 印度ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            印度ToolStripMenuItem.Checked = true;
            updateLan("IN");
            saveLan("IN");
        }

        private void 美国ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            美国ToolStripMenuItem.Checked = true;
            updateLan("US");
            saveLan("US");
        }

        private void 英国ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            英国ToolStripMenuItem.Checked = true;
            updateLan("UK");
            saveLan("UK");
        }

        /// <summary>
        /// Opens a fixed web page through the shell, which hands it to the default browser;
        /// failures are ignored.
        /// </summary>
        private void 收藏_Click(object sender, EventArgs e)
        {

            string webUrl = "https://www.zenletia.com/product/127-mb-sang-tao-va-chinh-sua-hinh-anh-aperturejing-que.html";
            try
            {
                System.Diagnostics.Process.Start(webUrl);
            }
            catch
            {
            }
        }

        private void 收藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string webUrl = "https://www.zenletia.com/product/127-mb-sang-tao-va-chinh-sua-hinh-anh-aperturejing-que.html";
            try
            {
                System.Diagnostics.Process.Start(webUrl);
            }
            catch
            {
            }
        }

        private void 葡萄牙ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            葡萄牙ToolStripMenuItem.Checked = true;
            updateLan("PT");
            saveLan("PT");
        }

        /// <summary>
        /// Clears all 13 language marks, so exactly one is checked once the caller sets its own.
        /// </summary>
        public void allItemUncheck()
        {
            美国ToolStripMenuItem.Checked = false;
            英国ToolStripMenuItem.Checked = false;
            印度ToolStripMenuItem.Checked = false;
            中国ToolStripMenuItem.Checked = false;
            葡萄牙ToolStripMenuItem.Checked = false;
            巴西ToolStripMenuItem.Checked = false;
            韩国ToolStripMenuItem.Checked = false;
            日本ToolStripMenuItem.Checked = false;
            阿拉伯语ToolStripMenuItem.Checked = false;
            匈牙利ToolStripMenuItem.Checked = false;
            意大利ToolStripMenuItem.Checked = false;
            法国ToolStripMenuItem.Checked = false;
            德国ToolStripMenuItem.Checked = false;
        }

        private void 巴西ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            巴西ToolStripMenuItem.Checked = true;
            updateLan("BR");
            saveLan("BR");
        }

        private void 韩国ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            韩国ToolStripMenuItem.Checked = true;
            updateLan("KR");
            saveLan("KR");
        }

        /// <summary>
        /// Shows a fixed about text with the form as owner.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(this, "这个软件是小明花了好几天才做得，如果对您有用，请记得加🐧群点赞哦：000000000，有问题也可以加群反馈哦。", "关于小明");
        }

        private void 帮助说明_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(this, "如有问题，欢迎加群反馈。", "帮助");
        }

        private void 日本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            日本ToolStripMenuItem.Checked = true;
            updateLan("JP");
            saveLan("JP");
        }

        /// <summary>
        /// Shows the registration form modally and disposes it when it closes.
        /// </summary>
        private void 打开注册界面_Click(object sender, EventArgs e)
        {
            frmReg regForm = new frmReg();
            regForm.ShowDialog();
            regForm.Dispose();
        }

        private void 阿拉伯语ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            allItemUncheck();
            阿拉伯语ToolStripMenuItem.Checked = true;
            updateLan("AR");
            saveLan("AR");
        }

        private void 匈牙利ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            allItemUncheck();
            匈牙利ToolStripMenuItem.Checked = true;
            updateLan("HU");
            saveLan("HU");
        }

        private void 意大利ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            allItemUncheck();
            意大利ToolStripMenuItem.Checked = true;
            updateLan("IT");
            saveLan("IT");
        }

        private void 法国ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            allItemUncheck();
            法国ToolStripMenuItem.Checked = true;
            updateLan("FR");
            saveLan("FR");
        }

        private void 德国ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            allItemUncheck();
            德国ToolStripMenuItem.Checked = true;
            updateLan("GE");
            saveLan("GE");
        }

        private void 动态水印_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the box clears the placeholder and switches to black so typing starts in an
        /// empty box; text the user typed is kept.
        /// </summary>
        private void 动态水印_Click(object sender, EventArgs e)
        {
            if (动态水印.Text == LanguageStrings[46])
            {
                动态水印.Text = "";
                动态水印.ForeColor = Color.Black;
            }
        }

        private void 动态水印_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving an empty box restores the gray placeholder, which 开始转换 reads as no watermark.
        /// </summary>
        private void 动态水印_Leave(object sender, EventArgs e)
        {
            if (动态水印.Text == "")
            {
                动态水印.Text = LanguageStrings[46];
                动态水印.ForeColor = Color.Gray;
            }
            else
            {
                动态水印.ForeColor = Color.Black;
            }
        }

        private void 动态水印_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII letters, digits, backspace and '.' are accepted. This keeps the
            // watermark a plain command-line argument.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false; // 能输入
            }
            else
            {
                // Setting Handled to true drops the character before it reaches the box.
                e.Handled = true; //不能输入
            }
        }

        /// <summary>
        /// Keeps the outer size at least 827 by 613 and re-anchors controls to the right and bottom
        /// edges. At width 1000: 退出 at 926, list 973 wide, 开始转换 at 752, 浏览 at 662, path box 524
        /// wide, first column 868. At height 700: 开始转换 top 605, bar top 662, status 642, checkboxes
        /// 569, merge box 535, list height 375.
        /// </summary>
        private void skinForm1_Resize(object sender, EventArgs e)
        {
            if (this.Width < 827)
            {
                this.Width = 827;
            }
            if (this.Height < 613)
            {
                this.Height = 613;
            }



            退出.Left = this.Width - 74;

            fileListView.Width = this.Width - 27;
            动态水印.Width = this.Width - 15 - 动态水印.Left;

            开始转换.Left = this.Width - 248;
            开始转换.Top = this.Height - 95;
            progressBar1.Top = this.Height - 38;

            statusLabel.Top = progressBar1.Top - 20;
            outputPathLabel.Top = statusLabel.Top - 33;
            outputPathTextBox.Top = statusLabel.Top - 36;
            浏览.Top = 开始转换.Top;
            this.大小.Top = this.自动宽度.Top = this.自动高度.Top = statusLabel.Top - 73;
            this.动态水印.Top = statusLabel.Top - 75;
            this.mergeCheckBox.Top = statusLabel.Top - 107;

            this.fileListView.Height = mergeCheckBox.Top - 160;
            浏览.Left = (开始转换.Left - 90);
            outputPathTextBox.Width = 浏览.Left - 138;
            progressBar1.Width = 开始转换.Left - 29;
            skinProgressIndicator1.Top = progressBar1.Top - 28;
            skinProgressIndicator1.Left = progressBar1.Left + progressBar1.Width - skinProgressIndicator1.Width;
            fileListView.Columns[0].Width = fileListView.Width - 84 - 21;

        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Accepts only .DOC, .DOCX, .HTM, .XLS, .RTF and .MHT, compared after upper-casing; other
        /// dropped files, such as .html or .xlsx, are skipped silently. Accepted rows get the same
        /// path-and-extension layout as Open.
        /// </summary>
        private void fileListView_DragDrop(object sender, DragEventArgs e)
        {
            //拖入的文件
            string[] fileName = (string[])e.Data.GetData(DataFormats.FileDrop);
            //文件列表个数
            int i = fileListView.Items.Count;


            //过滤拖入文件，非法不接收
            for (int j = 0; j < fileName.Length; j++)
            {

                if (Path.GetExtension(fileName[j]).ToUpper() == ".DOC" || Path.GetExtension(fileName[j]).ToUpper() == ".DOCX"
                    || Path.GetExtension(fileName[j]).ToUpper() == ".HTM" || Path.GetExtension(fileName[j]).ToUpper() == ".XLS"
                    || Path.GetExtension(fileName[j]).ToUpper() == ".RTF" || Path.GetExtension(fileName[j]).ToUpper() == ".MHT"

                    )
                {
                    fileListView.Items.Add(fileName[j]);
                    fileListView.Items[i].SubItems.Add(Path.GetExtension(fileName[j]).ToUpper());
                    i++;
                }
            }
        }

        /// <summary>
        /// Any drag over the list hides the hint. Only file drops get the Copy effect; other data
        /// keeps the default no-drop effect, so DragDrop does not fire for it.
        /// </summary>
        private void fileListView_DragEnter(object sender, DragEventArgs e)
        {
            拖放提示.Visible = false;
            //检测是否有要拖入的文件
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;//浏览风格
        }
    }
}
