// Stand-in for JobManagement's Job, a job object: processes added to it end when the job is released (or when this
// process exits), the way a job object that kills its processes on close does.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace JobManagement
{
    public sealed class Job : IDisposable
    {
        readonly List<Process> processes = new List<Process>();
        bool disposed;

        public Job()
        {
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        }

        /// <summary>Adds the running process with that id; throws where there is none.</summary>
        public bool AddProcess(int processId)
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(Job));
            var process = Process.GetProcessById(processId);
            lock (processes)
            {
                if (processes.Exists(p => p.Id == processId))
                    return true;
                processes.Add(process);
            }
            return true;
        }

        void OnProcessExit(object sender, EventArgs e) => Dispose();

        /// <summary>Ends the processes of the job that still run.</summary>
        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            AppDomain.CurrentDomain.ProcessExit -= OnProcessExit;
            lock (processes)
            {
                foreach (var process in processes)
                {
                    try
                    {
                        if (!process.HasExited)
                            process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                        // ended meanwhile
                    }
                    process.Dispose();
                }
                processes.Clear();
            }
        }
    }
}
