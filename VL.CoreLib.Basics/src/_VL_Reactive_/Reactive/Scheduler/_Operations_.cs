using System.Reactive.Concurrency;
using VL.Core;

namespace _VL_Reactive_.Reactive.Scheduler
{
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
    public static class _Operations_
    {
        /// <summary>The default scheduler: work runs on the thread pool.</summary>
        public static IScheduler CreateDefault() => DefaultScheduler.Instance;
    }
}

namespace _VL_Reactive_.Reactive.Scheduler.Advanced
{
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
    public static class _Operations_
    {
        /// <summary>The default scheduler: work runs on the thread pool.</summary>
        public static IScheduler CreateDefault() => DefaultScheduler.Instance;
    }
}
