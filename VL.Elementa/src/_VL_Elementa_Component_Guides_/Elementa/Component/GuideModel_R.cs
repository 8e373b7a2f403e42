/*
 * Holds one guide's settings (a position, a label, an absolute-position flag, a cycle size and a
 * cyclic flag) as a VL object whose every change goes through __WITH__. In an immutable context
 * __WITH__ returns the same instance when nothing differs, and otherwise a new instance with the
 * same identity. In a mutable context it overwrites the fields in place. Create and CreateDefault
 * both mark their context immutable, so objects made through them follow the copy-on-change path.
 * Update and the dictionary-based __With__ feed into that same method, while Split only reads the
 * fields out.
 */
using System;
using System.Collections.Immutable;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using System.Collections.Generic;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Guides_.Elementa.Component;
using _CoreLibBasics_.Primitive;

using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Notifications;
using VL.UI.Core;



namespace _VL_Elementa_Component_Guides_.Elementa.Component
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 263861U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "E3zUs1Ec14rP6iwdFLwuoZ")]
    public class GuideModel_R : VL.Core.VLObject, System.IDisposable
    {
        
        /// <summary>
        /// Filled on the first CreateDefault call and handed to every later caller, so its public
        /// fields are shared by all of them and should not be written directly.
        /// </summary>
        private static GuideModel_R __DEFAULT__;
        
        [VL.Core.ElementAttribute(TracingId = 263881U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "C0TrZ4EbeK2PJCxeWUhrRx")]
        public float Position;
        
        [VL.Core.ElementAttribute(TracingId = 263914U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "V3a3oVikahJN4quDpKW4te")]
        public string Label;
        
        [VL.Core.ElementAttribute(TracingId = 263935U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "I74yiEUVSJ4QTIxYKOaAAq", Name = "Absolute Position")]
        public bool Absolute_Position;
        
        [VL.Core.ElementAttribute(TracingId = 263967U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "BlVd09dpu6ZQEhmp1rTK2B", Name = "Cycle Size")]
        public float Cycle_Size;
        
        [VL.Core.ElementAttribute(TracingId = 263975U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "BkLONoSB7Y1LBWwWPqYDSu")]
        public bool Cyclic;
        
        /// <summary>
        /// Stores the arguments as given, with no checks; an omitted Label stays null, whereas
        /// __Create__ and __CreateDefault__ set it to an empty string.
        /// </summary>
        public GuideModel_R(
                    VL.Core.NodeContext __context__, 
                    uint __identity__, 
                    float Position = default, 
                    string Label = default, 
                    bool Absolute_Position = default, 
                    float Cycle_Size = default, 
                    bool Cyclic = default) : 
                base(__context__, __identity__)
        {
            this.Position = Position;
            this.Label = Label;
            this.Absolute_Position = Absolute_Position;
            this.Cycle_Size = Cycle_Size;
            this.Cyclic = Cyclic;
        }
        /// <summary>
        /// Each key present in values replaces that field, and a missing key keeps the current
        /// value. The result still goes through __WITH__, so the immutability rules apply. Keys
        /// must match the field names exactly, e.g. "Cycle_Size" with the underscore.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Position", ref Position), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Label", ref Label), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Absolute_Position", ref Absolute_Position), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Cycle_Size", ref Cycle_Size), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Cyclic", ref Cyclic));
        }
        internal GuideModel_R __WITH__(float Position, string Label, bool Absolute_Position, float Cycle_Size, bool Cyclic)
        {
            if (__GetContext__().IsImmutable)
            {
                // Label is compared by string value and the floats with ==, so a NaN Position or
                // Cycle_Size never equals itself and always yields a new instance.
                if (Position == this.Position && !(Label != this.Label) && Absolute_Position == this.Absolute_Position && Cycle_Size == this.Cycle_Size && Cyclic == this.Cyclic)
                {
                    return this;
                }
                // The copy keeps this object's identity, so old and new versions count as the same
                // logical object.
                return new GuideModel_R(__GetContext__(), __GetIdentity__(), Position, Label, Absolute_Position, Cycle_Size, Cyclic);
            }
            else
            {
                // Mutable context: the caller's reference sees the new values directly, and no
                // copy is made.
                this.Position = Position;
                this.Label = Label;
                this.Absolute_Position = Absolute_Position;
                this.Cycle_Size = Cycle_Size;
                this.Cyclic = Cyclic;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static GuideModel_R Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing immutability here means later Update calls on this object return copies
            // instead of editing it.
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new GuideModel_R(Node_Context, VL.Core.VLObject.NewIdentity());
            // __Create__ then applies the start values: position 0, empty label, relative
            // position, cycle size 0, not cyclic.
            return instance.__Create__(Node_Context);
        }
        
        public GuideModel_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any further construction work runs.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return 
                __WITH__(0f, "", false, 0f, false);
        }
        /// <summary>
        /// The out order (Position, Cyclic, Cycle_Size, Label, Absolute_Position) differs from both
        /// the field order and __WITH__'s argument order, so bind by name; returns this unchanged.
        /// </summary>
        public GuideModel_R Split(out float Position_Out, out bool Cyclic_Out, out float Cycle_Size_Out, out string Label_Out, out bool Absolute_Position_Out)
        {
            var Position = this.Position;
            var Cyclic = this.Cyclic;
            var Cycle_Size = this.Cycle_Size;
            var Label = this.Label;
            var Absolute_Position = this.Absolute_Position;
            Position_Out = Position;
            Cyclic_Out = Cyclic;
            Cycle_Size_Out = Cycle_Size;
            Label_Out = Label;
            Absolute_Position_Out = Absolute_Position;
            return this;
        }
        
        /// <summary>
        /// The node pin for Cycle_Size_In has a serialized default of 1, while __Create__ and the
        /// constructor use 0. The arguments are reordered because __WITH__ takes Label before
        /// Cyclic.
        /// </summary>
        public GuideModel_R Update(float Position_In, bool Cyclic_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Cycle_Size_In, string Label_In, bool Absolute_Position_In)
        {
            return 
                __WITH__(Position_In, Label_In, Absolute_Position_In, Cycle_Size_In, Cyclic_In);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static GuideModel_R CreateDefault()
        {
            // The ?? assignment builds the default only while the cache is null; it uses the
            // current context made immutable and a fresh identity.
            return __DEFAULT__ ?? (__DEFAULT__ = new GuideModel_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity()).__CreateDefault__());
        }
        public GuideModel_R __CreateDefault__()
        {
            return 
                __WITH__(0f, "", false, 0f, false);
        }
        
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Makes this object's own context current before calling the public Dispose, which holds
        /// no cleanup.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
