// Stand-in for VL.App (AppState) and VL.App.WindowsForms' WindowsFormsAppHost: the host an exported program runs in.
// It runs the program assembly's initializer into one factory, creates the application once in the host's root node
// context, runs the Windows Forms message loop, updates the application every frame (about 60 per second) and ends
// when the application exits (Application.Exit, or its last open form closes).
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.App
{
    public static class AppState
    {
        /// <summary>
        /// True in a program exported to an executable (not run inside the development environment); every program
        /// built here is.
        /// </summary>
        public static bool IsExported => AppHost.CurrentOrGlobal?.IsExported ?? true;
    }
}

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<T> : IDisposable
    {
        /// <summary>
        /// Time between two frames, in milliseconds (about 60 frames per second).
        /// </summary>
        public const int FrameInterval = 16;

        readonly Func<NodeContext, T> create;
        readonly Action<T> update;
        AppHost appHost;
        T application;
        bool created, disposed;

        public WindowsFormsAppHost(Func<NodeContext, T> create, Action<T> update)
        {
            this.create = create ?? throw new ArgumentNullException(nameof(create));
            this.update = update ?? throw new ArgumentNullException(nameof(update));
        }

        public AppHost AppHost => appHost;

        public T Application => application;

        /// <summary>
        /// Creates the application and runs it until it exits.
        /// </summary>
        public void Run()
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(WindowsFormsAppHost<T>));
            if (created)
                throw new InvalidOperationException("The application runs already.");
            created = true;

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            var factory = new VLFactory();
            appHost = new AppHost(factory);
            using (appHost.MakeCurrent())
            {
                AssemblyInitializer.FindIn(typeof(T).Assembly)?.Init(factory);
                using (appHost.RootContext.MakeCurrent())
                    application = create(appHost.RootContext);

                bool sawForm = false;
                bool updating = false;
                using (var timer = new System.Windows.Forms.Timer { Interval = FrameInterval })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (updating)
                            return;
                        updating = true;
                        try
                        {
                            using (appHost.RootContext.MakeCurrent())
                            {
                                ((VL.Lib.Animation.FrameClock)VL.Lib.Animation.Clocks.FrameClock).Advance();
                                update(application);
                            }
                        }
                        catch (Exception exception)
                        {
                            Trace.TraceError($"Update: {exception}");
                            Console.Error.WriteLine(exception);
                        }
                        finally
                        {
                            updating = false;
                        }
                        // The application ends with its last form.
                        if (System.Windows.Forms.Application.OpenForms.Count > 0)
                            sawForm = true;
                        else if (sawForm)
                            System.Windows.Forms.Application.ExitThread();
                    };
                    timer.Start();
                    System.Windows.Forms.Application.Run();
                    timer.Stop();
                }
                DisposeApplication();
            }
        }

        void DisposeApplication()
        {
            var app = application;
            application = default;
            if (app is IDisposable disposable)
            {
                using (appHost.RootContext.MakeCurrent())
                    CompilationHelper.SafeDispose(disposable);
            }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (appHost != null)
            {
                using (appHost.MakeCurrent())
                    DisposeApplication();
                appHost.Dispose();
            }
        }
    }
}
