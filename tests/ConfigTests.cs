using _MergeVLDocs_.Main;
using VL.Lib.Collections;
using Xunit;

// The program's copies and the application hosted in a test share the app lock and UDP port 4444: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConfigTests
{
    [Fact]
    public void FromArgsTakesTheDocumentFromTheThirdArgumentsFolderAndTheFourthsName()
    {
        var args = new[] { "/x/base.vl", "/x/local.vl", "/repo/doc.vl.REMOTE", "doc.vl" }.ToSpread();
        _MergeVLDocs_.Main.Config._Operations_.FromArgs(Config_C.CreateDefault(), args, out var config, out var success);
        config.File_(out var file);
        Assert.True(success);
        Assert.Equal("/repo/doc.vl", (string)file);
    }
}
