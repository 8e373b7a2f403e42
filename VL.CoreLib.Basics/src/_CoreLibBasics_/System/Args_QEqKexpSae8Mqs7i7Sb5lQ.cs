/*
 * Caches the process's command-line arguments as a string spread. Create and CreateDefault both
 * start from an empty spread. Update reads the arguments from Environment only when asked, and
 * otherwise hands back the cached spread. Every change goes through __WITH__, which in an
 * immutable context returns a new instance with the same context and identity instead of changing
 * this one, so callers must keep the instance that is returned.
 */
namespace _CoreLibBasics_.System
{
    /// <summary>
    /// Gives the program's command-line arguments, without the program's own path. They are read
    /// on each Update whose Update input is true and kept in between.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QEqKexpSae8Mqs7i7Sb5lQ")]
    public class Args_QEqKexpSae8Mqs7i7Sb5lQ : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// The cached arguments. They are null only until __Create__ or __CreateDefault__ sets them
        /// to empty.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QEqKexpSae8Mqs7i7Sb5lQ", Name = "Args")]
        public VL.Lib.Collections.Spread<string> Args;

        public Args_QEqKexpSae8Mqs7i7Sb5lQ(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<string> Args = null) : base(__context__, __identity__)
        {
            this.Args = Args;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes Args from the dictionary when present and otherwise keeps the current value,
            // then applies it through __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<string>>(values, "Args", ref Args));
        }

        /// <summary>
        /// In an immutable context, the same spread reference gives back this instance, and any
        /// other reference gives a copy with the same identity. In a mutable context the field is
        /// overwritten and this instance is returned.
        /// </summary>
        internal Args_QEqKexpSae8Mqs7i7Sb5lQ __WITH__(VL.Lib.Collections.Spread<string> Args)
        {
            if (__GetContext__().IsImmutable)
            {
                if (global::System.Object.ReferenceEquals(Args, this.Args))
                {
                    return this;
                }
                return new Args_QEqKexpSae8Mqs7i7Sb5lQ(__GetContext__(), __GetIdentity__(), Args);
            }
            this.Args = Args;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ Create(VL.Core.NodeContext Node_Context)
        {
            var new_instance = new _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ(Node_Context, VL.Core.VLObject.NewIdentity(), null);
            return new_instance.__Create__(Node_Context);
        }

        public _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ __Create__(VL.Core.NodeContext Node_Context)
        {
            return __WITH__(VL.Lib.Collections.Spread<string>.Empty);
        }

        /// <summary>
        /// Command Line is the whole command line as the process got it; Args are its arguments
        /// one by one; Changed tells whether this Update read them anew.
        /// </summary>
        public _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Update_In, out string Command_Line_Out, out VL.Lib.Collections.Spread<string> Args_Out, out bool Changed_Out)
        {
            var args = Args;
            // Without the request, the cached spread, empty at first, is reported again.
            if (Update_In)
            {
                // The first entry is the program itself.
                args = VL.Lib.Collections.Spread.ToSpread(global::System.Linq.Enumerable.Skip(global::System.Environment.GetCommandLineArgs(), 1));
            }
            // Read on every call, unlike Args, which is only refreshed on request.
            Command_Line_Out = global::System.Environment.CommandLine;
            Args_Out = args;
            // True on exactly the calls that read the arguments, even when they match the cached
            // ones.
            Changed_Out = Update_In;
            // Returns the instance that holds the spread just reported, which may be a new one in
            // an immutable context.
            return __WITH__(args);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
            return new_instance.__CreateDefault__();
        }

        public _CoreLibBasics_.System.Args_QEqKexpSae8Mqs7i7Sb5lQ __CreateDefault__()
        {
            return __WITH__(VL.Lib.Collections.Spread<string>.Empty);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the context current, then runs the public Dispose, which does nothing.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
