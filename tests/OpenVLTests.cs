using System;
using System.IO;
using System.Linq;
using System.Threading;
using _MergeVLDocs_.Main;
using _VL_FileTypeAssociation_.System.Windows.FiletypeAssociation;
using Microsoft.Win32;
using VL.Lib.Collections;
using Xunit;

public class OpenVLTests
{
    static readonly string StandIn = Path.Combine(AppContext.BaseDirectory, "VLStandIn.exe");

    // The tool that ChooseTool makes for a job that opens the BASE file of a document in the folder, with the program as
    // the VL executable.
    static ITool_I OpenBase(string dir, string program, bool openNewVL)
    {
        File.WriteAllText(Path.Combine(dir, "doc.vl.BASE"), "<Document/>");
        var args = new[] { "x", "x", Path.Combine(dir, "doc.vl.REMOTE"), "doc.vl" }.ToSpread();
        _MergeVLDocs_.Main.Config._Operations_.FromArgs(Config_C.CreateDefault(), args, out var config, out _);
        config.SetVLExecutablePath(new VL.Lib.IO.Path(program)).SetOpenNewVL(openNewVL);
        var job = OpenVLFileJob_R.Create(VL.Core.NodeContext.Current, config, BaseBranch_R.CreateDefault());
        _Operations_.ChooseTool(job, config, out var tool);
        return tool;
    }

    // Runs that tool with the stand-in in a new temp folder and returns the arguments the stand-in logged for the folder.
    static (string file, string arguments) OpenBaseInStandIn(bool openNewVL)
    {
        var dir = Path.Combine(Path.GetTempPath(), "openvl-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            var tool = OpenBase(dir, StandIn, openNewVL);
            var log = Path.Combine(Path.GetTempPath(), "VLStandIn.log");
            var started = " started in " + dir + " with: ";
            for (int i = 0; i < 500; i++)
            {
                tool = tool.Update(out _);
                var line = File.Exists(log) ? File.ReadAllLines(log).LastOrDefault(l => l.Contains(started)) : null;
                if (line != null)
                    return (Path.Combine(dir, "doc.vl.BASE"), line.Substring(line.IndexOf(started) + started.Length));
                Thread.Sleep(20);
            }
            return (null, null);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void OpenStartsTheVLProgramOnTheBranchFileInItsFolder()
    {
        var (file, arguments) = OpenBaseInStandIn(false);
        Assert.Equal("-o " + file, arguments);
    }

    [Fact]
    public void OpenNewVLPerFileAllowsMultipleInstances()
    {
        var (file, arguments) = OpenBaseInStandIn(true);
        Assert.Equal("-o " + file + " --allowmultiple", arguments);
    }

    [Fact]
    public void OpenWithoutAProgramKeepsShowingThatItFoundNone()
    {
        var dir = Path.Combine(Path.GetTempPath(), "openvl-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            OpenBase(dir, "", false).Update(out var running).GetUI(out var ui);
            Assert.True(running);
            Assert.StartsWith("Couldn't find ", ((_VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_Spectral_C)ui).Text);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void GetVLExecutableReadsTheProgramRegisteredForVL()
    {
        // Mono keeps one registry for the user: the test registers the stand-in under the program id that .vl already
        // has, so that a copy started meanwhile still finds a program, and puts the previous values back. No key handle
        // is kept open (under Mono, closing a key elsewhere invalidates the open handles of the same key).
        const string classes = @"HKEY_CURRENT_USER\Software\Classes\";
        var previousId = Registry.GetValue(classes + ".vl", "", null) as string;
        var progId = previousId ?? "VLStandIn.Document";
        var keys = new[] { classes + progId, classes + progId + @"\shell\open\command" };
        var previous = keys.Select(k => Registry.GetValue(k, "", null) as string).ToArray();
        try
        {
            FiletypeAssoc.SetFileAssociations.SetAssociation(".vl", progId, previous[0] ?? "VL document", StandIn);
            GetVLExecutable_T8SVQs6AJayOlVgEIHChHX.Create(VL.Core.NodeContext.Current).Update(false, out var executable);
            Assert.Equal(StandIn, executable);
        }
        finally
        {
            if (previousId == null)
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\.vl", false);
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\Classes\" + progId, false);
            }
            else
                for (int i = 0; i < keys.Length; i++)
                    Registry.SetValue(keys[i], "", previous[i] ?? "");
        }
    }
}
