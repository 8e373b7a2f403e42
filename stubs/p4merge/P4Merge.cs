// Stand-in for the p4merge program: started as "p4merge BASE LOCAL REMOTE MERGED" it merges the three
// versions with diff3 and writes the result (with conflict markers where both changed) to MERGED; started
// as "p4merge LEFT RIGHT" it prints the differences of the two files with diff. Each start appends its
// working directory and arguments to p4merge.log in the temp folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

static class P4Merge
{
    static int Main(string[] args)
    {
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "p4merge.log"), "started in " + Environment.CurrentDirectory + " with: " + string.Join(" ", args) + Environment.NewLine);
        if (args.Length == 4)
        {
            int exitCode;
            var merged = Run("diff3", out exitCode, "-m", args[1], args[0], args[2]);
            File.WriteAllText(args[3], merged);
            Console.WriteLine("p4merge: merged " + args[1] + " and " + args[2] + " (base " + args[0] + ") into " + args[3] + (exitCode == 1 ? " with conflicts" : ""));
            return exitCode > 1 ? exitCode : 0;
        }
        if (args.Length == 2)
        {
            int exitCode;
            Console.WriteLine("p4merge: diff " + args[0] + " " + args[1]);
            Console.Write(Run("diff", out exitCode, args[0], args[1]));
            return exitCode > 1 ? exitCode : 0;
        }
        Console.Error.WriteLine("usage: p4merge BASE LOCAL REMOTE MERGED | p4merge LEFT RIGHT");
        return 2;
    }

    static string Run(string program, out int exitCode, params string[] args)
    {
        var info = new ProcessStartInfo(program, string.Join(" ", args.Select(a => "\"" + a + "\"")))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        using (var process = Process.Start(info))
        {
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            exitCode = process.ExitCode;
            return output;
        }
    }
}
