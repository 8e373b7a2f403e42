// Stand-in for VL.Model: the pin enums the generated attributes name, and the development environment's solution,
// which an exported program does not have: Solution keeps the pin values set on it and confirms nothing further.
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lang.PublicAPI;

namespace VL.Model
{
    public enum PinVisibility
    {
        Default,
        Visible,
        Show,
        Optional,
        Hidden,
        OnlyInspector,
        OnlyInSpread,
        Observable,
    }

    public enum PinGroupKind
    {
        None,
        Normal,
        Element,
        Collection,
    }

    /// <summary>
    /// How the development environment applies a change made by a running program.
    /// </summary>
    public enum SolutionUpdateKind
    {
        Default,
        DontCompile,
        TweakLast,
    }

    /// <summary>
    /// Stand-in for the development environment's solution. A running export has no documents to edit: the pin
    /// values set on it are kept in memory.
    /// </summary>
    public sealed class Solution : ISolution
    {
        readonly ImmutableDictionary<string, object> pinValues;

        public Solution() : this(ImmutableDictionary<string, object>.Empty)
        {
        }

        Solution(ImmutableDictionary<string, object> pinValues)
        {
            this.pinValues = pinValues;
        }

        public IReadOnlyDictionary<string, object> PinValues => pinValues;

        public SolutionUpdateKind LastConfirmed { get; private set; }

        public ISolution SetPinValue(VL.Core.UniqueId id, string pin, object value)
        {
            var key = id.DocumentId + "/" + id.PersistentId + ":" + pin;
            return new Solution(pinValues.SetItem(key, value));
        }

        public ISolution SetPinValue(IEnumerable<uint> stack, string pin, object value)
        {
            var key = string.Join("/", global::System.Linq.Enumerable.Reverse(stack ?? new uint[0])) + ":" + pin;
            return new Solution(pinValues.SetItem(key, value));
        }

        public void Confirm(SolutionUpdateKind updateKind)
        {
            LastConfirmed = updateKind;
            VLSession.Instance.CurrentSolution = this;
        }
    }

    public sealed class VLSession
    {
        public static readonly VLSession Instance = new VLSession();

        public Solution CurrentSolution { get; set; } = new Solution();
    }
}
