using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using _MergeVLDocs_.Main;
using VL.Lib.Collections;
using Xunit;

public class MergeJobTests
{
    [Fact]
    public void VLMergeToolMergesTheBranchFilesAndWritesTheResultWithItsCommentsOnSave()
    {
        var dir = Path.Combine(Path.GetTempPath(), "jmerge-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        ITool_I tool = null;
        try
        {
            // The test folder gets copies, so the Data files stay as they are.
            foreach (var branch in new[] { "BASE", "LOCAL", "REMOTE" })
                File.Copy(Path.Combine(AppContext.BaseDirectory, "Data", "doc.vl." + branch), Path.Combine(dir, "doc.vl." + branch));
            // Version control leaves the document with its conflict markers; the merge overwrites it.
            var conflicted = "<<<<<<< LOCAL\n" + new string('x', 4000) + "\n>>>>>>> REMOTE\n";
            File.WriteAllText(Path.Combine(dir, "doc.vl"), conflicted);
            // Only the third argument's folder and the fourth's name make the document path, so
            // the first two may be anything.
            var args = new[] { "x", "x", Path.Combine(dir, "doc.vl.REMOTE"), "doc.vl" }.ToSpread();
            _MergeVLDocs_.Main.Config._Operations_.FromArgs(Config_C.CreateDefault(), args, out var config, out _);
            var job = VLMergeJob_R.Create(VL.Core.NodeContext.Current, config);
            // ChooseTool picks VLMergeTool_C for a VLMergeJob_R.
            _Operations_.ChooseTool(job, config, out tool);
            var mergeTool = Assert.IsType<VLMergeTool_C>(tool);

            // The merge runs in the background from the first update; the tool shows its result a frame later.
            var clock = Stopwatch.StartNew();
            // Up to 20 s; every update before the result must report the tool as running.
            while (!mergeTool.Merge_Result.Ran_Already && clock.Elapsed < TimeSpan.FromSeconds(20))
            {
                tool = tool.Update(out var running);
                Assert.True(running);
                Thread.Sleep(10);
            }
            Assert.True(mergeTool.Merge_Result.Ran_Already);
            // The merge alone writes nothing: the document still holds its conflict markers until
            // SAVE.
            Assert.Equal(conflicted, File.ReadAllText(Path.Combine(dir, "doc.vl")));

            mergeTool.Merge_Result.Merged_Item.Descendents(out var items);
            var messages = items.SelectMany(i => { i.Messages_(out var m); return m; }).ToList();
            // Exactly one message in the whole tree: only the counter's Bounds changed differently
            // in both branches, 310 in Local and 320 in Remote over 300 in Base, and Remote wins.
            var conflict = Assert.Single(messages);
            Assert.Equal(VL.Lang.MessageSeverity.Warning, conflict.Severity);
            Assert.Equal("Bounds: [Local 310,100,40,19] [Remote 320,100,40,19] [Base 300,100,40,19] ---> Remote: 320,100,40,19", conflict.What);
            // The messages window heads an item as Headliner_Dynamic names it: a p:NodeReference by its local name.
            var reference = items.Select(i => { i.Split(out _, out _, out _, out var m, out _); return m; }).OfType<XElement>().First(e => e.Name.LocalName == "NodeReference");
            _MergeVLDocs_.Main.LanguageLevel._Operations_.Headliner_Dynamic(reference, mergeTool.Merge_Result, out var heading);
            Assert.Equal("NodeReference Add []", heading);

            // The next update opens the result window; it marks the conflicting node and the elements above it, no other.
            tool = tool.Update(out _);
            var ui = mergeTool.VLMergeUI_BUF9SApt0RrPs2INCs0trk;
            var marked = ui.__if_IJL6YEmoXiWQaeYP3JcWLW.VLMergeResultUI_CuD7vbAm4b1O8rZagJEpVH.Relevant_Elements;
            // The order runs from the document down to the conflicting node.
            Assert.Equal(new[] { "DocId00000000000000001", "Patch0000000000000000001", "Canvas000000000000000001", "NodeCnt00000000000000001" },
                marked.Select(m => { m.Split(out _, out _, out _, out var e, out _); return (string)(e as XElement)?.Attribute("Id"); }));

            // Press SAVE in the tool's row.
            ui.Bang_QlXYfBqZXrRLjlYrEmWvqX = ui.Bang_QlXYfBqZXrRLjlYrEmWvqX.SetValue(true, true, false);
            for (int i = 0; i < 3; i++)
                tool = tool.Update(out _);
            Assert.True(mergeTool.Merge_Result.Got_Saved);

            var written = XDocument.Load(Path.Combine(dir, "doc.vl"));
            string Bounds(string id) => written.Descendants("Node").Single(n => (string)n.Attribute("Id") == id).Attribute("Bounds").Value;
            // Each of these nodes must end up with the Bounds the merge decided; the counter keeps
            // Remote's 320.
            Assert.Equal("110,100,40,19", Bounds("NodeAdd00000000000000001"));
            Assert.Equal("200,150,40,19", Bounds("NodeMul00000000000000001"));
            Assert.Equal("320,100,40,19", Bounds("NodeCnt00000000000000001"));
            var counter = written.Descendants("Node").Single(n => (string)n.Attribute("Name") == "Counter");
            // The banner must come right before the Counter node.
            var banner = Assert.IsType<XComment>(counter.PreviousNode);
            Assert.Contains("************************ Counter ************************", banner.Value);
            // It is the only XML comment in the written document.
            Assert.Single(written.DescendantNodes().OfType<XComment>());
        }
        finally
        {
            // The tool is null when setup failed before ChooseTool; Close returns the tool that
            // then gets disposed.
            if (tool != null)
            {
                tool = tool.Close();
                ((IDisposable)tool).Dispose();
            }
            Directory.Delete(dir, true);
        }
    }
}
