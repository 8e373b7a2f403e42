/*
 * Launches external programs and exposes what they print as observables. Each Update with Execute
 * true and a non-empty file name starts a new process with both output streams redirected. Its
 * event handlers push each line into two subjects owned by this instance, so subscribers keep the
 * same streams across launches. The most recently started process is kept in Process and polled on
 * every Update for its running state, id and exit code. Dispose completes both streams.
 */
namespace _CoreLibBasics_.System
{
    /// <summary>
    /// Starts a program with arguments in a working directory whenever Execute is true, and
    /// reports the last started process: its output and error lines as they come, whether it is
    /// running, its id and, once it has ended, its exit code.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RtZZ4FyuI4GMMxV2NAEzhf")]
    public class Executor_RtZZ4FyuI4GMMxV2NAEzhf : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// The last started process. It is null until the first successful start and is replaced by
        /// each later one.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RtZZ4FyuI4GMMxV2NAEzhf", Name = "Process")]
        public global::System.Diagnostics.Process Process;

        /// <summary>
        /// Shared by every process this instance starts, so lines from successive runs arrive on
        /// one stream.
        /// </summary>
        readonly global::System.Reactive.Subjects.Subject<string> standardOutput = new global::System.Reactive.Subjects.Subject<string>();
        readonly global::System.Reactive.Subjects.Subject<string> standardError = new global::System.Reactive.Subjects.Subject<string>();

        public Executor_RtZZ4FyuI4GMMxV2NAEzhf(VL.Core.NodeContext __context__, uint __identity__, global::System.Diagnostics.Process Process = null) : base(__context__, __identity__)
        {
            this.Process = Process;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf Create(VL.Core.NodeContext Node_Context)
        {
            return new _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf(Node_Context, VL.Core.VLObject.NewIdentity(), null);
        }

        /// <summary>
        /// Mode is the window style of the started process (0 normal, 1 hidden, 2 minimized, 3
        /// maximized).
        /// </summary>
        public _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf Update(string Filename_In, string Arguments_In, string Working_Directory_In, int Mode_In, bool Execute_In, out global::System.IObservable<string> Standard_Output_Out, out global::System.IObservable<string> Standard_Error_Out, out int Exit_Code_Out, out int Process_Id_Out, out bool Running_Out)
        {
            // A null or empty file name starts nothing, even when Execute is true; the outputs
            // then describe the earlier process, if there is one.
            if (Execute_In && !string.IsNullOrEmpty(Filename_In))
            {
                // Null arguments and working directory become empty strings, and an empty working
                // directory means the current one. Redirecting the streams requires
                // UseShellExecute to be false.
                var startInfo = new global::System.Diagnostics.ProcessStartInfo(Filename_In, Arguments_In ?? "")
                {
                    WorkingDirectory = Working_Directory_In ?? "",
                    WindowStyle = (global::System.Diagnostics.ProcessWindowStyle)Mode_In,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                var process = new global::System.Diagnostics.Process { StartInfo = startInfo, EnableRaisingEvents = true };
                // A null Data marks the end of a stream, so it is not forwarded. These handlers
                // may run on other threads, so subscribers can receive lines off the calling
                // thread.
                process.OutputDataReceived += (s, e) => { if (e.Data != null) standardOutput.OnNext(e.Data); };
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) standardError.OnNext(e.Data); };
                // If Start throws, Process still holds the earlier process, because it is only
                // assigned after the start and after the reads have begun.
                process.Start();
                // Asynchronous reading can only begin after Start, and it is what makes the
                // handlers above fire.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                Process = process;
            }
            var current = Process;
            var running = current != null && !current.HasExited;
            Standard_Output_Out = standardOutput;
            Standard_Error_Out = standardError;
            // This is 0 both while the process runs and before any start, so a 0 alone does not
            // mean a clean exit.
            Exit_Code_Out = current != null && !running ? current.ExitCode : 0;
            // This is 0 when nothing has been started.
            Process_Id_Out = current != null ? current.Id : 0;
            Running_Out = running;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf CreateDefault()
        {
            return new _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
        }

        /// <summary>
        /// Leaves a started process running; it only stops listening to it.
        /// </summary>
        public void Dispose()
        {
            // Frees only the Process object. Completing the subjects ends the stream for every
            // subscriber.
            Process?.Dispose();
            standardOutput.OnCompleted();
            standardError.OnCompleted();
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the context current before running the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
