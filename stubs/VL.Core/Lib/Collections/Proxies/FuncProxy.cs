// Stand-in for VL.Lib.Proxies.FuncProxy: a delegate that stays the same while the function it calls is replaced.
using System;

namespace VL.Lib.Proxies
{
    /// <summary>Hands out one delegate that always calls the function given last to <see cref="Update"/>.</summary>
    public sealed class FuncProxy<TResult>
    {
        private Func<TResult> current;
        private readonly Func<TResult> proxy;

        public FuncProxy()
        {
            proxy = () =>
            {
                var f = current;
                return f != null ? f() : default;
            };
        }

        public Func<TResult> Update(Func<TResult> func)
        {
            current = func;
            return proxy;
        }
    }

    /// <summary>Hands out one delegate that always calls the function given last to <see cref="Update"/>.</summary>
    public sealed class FuncProxy<T, TResult>
    {
        private Func<T, TResult> current;
        private readonly Func<T, TResult> proxy;

        public FuncProxy()
        {
            proxy = arg =>
            {
                var f = current;
                return f != null ? f(arg) : default;
            };
        }

        public Func<T, TResult> Update(Func<T, TResult> func)
        {
            current = func;
            return proxy;
        }
    }

    /// <summary>Hands out one delegate that always calls the function given last to <see cref="Update"/>.</summary>
    public sealed class FuncProxy<T, T2, TResult>
    {
        private Func<T, T2, TResult> current;
        private readonly Func<T, T2, TResult> proxy;

        public FuncProxy()
        {
            proxy = (arg, arg2) =>
            {
                var f = current;
                return f != null ? f(arg, arg2) : default;
            };
        }

        public Func<T, T2, TResult> Update(Func<T, T2, TResult> func)
        {
            current = func;
            return proxy;
        }
    }

    /// <summary>Hands out one delegate that always calls the function given last to <see cref="Update"/>.</summary>
    public sealed class FuncProxy<T, T2, T3, TResult>
    {
        private Func<T, T2, T3, TResult> current;
        private readonly Func<T, T2, T3, TResult> proxy;

        public FuncProxy()
        {
            proxy = (arg, arg2, arg3) =>
            {
                var f = current;
                return f != null ? f(arg, arg2, arg3) : default;
            };
        }

        public Func<T, T2, T3, TResult> Update(Func<T, T2, T3, TResult> func)
        {
            current = func;
            return proxy;
        }
    }
}
