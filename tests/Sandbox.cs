using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dravalio.schoolmaster.suh_sigiedit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A temporary folder laid out from data/ as ./start lays out run/, made the current folder, and
/// the editor opened there through Program as the start joins it.
/// </summary>
public class Sandbox : IDisposable
{
    public readonly string dir = Path.Combine(Path.GetTempPath(), "suh_sigiedit_" + Guid.NewGuid().ToString("N"));
    private readonly string home = Directory.GetCurrentDirectory();

    public Sandbox(string ayear = "4", string dbfolder = "")
    {
        string data = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../data"));
        Directory.CreateDirectory(Path.Combine(dir, "user"));
        Directory.CreateDirectory(Path.Combine(dir, dbfolder));
        foreach (string sql in Directory.GetFiles(data, "*.sql"))
        {
            string mdb = Path.Combine(dir, dbfolder, Path.GetFileNameWithoutExtension(sql) + ".mdb");
            Process p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + mdb + "\"") { UseShellExecute = false, RedirectStandardInput = true });
            byte[] script = File.ReadAllBytes(sql);
            p.StandardInput.BaseStream.Write(script, 0, script.Length);
            p.StandardInput.Close();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }
        foreach (string file in Directory.GetFiles(data).Where(f => !f.EndsWith(".sql")))
        {
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        }
        File.WriteAllText(Path.Combine(dir, "usd.ini"), File.ReadAllText(Path.Combine(dir, "usd.ini")).Replace("ayear=4", "ayear=" + ayear));
        Directory.SetCurrentDirectory(dir);
    }

    public static Form1 open(params string[] args)
    {
        Form1 form = Program.make_form(args);
        form.Show();
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
        }
        return form;
    }

    public static T control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static void call(Form1 form, string method, params object[] args)
    {
        typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    /// <summary>
    /// What sqlite3 prints for a query on an .mdb file of this folder: a line a row, columns joined by |.
    /// </summary>
    public string[] rows(string mdb, string sql)
    {
        Process p = Process.Start(new ProcessStartInfo("sqlite3", mdb + " \"" + sql + "\"") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    public void Dispose()
    {
        // A form left with changes asks on closing: its changes are dropped.
        using (new Popups("아니오"))
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }
        Directory.SetCurrentDirectory(home);
        Directory.Delete(dir, true);
    }
}

/// <summary>
/// Answers the suite's popups as they open, in order, by clicking the button with the given
/// text, and keeps the messages they showed.
/// </summary>
public class Popups : IDisposable
{
    public readonly List<string> messages = new List<string>();
    private readonly Queue<string> answers;
    private readonly HashSet<Form> answered = new HashSet<Form>();
    private readonly Timer timer = new Timer { Interval = 50 };

    public Popups(params string[] answers)
    {
        this.answers = new Queue<string>(answers);
        timer.Tick += (sender, e) =>
        {
            foreach (Form popup in Application.OpenForms.OfType<kjuclass.Form1>().Where(f => f.Visible && !answered.Contains(f)).ToArray())
            {
                answered.Add(popup);
                messages.Add(popup.Controls.OfType<Label>().Single().Text);
                string answer = this.answers.Dequeue();
                popup.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick();
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
