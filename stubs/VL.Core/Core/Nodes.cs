// Stand-in for VL.Core's IVLNode and IVLPin (a node created by its name at run time, and its pins), and for
// VL.Core.Reactive's FromReactiveExtensions and ToReactiveExtensions, which the code names only in aliases.
using System;
using System.Collections.Generic;

namespace VL.Core
{
    public interface IVLPin
    {
        object Value { get; set; }
    }

    public interface IVLNode : IDisposable
    {
        NodeContext Context { get; }

        IReadOnlyList<IVLPin> Inputs { get; }

        IReadOnlyList<IVLPin> Outputs { get; }

        void Update();
    }
}

namespace VL.Core.Reactive
{
    public static class FromReactiveExtensions
    {
    }

    public static class ToReactiveExtensions
    {
    }
}
