using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

/// <summary>Runs 开始转换 unregistered, through the converter stand-ins beside the exe.</summary>
public class ConvertTests
{
    /// <summary>
    /// Runs a command-line tool and returns its standard output.
    /// </summary>
    static string Poppler(string tool, string arguments)
    {
        ProcessStartInfo start = new ProcessStartInfo(tool, arguments);
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        using (Process process = Process.Start(start))
        {
            // Reading to the end before waiting keeps a full output pipe from stalling the child.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    static int Pages(string pdf)
    {
        // int.Parse throws when no "Pages:" line matched, since the group is then empty.
        return int.Parse(Regex.Match(Poppler("pdfinfo", pdf), @"Pages:\s+(\d+)").Groups[1].Value);
    }

    static string Text(string pdf)
    {
        // An output name of "-" sends the text to standard output.
        return Poppler("pdftotext", pdf + " -");
    }

    static string LastPageText(string pdf)
    {
        int last = Pages(pdf);
        // The same first and last page limit extraction to the final page. Trim lets a blank page
        // compare equal to "".
        return Poppler("pdftotext", "-f " + last + " -l " + last + " " + pdf + " -").Trim();
    }

    /// <summary>Two sources: an RTF file of two pages and an HTML file of one.</summary>
    static string[] Sources()
    {
        string folder = Harness.NewFolder();
        string rtf = Path.Combine(folder, "report.rtf");
        string htm = Path.Combine(folder, "page.htm");
        // The \page break makes this source two pages long.
        File.WriteAllText(rtf, @"{\rtf1\ansi{\fonttbl\f0\fswiss Helvetica;}\f0\pard Hello RTF page one.\page Page two of RTF.\par}");
        File.WriteAllText(htm, "<html><body><h1>Hello HTML</h1><p>Some text.</p></body></html>");
        return new[] { rtf, htm };
    }

    static void Convert(Form1 form, string output, params string[] sources)
    {
        ListView list = Harness.Get<ListView>(form, "fileListView");
        list.Items.Clear();
        foreach (string source in sources)
        {
            // The second column holds the upper-cased extension, as a drop fills it.
            list.Items.Add(source).SubItems.Add(Path.GetExtension(source).ToUpper());
        }
        Harness.Get<TextBox>(form, "outputPathTextBox").Text = output + "/";
        // Exactly one prompt, string 34, is expected per run. Any other message box fails here.
        var prompts = Harness.Dismissing(() => Harness.Get<Button>(form, "开始转换").PerformClick());
        Assert.Equal(new[] { Form1.LanguageStrings[34] }, prompts);
        Assert.Equal(Form1.LanguageStrings[28], Harness.Get<Label>(form, "statusLabel").Text);
    }

    [Fact]
    public void EachSourceBecomesItsOwnPdfWithTheTrialPageAndIsNeverOverwritten()
    {
        Harness.NewAppData();
        string[] sources = Sources();
        string output = Path.Combine(Harness.NewFolder(), "out");
        Harness.WithForm(form =>
        {
            Convert(form, output, sources);
            // A second run into the same folder must add "(1)" names rather than overwrite.
            Convert(form, output, sources);
        });
        Assert.Equal(new[] { "page(1).pdf", "page.pdf", "report(1).pdf", "report.pdf" },
            Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        foreach (string name in new[] { "report", "report(1)" })
        {
            string pdf = Path.Combine(output, name + ".pdf");
            // Three pages: two from the RTF plus a trial page with no text.
            Assert.Equal(3, Pages(pdf));
            Assert.Contains("Page two of RTF.", Text(pdf));
            Assert.Equal("", LastPageText(pdf));
        }
        // The one-page HTML plus the trial page.
        Assert.Equal(2, Pages(Path.Combine(output, "page.pdf")));
        Assert.Contains("Hello HTML", Text(Path.Combine(output, "page.pdf")));
    }

    [Fact]
    public void MergeGivesOnePdfNamedAfterTheLastSourceOrInUsTheFirstWithOneTrialPage()
    {
        Harness.NewAppData();
        string[] sources = Sources();
        string output = Harness.NewFolder();
        Harness.WithForm(form =>
        {
            Harness.Get<CheckBox>(form, "mergeCheckBox").Checked = true;
            Convert(form, output, sources);
            // After switching to US, the merged file takes the first source's name and the
            // "_Combined" suffix.
            Harness.Get<ToolStripMenuItem>(form, "美国ToolStripMenuItem").PerformClick();
            Convert(form, output, sources);
        });
        string merged = Path.Combine(output, "page_合并.pdf");
        Assert.Equal(new[] { merged, Path.Combine(output, "report_Combined.pdf") }, Directory.GetFiles(output).OrderBy(n => n, StringComparer.Ordinal));
        // Four pages: two RTF pages, one HTML page, then a single trial page.
        Assert.Equal(4, Pages(merged));
        string text = Text(merged);
        // The merge keeps the list order.
        Assert.True(text.IndexOf("Page two of RTF.") < text.IndexOf("Hello HTML"));
        Assert.Equal("", LastPageText(merged));
    }

    [Fact]
    public void AutoWidthPinsTheHeightTo600AndDrawsATypedWatermarkButNotThePlaceholder()
    {
        Harness.NewAppData();
        string htm = Sources()[1];
        string output = Harness.NewFolder();
        Harness.WithForm(form =>
        {
            Harness.Get<CheckBox>(form, "自动宽度").Checked = true;
            TextBox watermark = Harness.Get<TextBox>(form, "动态水印");
            watermark.Text = "Draft.42";
            Convert(form, output, htm);
            // The placeholder text counts as no watermark.
            watermark.Text = "水印";
            Convert(form, output, htm);
        });
        foreach (string name in new[] { "page.pdf", "page(1).pdf" })
        {
            string info = Poppler("pdfinfo", "-f 1 -l 2 " + Path.Combine(output, name));
            // pdfinfo prints one size line per page in the range, so both pages must be 600 pts
            // high.
            Assert.Equal(2, Regex.Matches(info, @"size:\s+[\d.]+ x 600 pts").Count);
        }
        Assert.Contains("Draft.42", Text(Path.Combine(output, "page.pdf")));
        string plain = Text(Path.Combine(output, "page(1).pdf"));
        Assert.DoesNotContain("Draft.42", plain);
        Assert.DoesNotContain("水印", plain);
    }

    [Fact]
    public void ZoomStepsTheScaleBy50WithinItsLimitsAndShowsTheRenderedPage()
    {
        Harness.NewAppData();
        string pdf = Path.Combine(Harness.NewFolder(), "doc.pdf");
        File.Copy(Path.Combine(Application.StartupPath, "pages", "l5eaMbaUeWMaUA1mKpq.pdf"), pdf);
        Harness.WithForm(form =>
        {
            PictureBox picture = Harness.Get<PictureBox>(form, "pictureBox1");
            Form1.curFile = pdf;
            Form1.res = 72;
            // 72 is the lower limit, so zooming out leaves it.
            form.ZoomOut();
            Assert.Equal(72, Form1.res);
            form.ZoomIn();
            Assert.Equal(122, Form1.res);
            // The rendered image height follows res for this page: 72 + 50 = 122.
            Assert.Equal(122, picture.Image.Height);
            form.ZoomOut();
            Assert.Equal(72, Form1.res);
            Assert.Equal(72, picture.Image.Height);
            // 472 is the upper limit, so zooming in leaves it.
            Form1.res = 472;
            form.ZoomIn();
            Assert.Equal(472, Form1.res);
        });
    }
}
