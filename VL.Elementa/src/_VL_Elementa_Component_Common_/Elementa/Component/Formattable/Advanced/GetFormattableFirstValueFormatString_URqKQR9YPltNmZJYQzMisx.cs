/*
 * Keeps the last format string and found flag in fields; Update computes them through
 * _Operations_.GetFormattableFirstValueFormatString and stores them with __WITH__. Unlike the
 * component classes, the factories keep the given context as it is. In an immutable context, an
 * Update whose results differ therefore returns a new instance instead of changing this one. Both
 * factories start from an empty string and false.
 */
using VL.Core;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced
{
    /// <summary>
    /// Node form of _Operations_.GetFormattableFirstValueFormatString: the format string of the
    /// first value format of the Formattable component, or the default when the components hold
    /// none. It is read on every Update, because the component changes its formats in place.
    /// </summary>
    [System.Serializable]
    [ElementAttribute(TracingId = 212300u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "URqKQR9YPltNmZJYQzMisx")]
    public class GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx : VLObject, IDisposable
    {
        /// <summary>
        /// The last format string returned by Update; it stays empty until the first Update.
        /// </summary>
        public string Value_Format_String;

        /// <summary>
        /// Whether the last Update found a value format; false until then.
        /// </summary>
        public bool Found;

        public GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx(NodeContext __context__, uint __identity__, string Value_Format_String = default, bool Found = default) : base(__context__, __identity__)
        {
            this.Value_Format_String = Value_Format_String;
            this.Found = Found;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes each field from the dictionary by name when present and otherwise keeps the
            // current value.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Value_Format_String), ref Value_Format_String), CompilationHelper.GetValueOrExisting(values, nameof(Found), ref Found));
        }

        internal GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx __WITH__(string Value_Format_String, bool Found)
        {
            if (__GetContext__().IsImmutable)
            {
                // Strings compare by value, so an equal format string from a new Update keeps the
                // same instance.
                if (Value_Format_String == this.Value_Format_String && Found == this.Found)
                    return this;
                return new GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx(__GetContext__(), __GetIdentity__(), Value_Format_String, Found);
            }
            this.Value_Format_String = Value_Format_String;
            this.Found = Found;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx Create(NodeContext Node_Context)
        {
            var instance = new GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx __Create__(NodeContext Node_Context)
        {
            return __WITH__("", false);
        }

        public GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx Update(ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, string Default_Value_Format_String_In, out string Value_Format_String_Out, out bool Found_Out)
        {
            // The outputs are written before they are stored, so callers get the results even when
            // the returned instance differs from this one.
            _Operations_.GetFormattableFirstValueFormatString(Input_In, Default_Value_Format_String_In, out Value_Format_String_Out, out Found_Out);
            return __WITH__(Value_Format_String_Out, Found_Out);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx CreateDefault()
        {
            // Uses the ambient current context as it is, not a mutable copy.
            var instance = new GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx(NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx __CreateDefault__()
        {
            return __WITH__("", false);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes this node's context current before the empty Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
