/*
 * Wraps a VL.Skia.SpectralGroup in a node object that turns a sequence of layers into one output
 * layer. Create stores a new SpectralGroup in the slot field through __WITH__, while CreateDefault
 * leaves that slot null. Each Update passes the inputs to the stored group when enabled, and
 * otherwise outputs a default layer. __WITH__ is the only method that changes the slot after
 * construction: in an immutable context it returns a new node with the same context and identity,
 * and otherwise it overwrites the field in place.
 */
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;

#pragma warning disable 109

namespace _VL_Skia_.Graphics.Skia
{
    #region PrimaryNode
    [Serializable]
    [VL.Core.Element(TracingId = 191558u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "R3dTESX62CMMHp8R1KPp2g")]
    public class Group_Spectral_R3dTESX62CMMHp8R1KPp2g : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Holds the group that does the per-frame work, and is null for nodes built by
        /// CreateDefault.
        /// </summary>
        [VL.Core.Element(TracingId = 191600u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Q2rVjmXWhvjOO1OGJLXaY9")]
        public global::VL.Skia.SpectralGroup __slot_Q2rVjmXWhvjOO1OGJLXaY9;

        public Group_Spectral_R3dTESX62CMMHp8R1KPp2g(VL.Core.NodeContext __context__, uint __identity__, global::VL.Skia.SpectralGroup __slot_Q2rVjmXWhvjOO1OGJLXaY9 = null)
        : base(__context__, __identity__)
        {
            this.__slot_Q2rVjmXWhvjOO1OGJLXaY9 = __slot_Q2rVjmXWhvjOO1OGJLXaY9;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Sends the generic dictionary-based update through __WITH__, so both paths follow the
            // same immutable-or-mutable rule.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Skia.SpectralGroup>(values, "__slot_Q2rVjmXWhvjOO1OGJLXaY9", ref __slot_Q2rVjmXWhvjOO1OGJLXaY9));
        }

        internal Group_Spectral_R3dTESX62CMMHp8R1KPp2g __WITH__(global::VL.Skia.SpectralGroup __slot_Q2rVjmXWhvjOO1OGJLXaY9)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // The object casts force a reference comparison, so an unchanged instance returns
                // this and allocates no new node.
                if ((object)__slot_Q2rVjmXWhvjOO1OGJLXaY9 == (object)this.__slot_Q2rVjmXWhvjOO1OGJLXaY9)
                {
                    return this;
                }
                // Keeping the context and identity means the copy still stands for the same node.
                return new Group_Spectral_R3dTESX62CMMHp8R1KPp2g(base.__GetContext__(), base.__GetIdentity__(), __slot_Q2rVjmXWhvjOO1OGJLXaY9);
            }
            // In a mutable context, every holder of this node sees the new group at once.
            this.__slot_Q2rVjmXWhvjOO1OGJLXaY9 = __slot_Q2rVjmXWhvjOO1OGJLXaY9;
            return this;
        }

        [CreateNew]
        public static Group_Spectral_R3dTESX62CMMHp8R1KPp2g Create(VL.Core.NodeContext Node_Context)
        {
            // The node starts with a null slot, and __Create__ fills it.
            var node = new Group_Spectral_R3dTESX62CMMHp8R1KPp2g(Node_Context, VL.Core.VLObject.NewIdentity(), null);
            return node.__Create__(Node_Context);
        }

        public Group_Spectral_R3dTESX62CMMHp8R1KPp2g __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws before any allocation if the call stack is too deep to continue safely.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var spectralGroup = new global::VL.Skia.SpectralGroup();
            return __WITH__(spectralGroup);
        }

        public Group_Spectral_R3dTESX62CMMHp8R1KPp2g Update(
            IEnumerable<global::VL.Skia.ILayer> Input_In,
            [SerializedDefaultValue("True", false)] bool Enabled_In,
            out global::VL.Skia.ILayer Output_Out)
        {
            var spectralGroup = __slot_Q2rVjmXWhvjOO1OGJLXaY9;
            global::VL.Skia.ILayer Output;
            if (Enabled_In && spectralGroup != null)
            {
                // A node built by CreateDefault has a null slot and outputs a default layer instead.
                spectralGroup.Update(Input_In, out Output);
            }
            else
            {
                // When disabled, the group's Update is not called, so it keeps its previous state
                // while downstream still receives a layer.
                Output = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            }
            Output_Out = Output;
            return this;
        }

        [CreateDefault]
        public static Group_Spectral_R3dTESX62CMMHp8R1KPp2g CreateDefault()
        {
            // Uses the ambient NodeContext.Current because no context is passed in.
            var node = new Group_Spectral_R3dTESX62CMMHp8R1KPp2g(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
            return node.__CreateDefault__();
        }

        public Group_Spectral_R3dTESX62CMMHp8R1KPp2g __CreateDefault__()
        {
            return __WITH__(null);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the node's context current before running the public Dispose, which has nothing to
        /// release here.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
    #endregion PrimaryNode
}

#pragma warning restore 109
