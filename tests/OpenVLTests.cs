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

    // Runs the tool that ChooseTool makes for a job that opens the BASE file of a document in a new temp folder, with
    // the stand-in as the VL executable, and returns the arguments the stand-in logged for that folder.
    static (string file, string arguments) OpenBase(bool openNewVL)
    {
        var dir = Path.Combine(Path.GetTempPath(), "openvl-" + Guid.NewGuid().ToString("N"));
        var file = Path.Combine(dir, "doc.vl.BASE");
        Directory.CreateDirectory(dir);
        try
        {
            File.WriteAllText(file, "<Document/>");
            var args = new[] { "x", "x", Path.Combine(dir, "doc.vl.REMOTE"), "doc.vl" }.ToSpread();
            _MergeVLDocs_.Main.Config._Operations_.FromArgs(Config_C.CreateDefault(), args, out var config, out _);
            config.SetVLExecutablePath(new VL.Lib.IO.Path(StandIn)).SetOpenNewVL(openNewVL);
            var job = OpenVLFileJob_R.Create(VL.Core.NodeContext.Current, config, BaseBranch_R.CreateDefault());
            _Operations_.ChooseTool(job, config, out var tool);
            var log = Path.Combine(Path.GetTempPath(), "VLStandIn.log");
            var started = " started in " + dir + " with: ";
            for (int i = 0; i < 500; i++)
            {
                tool = tool.Update(out _);
                var line = File.Exists(log) ? File.ReadAllLines(log).LastOrDefault(l => l.Contains(started)) : null;
                if (line != null)
                    return (file, line.Substring(line.IndexOf(started) + started.Length));
                Thread.Sleep(20);
            }
            return (file, null);
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void OpenStartsTheVLProgramOnTheBranchFileInItsFolder()
    {
        var (file, arguments) = OpenBase(false);
        Assert.Equal("-o " + file, arguments);
    }

    [Fact]
    public void OpenNewVLPerFileAllowsMultipleInstances()
    {
        var (file, arguments) = OpenBase(true);
        Assert.Equal("-o " + file + " --allowmultiple", arguments);
    }

    [Fact]
    public void GetVLExecutableReadsTheProgramRegisteredForVL()
    {
        // Mono keeps one registry for the user, so the test registers its own program id for .vl and puts back the
        // previous one (a key closed elsewhere invalidates the open handles of the same key, hence no handle is kept).
        const string classes = @"Software\Classes\", progId = "OpenVLTests.Document";
        var previous = Registry.GetValue(@"HKEY_CURRENT_USER\" + classes + ".vl", "", null) as string;
        try
        {
            FiletypeAssoc.SetFileAssociations.SetAssociation(".vl", progId, "VL document", StandIn);
            GetVLExecutable_T8SVQs6AJayOlVgEIHChHX.Create(VL.Core.NodeContext.Current).Update(false, out var executable);
            Assert.Equal(StandIn, executable);
        }
        finally
        {
            if (previous == null)
                Registry.CurrentUser.DeleteSubKeyTree(classes + ".vl", false);
            else
                Registry.SetValue(@"HKEY_CURRENT_USER\" + classes + ".vl", "", previous);
            Registry.CurrentUser.DeleteSubKeyTree(classes + progId, false);
        }
    }
}
