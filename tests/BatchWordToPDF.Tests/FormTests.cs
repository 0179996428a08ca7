using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class FormTests
{
    static string[] Rows(ListView list)
    {
        return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    static void AddRows(ListView list, params string[] names)
    {
        foreach (string name in names)
        {
            list.Items.Add(name).SubItems.Add(Path.GetExtension(name).ToUpper());
        }
    }

    [Fact]
    public void StartShowsChineseStringsUnregisteredTitleAndSavedOutputFolder()
    {
        string appData = Harness.NewAppData();
        Directory.CreateDirectory(Path.Combine(appData, "PDF"));
        // The first line of PDF/path.ini under app data is the saved output folder.
        File.WriteAllText(Path.Combine(appData, "PDF", "path.ini"), "/srv/pdf-out/\n");
        Harness.WithForm(form =>
        {
            Assert.Equal("批量Word文件转PDF By ZenleTia.com [未注册 Unregistered]", form.Text);
            Assert.Equal("文件", Harness.Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").Text);
            Assert.Equal("开始转换", Harness.Get<Button>(form, "开始转换").Text);
            Assert.Equal("合并为一个PDF文件", Harness.Get<CheckBox>(form, "mergeCheckBox").Text);
            Assert.Equal("选择输出文件夹", Form1.toolTip1.GetToolTip(Harness.Get<Button>(form, "浏览")));
            Assert.True(Harness.Get<Button>(form, "打开注册界面").Visible);
            Assert.NotNull(Harness.Get<PictureBox>(form, "pictureBox1").Image);
            Assert.Equal("/srv/pdf-out/", Harness.Get<TextBox>(form, "outputPathTextBox").Text);
        });
    }

    [Fact]
    public void TheChosenOutputFolderIsRememberedForTheNextStart()
    {
        Harness.NewAppData();
        string chosen = Harness.NewFolder();
        Harness.WithForm(form =>
        {
            Harness.Answering(() => Harness.Get<Button>(form, "浏览").PerformClick(), dialog =>
            {
                ((FolderBrowserDialog)Harness.Get<CommonDialog>(dialog, "owner")).SelectedPath = chosen;
                dialog.DialogResult = DialogResult.OK;
                return false;
            });
            // The folder comes back with "/" appended.
            Assert.Equal(chosen + "/", Harness.Get<TextBox>(form, "outputPathTextBox").Text);
        });
        // A fresh form shows the same folder, so the choice was written to disk.
        Harness.WithForm(form => Assert.Equal(chosen + "/", Harness.Get<TextBox>(form, "outputPathTextBox").Text));
    }

    [Fact]
    public void ResizeKeepsTheMinimumSizeAndLaysTheBottomRowOut()
    {
        Harness.NewAppData();
        Harness.WithForm(form =>
        {
            form.Size = new Size(500, 400);
            // The form will not shrink below 827 x 613.
            Assert.Equal(new Size(827, 613), form.Size);
            form.Size = new Size(1000, 700);
            // The bottom row sits 95 above the form's bottom edge, and the list is 27 narrower
            // than the form.
            Assert.Equal(700 - 95, Harness.Get<Button>(form, "开始转换").Top);
            Assert.Equal(1000 - 27, Harness.Get<ListView>(form, "fileListView").Width);
        });
    }

    [Fact]
    public void DropKeepsOnlyTheAcceptedExtensionsAndHidesTheHint()
    {
        Harness.NewAppData();
        Harness.WithForm(form =>
        {
            ListView list = Harness.Get<ListView>(form, "fileListView");
            string[] files = { "/d/a.doc", "/d/b.DOCX", "/d/c.htm", "/d/d.html", "/d/e.xls", "/d/f.xlsx", "/d/g.rtf", "/d/h.mht", "/d/i.txt" };
            // The same args carry the file list through both DragEnter and DragDrop.
            DragEventArgs drag = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            Harness.Raise(list, "OnDragEnter", drag);
            Harness.Raise(list, "OnDragDrop", drag);
            Assert.False(Harness.Get<Label>(form, "拖放提示").Visible);
            // The extension match ignores case. ".html", ".xlsx" and ".txt" are refused even
            // though ".htm" and ".xls" pass.
            Assert.Equal(new[] { "/d/a.doc", "/d/b.DOCX", "/d/c.htm", "/d/e.xls", "/d/g.rtf", "/d/h.mht" }, Rows(list));
            // The extension column holds the extension upper-cased.
            Assert.Equal(".DOCX", list.Items[1].SubItems[1].Text);
        });
    }

    [Fact]
    public void DeleteRemovesTheSelectedRowsAndClearEmptiesTheList()
    {
        Harness.NewAppData();
        Harness.WithForm(form =>
        {
            ListView list = Harness.Get<ListView>(form, "fileListView");
            AddRows(list, "a.doc", "b.doc", "c.doc", "d.doc");
            list.Items[1].Selected = true;
            list.Items[3].Selected = true;
            // Every selected row is removed, not just the focused one.
            Harness.Get<Button>(form, "删除").PerformClick();
            Assert.Equal(new[] { "a.doc", "c.doc" }, Rows(list));
            // The Delete key in a text box edits the text and leaves the selected rows.
            list.Items[0].Selected = true;
            TextBox path = Harness.Get<TextBox>(form, "outputPathTextBox");
            path.Focus();
            path.Select(0, 0);
            Harness.PressKey(path, Keys.Delete);
            Assert.Equal(new[] { "a.doc", "c.doc" }, Rows(list));
            // Delete at the caret removes only the first character of the default output path.
            Assert.Equal(":/PDF/", path.Text);
            // Delete with the list focused removes the selected rows, like the button.
            Harness.PressKey(list, Keys.Delete);
            Assert.Equal(new[] { "c.doc" }, Rows(list));
            Harness.Get<ToolStripMenuItem>(form, "清空ToolStripMenuItem").PerformClick();
            Assert.Empty(Rows(list));
        });
    }

    [Fact]
    public void MovingATwoRowSelectionDownThenUpKeepsItTogether()
    {
        Harness.NewAppData();
        Harness.WithForm(form =>
        {
            ListView list = Harness.Get<ListView>(form, "fileListView");
            AddRows(list, "a.doc", "b.doc", "c.doc", "d.doc");
            list.Items[1].Selected = true;
            list.Items[2].Selected = true;
            Harness.Get<Button>(form, "下移").PerformClick();
            // The two selected rows move as one block past "d.doc".
            Assert.Equal(new[] { "a.doc", "d.doc", "b.doc", "c.doc" }, Rows(list));
            Harness.Get<Button>(form, "下移").PerformClick();
            // A block already at the bottom stays put.
            Assert.Equal(new[] { "a.doc", "d.doc", "b.doc", "c.doc" }, Rows(list));
            // The menu item and the button each move the block up one row: a,d,b,c → a,b,c,d →
            // b,c,a,d.
            Harness.Get<ToolStripMenuItem>(form, "上移ToolStripMenuItem").PerformClick();
            Harness.Get<Button>(form, "上移").PerformClick();
            Assert.Equal(new[] { "b.doc", "c.doc", "a.doc", "d.doc" }, Rows(list));
            // A block already at the top stays put.
            Harness.Get<Button>(form, "上移").PerformClick();
            Assert.Equal(new[] { "b.doc", "c.doc", "a.doc", "d.doc" }, Rows(list));
        });
    }

    [Fact]
    public void WatermarkBoxPlaceholderAndKeyFilter()
    {
        Harness.NewAppData();
        Harness.WithForm(form =>
        {
            TextBox box = Harness.Get<TextBox>(form, "动态水印");
            Assert.Equal("水印", box.Text);
            // A gray "水印" is the placeholder. Clicking clears it, and leaving an empty box
            // restores it.
            Assert.Equal(Color.Gray, box.ForeColor);
            Harness.Raise(box, "OnClick", EventArgs.Empty);
            Assert.Equal("", box.Text);
            Harness.Raise(box, "OnLeave", EventArgs.Empty);
            Assert.Equal("水印", box.Text);
            Assert.Equal(Color.Gray, box.ForeColor);
            // Letters, digits, period and backspace pass through. Space, hyphen, quote and
            // non-ASCII characters are swallowed.
            foreach (char allowed in "aZ7.\b")
            {
                KeyPressEventArgs key = new KeyPressEventArgs(allowed);
                Harness.Raise(box, "OnKeyPress", key);
                Assert.False(key.Handled);
            }
            foreach (char refused in " -\"水")
            {
                KeyPressEventArgs key = new KeyPressEventArgs(refused);
                Harness.Raise(box, "OnKeyPress", key);
                Assert.True(key.Handled);
            }
        });
    }

    [Fact]
    public void RegistrationDialogAnswersABlankCodeAndRefusesACodeWithoutWritingRegIni()
    {
        string appData = Harness.NewAppData();
        Harness.WithForm(form =>
        {
            frmReg shown = null;
            var seen = Harness.Answering(() =>
            {
                Harness.Get<Button>(form, "打开注册界面").PerformClick();
                // Released once closed, before the harness disposes what it saw.
                Assert.True(shown.IsDisposed);
            }, dialog =>
            {
                frmReg reg = dialog as frmReg;
                if (reg == null)
                {
                    return true;
                }
                shown = reg;
                reg.BeginInvoke((MethodInvoker)delegate
                {
                    TextBox code = Harness.Get<TextBox>(reg, "注册码");
                    Button register = Harness.Get<Button>(reg, "注册");
                    // A blank code gets a "提示" prompt. A code that does not verify gets "注册失败".
                    code.Text = "  ";
                    register.PerformClick();
                    code.Text = "ABCD-1234-EFGH";
                    register.PerformClick();
                    reg.Close();
                });
                return false;
            });
            Assert.Equal(new[] { "注册", "提示", "注册失败" }, seen);
        });
        // A failed code writes no reg.ini, so the next start is still unregistered.
        Assert.False(File.Exists(Path.Combine(appData, "reg.ini")));
        Harness.WithForm(form => Assert.EndsWith("[未注册 Unregistered]", form.Text));
    }
}
