using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using _MergeVLDocs_.Main;
using Xunit;

// One running copy takes the jobs of a second: the job goes out as XML over UDP on 127.0.0.1:4444. Tests that start
// copies of the program or listen on that port must not run alongside these.
[Collection("copies of the program")]
public class InstanceTests
{
    [Fact]
    public void AJobSentToTheOtherProcessIsReceivedThere()
    {
        var context = VL.Core.NodeContext.Current;
        var receiving = GetInstructedByOtherProcess_Ob5hX5UdBscMXwMEmC9M2e.Create(context);
        var sending = InstructOtherProcess_OsHfPv4lzweQOg54oXBzpi.Create(context);
        try
        {
            var config = Config_C.CreateDefault().SetLocalExecution(true);
            receiving = receiving.Update(config, out var received, out var listening);
            Assert.True(listening);
            IFileBasedJob_I got = null;
            var arrived = new ManualResetEventSlim();
            using (received.Subscribe(job => { got = job; arrived.Set(); }))
            {
                var jobs = new Subject<IFileBasedJob_I>();
                sending = sending.Update(jobs, Config_C.CreateDefault().SetLocalExecution(false), out _);
                jobs.OnNext(P4MergeJob_R.Create(context, Config_C.CreateDefault().SetFile(new VL.Lib.IO.Path("/repo/doc.txt"))));
                Assert.True(arrived.Wait(5000), "no job arrived");
                Assert.Equal("/repo/doc.txt", (string)Assert.IsType<P4MergeJob_R>(got).Original_File);
                // The receiving copy takes the job's document for its own.
                config.File_(out var file);
                Assert.Equal("/repo/doc.txt", (string)file);
            }
        }
        finally
        {
            sending.Dispose();
            receiving.Dispose();
        }
    }

    [Fact]
    public void ASecondCopyHandsTheMergeOfANonVLDocumentToTheFirstAndEnds()
    {
        var dir = Path.Combine(Path.GetTempPath(), "instance-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var doc = Path.Combine(dir, "doc.txt");
        File.WriteAllText(doc + ".BASE", "a\nb\nc\nd\ne\n");
        File.WriteAllText(doc + ".LOCAL", "A\nb\nc\nd\ne\n");
        File.WriteAllText(doc + ".REMOTE", "a\nb\nc\nd\nE\n");
        Process first = StartCopy(dir, ""), second = null;
        try
        {
            // The first copy holds the app mutex from its start on, and listens once its first frame ran.
            var deadline = DateTime.Now.AddSeconds(30);
            while (!PortIsTaken(4444) && DateTime.Now < deadline && !first.HasExited)
                Thread.Sleep(100);
            second = StartCopy(dir, $"\"{doc}.BASE\" \"{doc}.LOCAL\" \"{doc}.REMOTE\" \"{doc}\"");
            Assert.True(second.WaitForExit(30000), "the second copy still runs");
            while (!(File.Exists(doc) && File.ReadAllText(doc).Contains("E")) && DateTime.Now < deadline.AddSeconds(30))
                Thread.Sleep(100);
            Assert.Equal("A\nb\nc\nd\nE\n", File.ReadAllText(doc));
            Assert.False(first.HasExited);
        }
        finally
        {
            foreach (var copy in new[] { first, second })
                if (copy != null && !copy.HasExited) { copy.Kill(); copy.WaitForExit(5000); }
            Directory.Delete(dir, true);
        }
    }

    // The copies share a temp folder of their own, so that they see each other but no other copy on this machine.
    static Process StartCopy(string tempFolder, string arguments)
    {
        var start = new ProcessStartInfo("mono", "MergeVLDocs.exe " + arguments) { WorkingDirectory = AppContext.BaseDirectory, UseShellExecute = false };
        start.EnvironmentVariables["TMPDIR"] = tempFolder;
        return Process.Start(start);
    }

    static bool PortIsTaken(int port)
    {
        using (var probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
        {
            probe.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            try { probe.Bind(new IPEndPoint(IPAddress.Loopback, port)); return false; }
            catch (SocketException) { return true; }
        }
    }
}
