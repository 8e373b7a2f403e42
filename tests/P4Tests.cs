using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using _MergeVLDocs_.Main;
using _VL_Elementa_Widget_Label_.Elementa.Widget;
using VL.Lib.Collections;
using Xunit;

// Its last test starts a copy of the program, as InstanceTests does: the two must not run at the same time.
[Collection("copies of the program")]
public class P4Tests
{
    static readonly string Log = Path.Combine(Path.GetTempPath(), "p4merge.log");

    // A new temp folder holding the three branch files of doc.txt, and the config FromArgs makes for it.
    static string NewDoc(out Config_C config)
    {
        var dir = Path.Combine(Path.GetTempPath(), "p4-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "doc.txt.BASE"), "a\nb\nc\n");
        File.WriteAllText(Path.Combine(dir, "doc.txt.LOCAL"), "A\nb\nc\n");
        File.WriteAllText(Path.Combine(dir, "doc.txt.REMOTE"), "a\nb\nC\n");
        var args = new[] { "x", "x", Path.Combine(dir, "doc.txt.REMOTE"), "doc.txt" }.ToSpread();
        _MergeVLDocs_.Main.Config._Operations_.FromArgs(Config_C.CreateDefault(), args, out config, out _);
        return dir;
    }

    // Makes the tool ChooseTool picks for the job in the test folder (p4merge is looked up under the working directory)
    // and updates it until it stops running; returns whether it ran at first and the text of its row then.
    static bool Run(IFileBasedJob_I job, Config_C config, out string rowText)
    {
        var cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = AppContext.BaseDirectory;
        try
        {
            _Operations_.ChooseTool(job, config, out var tool);
            tool = tool.Update(out var wasRunning);
            tool.GetUI(out var ui);
            rowText = ((TextLabel_Spectral_C)ui).Text;
            var running = wasRunning;
            for (int i = 0; i < 500 && running; i++)
            {
                Thread.Sleep(20);
                tool = tool.Update(out running);
            }
            Assert.False(running);
            tool.Close();
            return wasRunning;
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }

    [Fact]
    public void P4MergeJobMergesTheBranchesIntoTheDocument()
    {
        var dir = NewDoc(out var config);
        try
        {
            var job = P4MergeJob_R.Create(VL.Core.NodeContext.Current, config);
            Assert.True(Run(job, config, out var row));
            Assert.Equal("P4 Merge", row);
            Assert.Equal("A\nb\nC\n", File.ReadAllText(Path.Combine(dir, "doc.txt")));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void P4DiffJobStartsP4MergeOnItsTwoFilesInOrder()
    {
        var dir = NewDoc(out var config);
        try
        {
            var job = P4DiffJob_R.Create(VL.Core.NodeContext.Current, config, RemoteBranch_R.CreateDefault(), BaseBranch_R.CreateDefault());
            Assert.True(Run(job, config, out _));
            var file = Path.Combine(dir, "doc.txt");
            Assert.Contains("started in " + dir + " with: " + file + ".REMOTE " + file + ".BASE", File.ReadAllLines(Log));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void WithoutP4MergeTheRowSaysSo()
    {
        var dir = NewDoc(out var config);
        try
        {
            var cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            ITool_I tool;
            try { _Operations_.ChooseTool(P4MergeJob_R.Create(VL.Core.NodeContext.Current, config), config, out tool); }
            finally { Environment.CurrentDirectory = cwd; }
            tool.Update(out var running).GetUI(out var ui);
            Assert.True(running);
            Assert.Equal("Couldn't find P4Merge.", ((TextLabel_Spectral_C)ui).Text);
            Assert.False(File.Exists(Path.Combine(dir, "doc.txt")));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void ANonVLDocumentOnTheCommandLineIsMergedWithP4Merge()
    {
        var dir = NewDoc(out _);
        var doc = Path.Combine(dir, "doc.txt");
        var start = new ProcessStartInfo("mono", $"MergeVLDocs.exe \"{doc}.BASE\" \"{doc}.LOCAL\" \"{doc}.REMOTE\" doc.txt")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            UseShellExecute = false,
        };
        // A temp folder of its own: no other copy that runs on this machine is seen, so this copy runs the job itself.
        start.EnvironmentVariables["TMPDIR"] = dir;
        var copy = Process.Start(start);
        try
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (!(File.Exists(doc) && File.ReadAllText(doc).Contains("C")) && DateTime.Now < deadline && !copy.HasExited)
                Thread.Sleep(100);
            Assert.Equal("A\nb\nC\n", File.ReadAllText(doc));
        }
        finally
        {
            if (!copy.HasExited) { copy.Kill(); copy.WaitForExit(5000); }
            Directory.Delete(dir, true);
        }
    }
}
