using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens Form1 as Program.Main does, on a UI thread of its own, with the application-data
/// folder (XDG_CONFIG_HOME under Mono) pointed at a fresh temporary folder.
/// </summary>
static class Harness
{
    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "bw2pdf-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string NewAppData()
    {
        string dir = NewFolder();
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
        return dir;
    }

    public static void OnUiThread(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                body();
            }
            catch (Exception e)
            {
                error = e;
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
        {
            ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    public static void WithForm(Action<Form1> body)
    {
        OnUiThread(() =>
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                body(form);
            }
        });
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Raises a control's event through its protected On... method, as a user's action would.</summary>
    public static void Raise(Control control, string onEvent, EventArgs e)
    {
        typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
            .Invoke(control, new object[] { e });
    }

    /// <summary>A key press as the message loop delivers it: shortcuts first, then the focused control.</summary>
    public static void PressKey(Control focused, Keys key)
    {
        Message down = Message.Create(focused.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
        if (!focused.PreProcessMessage(ref down))
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { down });
        }
    }

    /// <summary>
    /// Runs action while a timer hands each other open form (a message box, a dialog) to answer
    /// once; the form is closed when answer returns true. Returns the captions of the forms seen.
    /// </summary>
    public static List<string> Answering(Action action, Func<Form, bool> answer)
    {
        List<string> seen = new List<string>();
        HashSet<Form> handled = new HashSet<Form>();
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && handled.Add(f)).ToList())
                {
                    seen.Add(other.Text);
                    if (answer(other))
                    {
                        other.Close();
                    }
                }
            };
            timer.Start();
            action();
        }
        // A closed dialog that is left to the finalizer would reach its disposed owner.
        foreach (Form other in handled)
        {
            other.Dispose();
        }
        return seen;
    }

    public static List<string> Dismissing(Action action)
    {
        return Answering(action, f => true);
    }
}
