using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

public class LanguageTests
{
    static string[] Strings(string code)
    {
        // A language file holds one string per line, and the line number is its index.
        return File.ReadAllLines(Path.Combine(Application.StartupPath, "Languages", code + ".ini"));
    }

    [Fact]
    public void ALanguageItemShowsItsStringsAndIsSavedForTheNextStart()
    {
        string appData = Harness.NewAppData();
        Harness.WithForm(form =>
        {
            Harness.Get<ToolStripMenuItem>(form, "美国ToolStripMenuItem").PerformClick();
            // The US strings replace the Chinese ones at once, including the window title.
            Assert.Equal("Batch File To PDF By ZenleTia.com [未注册 Unregistered]", form.Text);
            Assert.Equal("Start converting", Harness.Get<Button>(form, "开始转换").Text);
            Assert.True(Harness.Get<ToolStripMenuItem>(form, "美国ToolStripMenuItem").Checked);
            Assert.False(Harness.Get<ToolStripMenuItem>(form, "中国ToolStripMenuItem").Checked);
        });
        // The chosen code becomes the first line of filePath.ini, which the next start reads.
        Assert.Equal("US", File.ReadAllLines(Path.Combine(appData, "filePath.ini"))[0]);
        Harness.WithForm(form =>
        {
            Assert.Equal("File", Harness.Get<ToolStripMenuItem>(form, "文件ToolStripMenuItem").Text);
            Assert.Equal("Watermark", Harness.Get<TextBox>(form, "动态水印").Text);
        });
    }

    [Fact]
    public void ACodeWithNoFileKeepsTheStringsThatWereShown()
    {
        string appData = Harness.NewAppData();
        // "XX" has no language file, so the Chinese strings stay.
        File.WriteAllText(Path.Combine(appData, "filePath.ini"), "XX\n");
        Harness.WithForm(form =>
        {
            Assert.Equal("开始转换", Harness.Get<Button>(form, "开始转换").Text);
            Assert.Equal("批量Word文件转PDF By ZenleTia.com [未注册 Unregistered]", form.Text);
        });
    }

    [Fact]
    public void EachOfTheThirteenCodesStartsTheWindowWithEveryCaptionFilled()
    {
        string[] codes = { "CN", "US", "UK", "IN", "PT", "BR", "JP", "KR", "AR", "HU", "IT", "FR", "GE" };
        string[] captions = { "文件ToolStripMenuItem", "添加ToolStripMenuItem", "退出ToolStripMenuItem", "编辑ToolStripMenuItem",
            "删除ToolStripMenuItem", "清空ToolStripMenuItem", "排序ToolStripMenuItem", "上移ToolStripMenuItem", "下移ToolStripMenuItem",
            "帮助ToolStripMenuItem", "收藏ToolStripMenuItem", "关于ToolStripMenuItem" };
        foreach (string code in codes)
        {
            string[] strings = Strings(code);
            // Every file must have 47 lines, because the form reads indexes 0 to 46.
            Assert.Equal(47, strings.Length);
            string appData = Harness.NewAppData();
            File.WriteAllText(Path.Combine(appData, "filePath.ini"), code + "\n");
            Harness.WithForm(form =>
            {
                Assert.All(captions, name => Assert.NotEqual("", Harness.Get<ToolStripMenuItem>(form, name).Text));
                Assert.Equal(strings[20], Harness.Get<Button>(form, "开始转换").Text);
                // Index 46 is the watermark placeholder in that language.
                Assert.Equal(strings[46], Harness.Get<TextBox>(form, "动态水印").Text);
                Assert.Equal(strings[24], Harness.Get<CheckBox>(form, "mergeCheckBox").Text);
                Assert.Equal(strings[18], Harness.Get<Label>(form, "outputPathLabel").Text);
                // The German item shows its own name whatever language is active.
                Assert.Equal("Deutsch", Harness.Get<ToolStripMenuItem>(form, "德国ToolStripMenuItem").Text);
                Assert.All(new[] { strings[0], strings[20], strings[28], strings[42], strings[46] }, s => Assert.NotEqual("", s));
            });
        }
    }
}
