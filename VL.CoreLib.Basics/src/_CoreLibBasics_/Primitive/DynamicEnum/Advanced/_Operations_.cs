/*
 * Node operations on dynamic enum values, whose allowed strings come from a definition's entry
 * list. Most of them read the value, its definition, its index among the entries, or whether it
 * matches an entry. CreateValue and TrySelectIndex build a new value of the same definition and
 * leave the input as it is.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System;
using System.Runtime.CompilerServices;

namespace _CoreLibBasics_.Primitive.DynamicEnum.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void CreateValue(
            VL.Lib.Collections.IDynamicEnum Input_In,
            string Value_In,
            out VL.Lib.Collections.IDynamicEnum Output_Out)
        {
            var output = Input_In.CreateValue(
                Value_In
            );
            Output_Out = output;
        }

        public static void Definition(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out VL.Lib.Collections.IDynamicEnumDefinition Definition_Out)
        {
            var definition = Input_In.Definition;
            Definition_Out = definition;
        }

        /// <summary>
        /// True only when SelectedIndex finds the value, that is, when the value string equals one
        /// of the entries exactly, by ordinal comparison.
        /// </summary>
        public static void IsValid(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out global::System.Boolean Result_Out)
        {
            var result = VL.Lib.Collections.DynamicEnumExtensions.IsValid(
                Input_In
            );
            Result_Out = result;
        }

        /// <summary>
        /// Scans the entries from the start and returns the first match, so entries A, B with value
        /// B give 1. A missing definition or entry list, or no match, gives -1.
        /// </summary>
        public static void Index(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out int Result_Out)
        {
            var result = VL.Lib.Collections.DynamicEnumExtensions.SelectedIndex(
                Input_In
            );
            Result_Out = result;
        }

        /// <summary>
        /// Success needs 0 &lt;= Index_In &lt; entry count and a new value of type T. With two
        /// entries, index 2 fails and Output_Out is the unchanged input.
        /// </summary>
        public static void TrySelectIndex<T>(
            T Input_In,
            int Index_In,
            out bool Success_Out,
            out T Output_Out) where T : VL.Lib.Collections.IDynamicEnum
        {
            VL.Lib.Collections.DynamicEnumExtensions.TrySelectIndex<T>(
                Input_In,
                Index_In,
                out var success,
                out var output
            );
            Success_Out = success;
            Output_Out = output;
        }

        public static void Value(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out string Value_Out)
        {
            var value = Input_In.Value;
            Value_Out = value;
        }

        public static void TryGetManualDefinition<T>(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out VL.Lib.Collections.ManualDynamicEnumDefinitionBase<T> Result_Out,
            out bool Success_Out) where T : VL.Lib.Collections.ManualDynamicEnumDefinitionBase<T>, new()
        {
            VL.Lib.Collections.ManualDynamicEnumDefinitionBase<T> fallback = null;
            // Casts the definition, not the value, to the manual definition type, with null as the
            // fallback handed to CastAs.
            VL.Lib.Primitive.Object.ObjectHelpers.CastAs<VL.Lib.Collections.ManualDynamicEnumDefinitionBase<T>>(
                Input_In.Definition,
                fallback,
                out var result,
                out var success
            );
            Result_Out = result;
            Success_Out = success;
        }

        /// <summary>
        /// True when the definition or its entries are null or there are no entries, as for the
        /// value CreateDefault returns.
        /// </summary>
        public static void IsEmptyFallback(
            VL.Lib.Collections.IDynamicEnum Input_In,
            out bool Result_Out)
        {
            var result = VL.Lib.Collections.DynamicEnumExtensions.IsEmptyFallback(
                Input_In
            );
            Result_Out = result;
        }

        [CreateDefault]
        public static VL.Lib.Collections.IDynamicEnum CreateDefault()
        {
            // Returns a dummy value holding the empty string, whose definition has no entries. Its
            // Index is therefore -1, IsValid is false and IsEmptyFallback is true.
            return VL.Lib.Collections.DummyDynamicEnumEnum.CreateDefault();
        }
    }
}
