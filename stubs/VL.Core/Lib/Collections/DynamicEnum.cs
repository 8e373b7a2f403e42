// Stand-in for VL.Lib.Collections' dynamic enums: IDynamicEnum, IDynamicEnumDefinition, DynamicEnumExtensions and the dummy and manual definitions.
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>The entries a dynamic enum can take; they may change while the program runs.</summary>
    public interface IDynamicEnumDefinition
    {
        IReadOnlyList<string> Entries { get; }
    }

    /// <summary>A value of a dynamic enum: one entry of its definition (or a string that is not one, then invalid).</summary>
    public interface IDynamicEnum
    {
        string Value { get; }

        IDynamicEnumDefinition Definition { get; }

        /// <summary>A value of the same definition.</summary>
        IDynamicEnum CreateValue(string value);
    }

    public static class DynamicEnumExtensions
    {
        public static bool IsValid(IDynamicEnum input) => SelectedIndex(input) >= 0;

        /// <summary>The index of the value among the entries, -1 where it is none of them.</summary>
        public static int SelectedIndex(IDynamicEnum input)
        {
            var entries = input?.Definition?.Entries;
            if (entries == null)
                return -1;
            for (int i = 0; i < entries.Count; i++)
                if (entries[i] == input.Value)
                    return i;
            return -1;
        }

        /// <summary>The value of the entry at <paramref name="index"/>; false (and the input) where there is no such entry.</summary>
        public static void TrySelectIndex<T>(T input, int index, out bool success, out T output) where T : IDynamicEnum
        {
            var entries = input?.Definition?.Entries;
            success = entries != null && index >= 0 && index < entries.Count && input.CreateValue(entries[index]) is T;
            output = success ? (T)input.CreateValue(entries[index]) : input;
        }

        /// <summary>True where the definition has no entries, so that the value only stands in for one.</summary>
        public static bool IsEmptyFallback(IDynamicEnum input)
        {
            var entries = input?.Definition?.Entries;
            return entries == null || entries.Count == 0;
        }
    }

    /// <summary>The definition without entries behind the default dynamic enum value.</summary>
    public sealed class DummyDynamicEnumDefinition : IDynamicEnumDefinition
    {
        public static readonly DummyDynamicEnumDefinition Instance = new DummyDynamicEnumDefinition();

        private DummyDynamicEnumDefinition()
        {
        }

        public IReadOnlyList<string> Entries => Spread<string>.Empty;
    }

    /// <summary>A value of the dummy definition.</summary>
    public sealed class DummyDynamicEnumEnum : IDynamicEnum
    {
        private DummyDynamicEnumEnum(string value)
        {
            Value = value ?? "";
        }

        public static DummyDynamicEnumEnum CreateDefault() => new DummyDynamicEnumEnum("");

        public string Value { get; }

        public IDynamicEnumDefinition Definition => DummyDynamicEnumDefinition.Instance;

        public IDynamicEnum CreateValue(string value) => new DummyDynamicEnumEnum(value);
    }

    /// <summary>A definition whose entries its subclass sets; one instance per subclass.</summary>
    public abstract class ManualDynamicEnumDefinitionBase<TDefinition> : IDynamicEnumDefinition
        where TDefinition : ManualDynamicEnumDefinitionBase<TDefinition>, new()
    {
        public static readonly TDefinition Instance = new TDefinition();

        private IReadOnlyList<string> entries = Spread<string>.Empty;

        public IReadOnlyList<string> Entries => entries;

        protected void SetEntries(IEnumerable<string> entries) => this.entries = entries.ToSpread();
    }
}
