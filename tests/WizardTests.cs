using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Memory_Freeo_Installer_Plus;
using Memory_Freeo_Installer_Plus.My;
using Xunit;

// The program is started from its own Main and driven through its forms' buttons; message boxes
// and the folder dialog are answered by the test. Homedrive and the Start-menu folder point at a
// temporary folder, so nothing is written elsewhere.
public class WizardTests
{
    private static readonly string Temp = Path.Combine(Path.GetTempPath(), "wizard-tests-" + Guid.NewGuid().ToString("N"));
    private static readonly string StartMenuFolder = Path.Combine(Temp, "data", "applications", "Memory Freeo Plus");

    // Under Mono the worker's events of a later run went astray when each run had a thread of its
    // own, so every run of the program uses this one UI thread.
    private static readonly BlockingCollection<Action> Runs = new BlockingCollection<Action>();

    static WizardTests()
    {
        Environment.SetEnvironmentVariable("Homedrive", Temp);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Temp, "data"));
        var thread = new Thread(() =>
        {
            foreach (var run in Runs.GetConsumingEnumerable()) run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    // Runs Main on the UI thread, plays the script there once Form1 is up, and returns when Main
    // has returned, that is when the program has ended.
    private static void RunProgram(Func<Task> script)
    {
        Exception failure = null;
        var ended = new ManualResetEventSlim();
        Runs.Add(() =>
        {
            var start = new System.Windows.Forms.Timer { Interval = 10 };
            start.Tick += async (s, e) =>
            {
                start.Dispose();
                try
                {
                    await script();
                }
                catch (Exception exception)
                {
                    failure = exception;
                    Application.Exit();
                }
            };
            start.Start();
            Program.Main();
            ended.Set();
        });
        Assert.True(ended.Wait(TimeSpan.FromSeconds(60)), "the program did not end");
        if (failure != null)
        {
            throw new Exception("script failed", failure);
        }
    }

    // Polls on the UI thread until the condition holds.
    private static Task Until(Func<bool> condition)
    {
        var done = new TaskCompletionSource<bool>();
        var deadline = DateTime.Now.AddSeconds(20);
        var timer = new System.Windows.Forms.Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            bool met = condition();
            if (met || DateTime.Now > deadline)
            {
                timer.Dispose();
                if (met) done.SetResult(true); else done.SetException(new TimeoutException());
            }
        };
        timer.Start();
        return done.Task;
    }

    private static Form OpenDialog()
    {
        var forms = Application.OpenForms;
        for (int i = forms.Count - 1; i >= 0; i--)
        {
            if (forms[i].Modal && forms[i].DialogResult == DialogResult.None)
            {
                return forms[i];
            }
        }
        return null;
    }

    // Answers the next modal dialogs, newest first, with the given results, and collects their captions.
    private static List<string> Answer(params DialogResult[] results)
    {
        var captions = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            var dialog = OpenDialog();
            if (dialog != null)
            {
                captions.Add(dialog.Text);
                dialog.DialogResult = results[captions.Count - 1];
                if (captions.Count == results.Length) timer.Dispose();
            }
        };
        timer.Start();
        return captions;
    }

    private static async Task<Form4> ToDestination()
    {
        var form1 = MyProject.Forms.Form1;
        await Until(() => form1.Visible);
        form1.ComboBox1.SelectedIndex = 0;
        form1.Button1.PerformClick();
        return MyProject.Forms.Form4;
    }

    // Start, Continue and no close box: Main opens Form1; Next goes on only with a language
    // chosen; Form4 shows the default folder and has two system-menu entries fewer.
    [Fact]
    public void StartOpensLanguageSelectionAndNextNeedsALanguage()
    {
        RunProgram(async () =>
        {
            var form1 = MyProject.Forms.Form1;
            await Until(() => form1.Visible);
            form1.Button1.PerformClick();
            Assert.True(form1.Visible);
            Assert.Equal(1, Application.OpenForms.Count);

            var form4 = await ToDestination();
            Assert.False(form1.Visible);
            Assert.True(form4.Visible);
            Assert.Equal(Temp + @"\Program Files\Memory Freeo Plus", form4.TextBox1.Text);
            Assert.Equal(5, VarModule.GetMenuItemCount(VarModule.GetSystemMenu(form4.Handle, 0)));
            Application.Exit();
        });
    }

    [Fact]
    public void BrowseCancelledKeepsTheBox()
    {
        RunProgram(async () =>
        {
            var form4 = await ToDestination();
            form4.TextBox1.Text = Path.Combine(Temp, "typed");
            var captions = Answer(DialogResult.Cancel);
            form4.Button3.PerformClick();
            Assert.Single(captions);
            Assert.Equal(Path.Combine(Temp, "typed"), form4.TextBox1.Text);
            Assert.Equal(Path.Combine(Temp, "typed") + @"\", VarModule.UserGlobal);
            Application.Exit();
        });
    }

    [Fact]
    public void BackAsksThenReturnsToLanguageSelection()
    {
        RunProgram(async () =>
        {
            var form1 = MyProject.Forms.Form1;
            var form4 = await ToDestination();
            Answer(DialogResult.No);
            form4.Button4.PerformClick();
            Assert.True(form4.Visible);
            Assert.False(form1.Visible);

            Answer(DialogResult.Yes);
            form4.Button4.PerformClick();
            Assert.True(form4.IsDisposed);
            Assert.True(form1.Visible);
            Assert.Equal(new Point(573, 339), form1.Location);
            Assert.Null(form1.ComboBox1.SelectedItem);

            var again = await ToDestination();
            Assert.NotSame(form4, again);
            Assert.True(again.Visible);
            Application.Exit();
        });
    }

    [Fact]
    public void CancelSetupAsksThenEndsTheProgram()
    {
        RunProgram(async () =>
        {
            var form4 = await ToDestination();
            Answer(DialogResult.No);
            form4.Button2.PerformClick();
            Assert.True(form4.Visible);
            var captions = Answer(DialogResult.Yes);
            form4.Button2.PerformClick();
            Assert.Equal(new[] { "Setup Interuppted" }, captions);
        });
    }

    // Install, Start-menu entry and Finish: the program file lands byte for byte, the icon and
    // the shortcut are written when Form5 closes, Form6 follows and its button ends the program.
    [Fact]
    public void InstallCopiesTheProgramMakesTheStartMenuEntryAndFinishEnds()
    {
        if (Directory.Exists(StartMenuFolder)) Directory.Delete(StartMenuFolder, true);
        VarModule.UserGlobalFinal = null;
        Form5 form5 = null;
        RunProgram(async () =>
        {
            var form4 = await ToDestination();
            var captions = Answer(DialogResult.OK);
            form4.Button1.PerformClick();
            form5 = MyProject.Forms.Form5;
            var form6 = MyProject.Forms.Form6;
            await Until(() => form6.Visible);
            Assert.Single(captions);
            Assert.True(form5.IsDisposed);
            form6.Button1.PerformClick();
        });

        string installed = Path.Combine(Temp, "Program Files", "Memory Freeo Plus", "Memory Freeo Plus.exe");
        var embedded = new MemoryStream();
        typeof(Form5).Assembly.GetManifestResourceStream(typeof(Form5), "Memory Freeo Plus.exe").CopyTo(embedded);
        Assert.Equal(embedded.ToArray(), File.ReadAllBytes(installed));
        Assert.Equal(100, form5.ProgressBar1.Value);
        Assert.Equal(Temp + @"\Program Files\Memory Freeo Plus\Memory Freeo Plus.exe", VarModule.UserGlobalFinal);

        Assert.True(new FileInfo(Path.Combine(StartMenuFolder, "MemoryFreeoPlus Icon.ico")).Length > 0);
        string shortcut = File.ReadAllText(Path.Combine(StartMenuFolder, "Memory Freeo Plus.lnk"));
        Assert.Contains("TargetPath=" + VarModule.UserGlobalFinal + "\n", shortcut);
        Assert.Contains("IconLocation=" + MyProject.Computer.FileSystem.SpecialDirectories.Programs + @"\Memory Freeo Plus\MemoryFreeoPlus Icon.ico", shortcut);
    }

    // A copy onto a full disk (/dev/full) shows its error (the text of Mono's message box) instead
    // of the success message and does not go on; Cancel then ends the setup with no Start-menu entry.
    [Fact]
    public void InstallOntoAFullDiskShowsTheErrorAndDoesNotGoOn()
    {
        string folder = Path.Combine(Temp, "full");
        Directory.CreateDirectory(folder);
        System.Diagnostics.Process.Start("ln", "-sf /dev/full \"" + Path.Combine(folder, "Memory Freeo Plus.exe") + "\"").WaitForExit();
        if (Directory.Exists(StartMenuFolder)) Directory.Delete(StartMenuFolder, true);
        RunProgram(async () =>
        {
            var form4 = await ToDestination();
            form4.TextBox1.Text = folder;
            form4.Button1.PerformClick();
            var form5 = MyProject.Forms.Form5;
            await Until(() => OpenDialog() != null);
            var dialog = OpenDialog();
            Assert.StartsWith("Disk full", (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
            Answer(DialogResult.OK);
            await Until(() => !form5.BackgroundWorker1.IsBusy);
            // One more tick lets RunWorkerCompleted run.
            await Until(() => true);
            Assert.Null(OpenDialog());
            Assert.True(form5.Visible);

            var captions = Answer(DialogResult.Yes, DialogResult.OK);
            form5.Button1.PerformClick();
            Assert.Equal(new[] { "Setup Interuppted", "Setup Cancelled" }, captions);
        });
        Assert.False(Directory.Exists(StartMenuFolder));
    }

    // The copy's own message box disables Form5 under Mono (not on Windows), so Cancel is
    // clicked through the button's OnClick, which raises its Click event as a user's click does.
    // Cancel wins over the finished copy: no next step and no Start-menu entry.
    [Fact]
    public void CancelDuringInstallAsksThenWindsBackAndEnds()
    {
        if (Directory.Exists(StartMenuFolder)) Directory.Delete(StartMenuFolder, true);
        Form5 form5 = null;
        RunProgram(async () =>
        {
            var form4 = await ToDestination();
            form4.Button1.PerformClick();
            form5 = MyProject.Forms.Form5;
            await Until(() => form5.ProgressBar1.Value == 100 && OpenDialog() != null);
            var click = typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            Answer(DialogResult.No);
            click.Invoke(form5.Button1, new object[] { EventArgs.Empty });
            Assert.False(form5.Timer3.Enabled);
            Assert.Equal(100, form5.ProgressBar1.Value);

            var captions = Answer(DialogResult.Yes, DialogResult.OK);
            click.Invoke(form5.Button1, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "Setup Interuppted", "Setup Cancelled" }, captions);
        });
        Assert.Equal(0, form5.ProgressBar1.Value);
        Assert.False(Directory.Exists(StartMenuFolder));
    }

    [Fact]
    public void DotAnimationWrapsAfterFourteenDotsAndLeavesOtherText()
    {
        var form5 = new Form5();
        var tick = typeof(Form5).GetMethod("Timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
        form5.Label3.Text = "Installing .";
        for (int dots = 2; dots <= 15; dots++)
        {
            tick.Invoke(form5, new object[] { null, EventArgs.Empty });
            Assert.Equal("Installing " + new string('.', dots > 14 ? 1 : dots), form5.Label3.Text);
        }
        form5.Label3.Text = "Installing has Finished Proceeding to Next Step";
        tick.Invoke(form5, new object[] { null, EventArgs.Empty });
        Assert.Equal("Installing has Finished Proceeding to Next Step", form5.Label3.Text);
    }

    [Fact]
    public void DefaultInstancesAreMadeAnewOnceDisposed()
    {
        var form6 = MyProject.Forms.Form6;
        Assert.Same(form6, MyProject.Forms.Form6);
        form6.Dispose();
        Assert.NotSame(form6, MyProject.Forms.Form6);
    }
}
