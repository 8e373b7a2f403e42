// Stand-in for the program registered to open .vl files: it prints the arguments it was started with and
// the working directory, and appends the same line to VLStandIn.log in the temp folder.
// "VLStandIn.exe --register" registers this program for .vl files through FiletypeAssoc.SetAssociation.
using System;
using System.IO;

static class VLStandIn
{
    static int Main(string[] args)
    {
        var self = typeof(VLStandIn).Assembly.Location;
        if (args.Length == 1 && args[0] == "--register")
        {
            FiletypeAssoc.SetFileAssociations.SetAssociation(".vl", "VLStandIn.Document", "VL document", self);
            Console.WriteLine("registered " + self + " for .vl");
            return 0;
        }
        var line = DateTime.Now.ToString("s") + " started in " + Environment.CurrentDirectory + " with: " + string.Join(" ", args);
        Console.WriteLine(line);
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "VLStandIn.log"), line + Environment.NewLine);
        return 0;
    }
}
