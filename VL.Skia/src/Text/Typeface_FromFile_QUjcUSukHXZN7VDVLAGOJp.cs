/*
 * Wraps a SkiaSharp typeface loaded from a font file as a VL node whose only state is the Typeface
 * field. Create or CreateDefault builds an instance with a fresh identity and fills the field
 * through __WITH__. Update hands the stored typeface out each call, and disposal passes it to
 * SafeDispose. __WITH__ writes the field in place when the node context is mutable; otherwise it
 * returns a new instance, unless the typeface reference is unchanged.
 */
using SkiaSharp;
using Stride.Core.Mathematics;
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Text
{
    [Serializable]
    [Element(TracingId = 127390u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QUjcUSukHXZN7VDVLAGOJp")]
    public class Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp : VLObject, IDisposable
    {
        [Element(TracingId = 127394u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "TDzy0bG3aS5McxNIWIbLAm")]
        public SKTypeface Typeface;

        public Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp(NodeContext __context__, uint __identity__, SKTypeface Typeface = null)
            : base(__context__, __identity__)
        {
            this.Typeface = Typeface;
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<SKTypeface>(values, "Typeface", ref this.Typeface));
        }

        internal Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp __WITH__(SKTypeface Typeface)
        {
            // In a mutable context the instance itself is updated and returned, so callers holding
            // it see the new typeface.
            if (!(base.__GetContext__().IsImmutable))
            {
                this.Typeface = Typeface;
                return this;
            }
            // Reference comparison: in an immutable context, passing the same typeface returns
            // this without allocating a copy.
            if ((object)Typeface == (object)this.Typeface)
            {
                return this;
            }
            return new Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp(this.__GetContext__(), this.__GetIdentity__(), Typeface);
        }

        [CreateNew]
        public static Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp Create(NodeContext Node_Context, string Path_In, [SerializedDefaultValue("0", false)] int Index_In)
        {
            Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp __target__ = new Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp(Node_Context, NewIdentity());
            return __target__.__Create__(Node_Context, Path_In, Index_In);
        }

        public Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp __Create__(NodeContext Node_Context, string Path_In, [SerializedDefaultValue("0", false)] int Index_In)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Index_In picks the face within the font file, with 0, the serialized default,
            // selecting the first face.
            SKTypeface Typeface = SKTypeface.FromFile(Path_In, Index_In);
            return __WITH__(Typeface);
        }

        public Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp Update(out SKTypeface Paint_Out)
        {
            SKTypeface Typeface = this.Typeface;
            // The stored reference is handed out directly, so consumers share the typeface this
            // node disposes.
            Paint_Out = Typeface;
            return this;
        }

        public Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp Dispose_()
        {
            SKTypeface __this__ = Typeface;
            Helpers.SafeDispose(__this__);
            return this;
        }

        [CreateDefault]
        public static Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp CreateDefault()
        {
            // CreateDefault takes no context parameter, so it uses whatever NodeContext.Current is
            // at call time.
            Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp __target__ = new Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp(NodeContext.Current, NewIdentity());
            return __target__.__CreateDefault__();
        }

        public Typeface_FromFile_QUjcUSukHXZN7VDVLAGOJp __CreateDefault__()
        {
            // The default typeface comes from the Paint.Typeface operations rather than from any
            // file.
            return __WITH__(Paint.Typeface._Operations_.CreateDefault());
        }

        void IDisposable.Dispose()
        {
            // This node's context is made current first so that Dispose_ runs under the same
            // context the node was created with.
            base.__GetContext__().MakeCurrent();
            Dispose_();
        }
    }
}
