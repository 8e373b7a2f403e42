/*
 * Three VL patch classes each apply a 2D transform to a Skia layer through one
 * VL.Skia.TransformUpstream held in a single slot. Create builds the upstream through __Create__,
 * while CreateDefault leaves the slot null. On each Update a class produces a Stride Matrix from
 * its inputs, converts it to an SKMatrix, and passes the input layer and that matrix to
 * upstream.Update, whose output layer becomes the node's Output. Transform_P takes a finished
 * matrix. TransformSRT_P composes scaling, rotation and translation onto a shared static matrix.
 * TransformSRT_Center_P composes them onto an incoming matrix together with a center point.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Transform
{
    #region PatchClasses
    #pragma warning restore 1591
    /// <summary>
    /// State of the Transform node: its only field is the upstream slot, so copying, With-updates
    /// and property reads all deal with that one reference.
    /// </summary>
    [System.Serializable()]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FwC4Tf9afyCHWqeGQRQ4jv", Name = "Transform")]
    [VL.Core.CompilerServices.Name("Transform")]
    [VL.Core.Import.Smell(SymbolSmell.Internal)]
    public sealed class Transform_P : PatchedObject<Transform_P>, IDisposable
    {
        #region Context
        
        /// <summary>
        /// Fetches the slot value keyed by the field's own name from the dictionary, with the
        /// current field passed by ref as the fallback, then lets __WITH__ decide whether to copy
        /// or mutate.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var @__slot_IRzQvmbe6PCLGlNQfuTmEU = VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Skia.TransformUpstream>(values, "__slot_IRzQvmbe6PCLGlNQfuTmEU", ref this.__slot_IRzQvmbe6PCLGlNQfuTmEU);
            return __WITH__(@__slot_IRzQvmbe6PCLGlNQfuTmEU);
        }
        
        /// <summary>
        /// In an immutable context a changed slot yields a fresh copy and leaves this instance
        /// untouched, while an equal slot returns this as is. In a mutable context the field is
        /// overwritten in place and this is returned. For example, passing the same upstream
        /// reference under an immutable context allocates nothing.
        /// </summary>
        internal Transform_P __WITH__(VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU)
        {
            var __this = this;
            if (__GetContext__().IsImmutable)
            {
                var __instance = __this;
                // object.Equals first handles nulls, then falls back to the upstream's own Equals,
                // so two null slots count as equal and cause no copy.
                if (!object.Equals(__slot_IRzQvmbe6PCLGlNQfuTmEU, this.__slot_IRzQvmbe6PCLGlNQfuTmEU))
                {
                    // The copy constructor carries over the old slot, and the next line replaces
                    // it with the new value on the copy only.
                    __instance = new Transform_P(this);
                    __instance.__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU;
                }
                __this = __instance;
            }
            else
            {
                this.__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU;
            }
            return __this;
        }
        
        /// <summary>
        /// Only the slot's name string is recognised; any other key, including a misspelt one,
        /// yields null rather than an error.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__slot_IRzQvmbe6PCLGlNQfuTmEU":
                    return __slot_IRzQvmbe6PCLGlNQfuTmEU;
            }
            return null;
        }
        
        #endregion
        
        /// <summary>
        /// Parameterless construction leaves the slot null; only __Create__ fills it.
        /// </summary>
        public Transform_P()
            : base()
        {
        }
        
        /// <summary>
        /// Context and identity are handed to PatchedObject; the slot stays null until __Create__
        /// or __CreateDefault__ runs.
        /// </summary>
        public Transform_P(VL.Core.NodeContext context, uint identity) 
            : base(context, identity)
        {
        }
        
        /// <summary>
        /// The slot is a reference type, since it can be set to null, so the copy shares the same
        /// upstream object with the original rather than owning a new one.
        /// </summary>
        public Transform_P(Transform_P other)
            : base((PatchedObject)other)
        {
            __slot_IRzQvmbe6PCLGlNQfuTmEU = other.__slot_IRzQvmbe6PCLGlNQfuTmEU;
        }
        
        /// <summary>
        /// Per thread, this holds the instance CreateDefault is currently building, so re-entry on
        /// the same thread can be detected without affecting other threads.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static Transform_P __instanceBeingConstructed__;
        
        #region Definition
        
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VBKwA8z7AOSLXnQrqrL58r", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static Transform_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this class's document and element ids before it is
            // stored on the new instance.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "FwC4Tf9afyCHWqeGQRQ4jv");
            
            var __result__ = new Transform_P(Node_Context, PatchedObject.NewIdentity());
            // Create always goes through __Create__, which is what gives the instance a working
            // upstream.
            return __result__.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static Transform_P CreateDefault()
        {
            // If CreateDefault is re-entered on this thread while an instance is still being
            // built, the half-built instance goes to ReportRecursive and its result is returned
            // instead of recursing further.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // Default instances hang off NodeContext.CurrentRoot, since no caller context is
                // available here.
                var __result__ = new Transform_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "FwC4Tf9afyCHWqeGQRQ4jv"), PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = __result__;
                return __result__.__CreateDefault__();
            }
            finally
            {
                // The finally block clears the marker even if construction throws, so a later
                // CreateDefault on this thread is not mistaken for recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        #endregion
        
        #region Methods
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "K0vims4XwXpK9fEdsxdO1U", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public Transform_P Update([VL.Core.Import.Pin(Name = "Input")]VL.Skia.ILayer Input_In, [VL.Core.Import.Pin(Name = "Transformation")]Stride.Core.Mathematics.Matrix Transformation_In, [VL.Core.Import.Pin(Name = "Output")]out VL.Skia.ILayer Output_Out)
        {
            // Update never replaces the node's state. It returns this, and the transformed layer
            // leaves through the out parameter.
            var __result__ = this;
            
            var upstream = __slot_IRzQvmbe6PCLGlNQfuTmEU;
            var input = Input_In;
            SkiaSharp.SKMatrix matrix;
            // Converts the Stride matrix to Skia's matrix type, which is the form
            // TransformUpstream.Update takes.
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(Transformation_In, out matrix);
            VL.Skia.ILayer output;
            // The upstream pairs the input layer with the matrix and returns the layer to pass on.
            // The same upstream object is reused on every call.
            upstream.Update(input, matrix, out output);
            var layer = output;
            Output_Out = layer;
            return __result__;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public Transform_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails early instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Each Create call allocates its own upstream, so separate node instances never share
            // one unless copied.
            var upstream = new VL.Skia.TransformUpstream();
            
            __slot_IRzQvmbe6PCLGlNQfuTmEU = upstream;
            return this;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public Transform_P __CreateDefault__()
        {
            // The default instance deliberately has no upstream, unlike one made by Create.
            __slot_IRzQvmbe6PCLGlNQfuTmEU = null;
            return this;
        }
        
        #endregion
        
        #region Slots
        
        /// <summary>
        /// The field's name string is also the key used in __With__ and __ReadProperty__, so
        /// renaming the field means changing those literals too.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IRzQvmbe6PCLGlNQfuTmEU", Name = "__slot_IRzQvmbe6PCLGlNQfuTmEU", IsAutoGenerated = true)]
        public VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU;
        #endregion
        
        /// <summary>
        /// The public Dispose has an empty body, so the upstream is left as it is when the node is
        /// disposed.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// The explicit interface path makes the app host current when no frame is active, then
        /// calls the public Dispose. The using block releases that frame afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
    #pragma warning disable 1591
    #endregion PatchClasses
    
    
    #region PatchClasses
    #pragma warning restore 1591
    /// <summary>
    /// State of the TransformSRT node. It mirrors Transform_P, with one slot, the same
    /// copy-on-change and the same creation paths, but builds its matrix itself.
    /// </summary>
    [System.Serializable()]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Oc7R7Hw5gY6K7dqkDYHr9w", Name = "TransformSRT")]
    [VL.Core.CompilerServices.Name("TransformSRT")]
    [VL.Core.Import.Smell(SymbolSmell.Internal)]
    public sealed class TransformSRT_P : PatchedObject<TransformSRT_P>, IDisposable
    {
        #region Context
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var @__slot_PIhr4HmFQI7LDEqUlg1EjH = VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Skia.TransformUpstream>(values, "__slot_PIhr4HmFQI7LDEqUlg1EjH", ref this.__slot_PIhr4HmFQI7LDEqUlg1EjH);
            return __WITH__(@__slot_PIhr4HmFQI7LDEqUlg1EjH);
        }
        
        /// <summary>
        /// Same rules as in Transform_P: immutable contexts copy only when the new upstream differs
        /// by object.Equals, and mutable contexts overwrite in place.
        /// </summary>
        internal TransformSRT_P __WITH__(VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH)
        {
            var __this = this;
            if (__GetContext__().IsImmutable)
            {
                var __instance = __this;
                if (!object.Equals(__slot_PIhr4HmFQI7LDEqUlg1EjH, this.__slot_PIhr4HmFQI7LDEqUlg1EjH))
                {
                    __instance = new TransformSRT_P(this);
                    __instance.__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH;
                }
                __this = __instance;
            }
            else
            {
                this.__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH;
            }
            return __this;
        }
        
        /// <summary>
        /// Returns the slot only for its exact field-name key; every other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__slot_PIhr4HmFQI7LDEqUlg1EjH":
                    return __slot_PIhr4HmFQI7LDEqUlg1EjH;
            }
            return null;
        }
        
        #endregion
        
        public TransformSRT_P()
            : base()
        {
        }
        
        public TransformSRT_P(VL.Core.NodeContext context, uint identity) 
            : base(context, identity)
        {
        }
        
        public TransformSRT_P(TransformSRT_P other)
            : base((PatchedObject)other)
        {
            // The copy shares the original's upstream reference.
            __slot_PIhr4HmFQI7LDEqUlg1EjH = other.__slot_PIhr4HmFQI7LDEqUlg1EjH;
        }
        
        /// <summary>
        /// Thread-local recursion marker for this class's CreateDefault, kept separately from the
        /// other classes' markers.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static TransformSRT_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Static and public, so every TransformSRT_P instance and any other code share this one
        /// matrix. It is initialised once, when the class is first used, from the Matrix
        /// CreateDefault operation, and each Update passes it as the starting matrix.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MNCVFOqdy03OEkGXoUDmSU", Name = "Input", IsAutoGenerated = true)]
        public static Stride.Core.Mathematics.Matrix __v_MNCVFOqdy03OEkGXoUDmSU = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
        
        #region Definition
        
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VupBmlrKzLZNJ68fLuxXBz", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static TransformSRT_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this class's own element id, which differs from the other two
            // classes.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Oc7R7Hw5gY6K7dqkDYHr9w");
            
            var __result__ = new TransformSRT_P(Node_Context, PatchedObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static TransformSRT_P CreateDefault()
        {
            // Guards against re-entrant default construction on the same thread, as in the other
            // classes.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                var __result__ = new TransformSRT_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Oc7R7Hw5gY6K7dqkDYHr9w"), PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = __result__;
                return __result__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during __CreateDefault__ leaves no stale
                // marker.
                __instanceBeingConstructed__ = null;
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The Scaling parameter carries a serialized default of "1, 1", so an unconnected pin
        /// scales by one on both axes. Rotation and Translation carry no such attribute.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "SZrNXPIU2VdMRhRqhAY95u", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public TransformSRT_P Update([VL.Core.Import.Pin(Name = "Input")]VL.Skia.ILayer Input_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1, 1", false)][VL.Core.Import.Pin(Name = "Scaling")]Stride.Core.Mathematics.Vector2 Scaling_In, [VL.Core.Import.Pin(Name = "Rotation")]float Rotation_In, [VL.Core.Import.Pin(Name = "Translation")]Stride.Core.Mathematics.Vector2 Translation_In, [VL.Core.Import.Pin(Name = "Output")]out VL.Skia.ILayer Output_Out)
        {
            // Update returns the same instance and reports its result only through Output.
            var __result__ = this;
            
            var upstream = __slot_PIhr4HmFQI7LDEqUlg1EjH;
            var input = Input_In;
            var scaling = Scaling_In;
            var rotation = Rotation_In;
            var translation = Translation_In;
            Stride.Core.Mathematics.Matrix transformation;
            // Combines the shared static matrix with scaling, rotation and translation in the
            // library's TransformSRT operation. Changing that static field therefore changes the
            // result of every instance.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT(__v_MNCVFOqdy03OEkGXoUDmSU, scaling, rotation, translation, out transformation);
            SkiaSharp.SKMatrix matrix;
            // The composed Stride matrix must become an SKMatrix before the upstream can use it.
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(transformation, out matrix);
            VL.Skia.ILayer output;
            // The layer passes through the upstream stored in this instance's slot. That slot is
            // filled only when the instance came from Create.
            upstream.Update(input, matrix, out output);
            var layer = output;
            Output_Out = layer;
            return __result__;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public TransformSRT_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The stack check runs before allocation, so a failure leaves the slot unassigned.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // A fresh upstream per created instance, held until the slot is replaced through
            // __WITH__.
            var upstream = new VL.Skia.TransformUpstream();
            
            __slot_PIhr4HmFQI7LDEqUlg1EjH = upstream;
            return this;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public TransformSRT_P __CreateDefault__()
        {
            // Default instances keep a null slot, matching Transform_P.
            __slot_PIhr4HmFQI7LDEqUlg1EjH = null;
            return this;
        }
        
        #endregion
        
        #region Slots
        
        /// <summary>
        /// Field name and dictionary key must stay in sync with __With__ and __ReadProperty__.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PIhr4HmFQI7LDEqUlg1EjH", Name = "__slot_PIhr4HmFQI7LDEqUlg1EjH", IsAutoGenerated = true)]
        public VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH;
        #endregion
        
        /// <summary>
        /// Empty: disposing this node does nothing with its upstream.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Ensures an app host frame is current for the duration of Dispose when none already is.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
    #pragma warning disable 1591
    #endregion PatchClasses
    
    
    #region PatchClasses
    #pragma warning restore 1591
    /// <summary>
    /// State of the TransformSRT (Center) node. Unlike TransformSRT_P it takes its starting matrix
    /// from an input pin instead of a static field, and adds a center point.
    /// </summary>
    [System.Serializable()]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IDUS0BkMNl4Oc5z6ml6ksN", Name = "TransformSRT (Center)")]
    [VL.Core.CompilerServices.Name("TransformSRT (Center)")]
    [VL.Core.Import.Smell(SymbolSmell.Internal)]
    public sealed class TransformSRT_Center_P : PatchedObject<TransformSRT_Center_P>, IDisposable
    {
        #region Context
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var @__slot_Bl8toa8QOKlQSLIRS4vheR = VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Skia.TransformUpstream>(values, "__slot_Bl8toa8QOKlQSLIRS4vheR", ref this.__slot_Bl8toa8QOKlQSLIRS4vheR);
            return __WITH__(@__slot_Bl8toa8QOKlQSLIRS4vheR);
        }
        
        /// <summary>
        /// Copy-on-change under immutable contexts and in-place assignment otherwise, with equality
        /// decided by object.Equals on the upstream.
        /// </summary>
        internal TransformSRT_Center_P __WITH__(VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR)
        {
            var __this = this;
            if (__GetContext__().IsImmutable)
            {
                var __instance = __this;
                if (!object.Equals(__slot_Bl8toa8QOKlQSLIRS4vheR, this.__slot_Bl8toa8QOKlQSLIRS4vheR))
                {
                    __instance = new TransformSRT_Center_P(this);
                    __instance.__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR;
                }
                __this = __instance;
            }
            else
            {
                this.__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR;
            }
            return __this;
        }
        
        /// <summary>
        /// Only the slot's exact name is answered; anything else returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__slot_Bl8toa8QOKlQSLIRS4vheR":
                    return __slot_Bl8toa8QOKlQSLIRS4vheR;
            }
            return null;
        }
        
        #endregion
        
        public TransformSRT_Center_P()
            : base()
        {
        }
        
        public TransformSRT_Center_P(VL.Core.NodeContext context, uint identity) 
            : base(context, identity)
        {
        }
        
        public TransformSRT_Center_P(TransformSRT_Center_P other)
            : base((PatchedObject)other)
        {
            // The copy keeps a reference to the same upstream as the original.
            __slot_Bl8toa8QOKlQSLIRS4vheR = other.__slot_Bl8toa8QOKlQSLIRS4vheR;
        }
        
        /// <summary>
        /// Recursion marker for this class only, local to each thread.
        /// </summary>
        [System.ThreadStaticAttribute()]
        private static TransformSRT_Center_P __instanceBeingConstructed__;
        
        #region Definition
        
        [VL.Core.CompilerServices.CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OqKIrVAn8i5PWVtsSCsWlY", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static TransformSRT_Center_P Create([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the context with this class's element id before constructing the instance.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "IDUS0BkMNl4Oc5z6ml6ksN");
            
            var __result__ = new TransformSRT_Center_P(Node_Context, PatchedObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static TransformSRT_Center_P CreateDefault()
        {
            // Re-entrant CreateDefault on this thread returns whatever ReportRecursive gives for
            // the instance under construction.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                var __result__ = new TransformSRT_Center_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "IDUS0BkMNl4Oc5z6ml6ksN"), PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = __result__;
                return __result__.__CreateDefault__();
            }
            finally
            {
                // Reset in finally whether or not construction succeeded.
                __instanceBeingConstructed__ = null;
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Scaling again defaults to "1, 1" through its serialized default. Transformation,
        /// Rotation, Translation and Center have no declared default here.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LYHwdSIkyEtNTidtELEwQq", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public TransformSRT_Center_P Update([VL.Core.Import.Pin(Name = "Input")]VL.Skia.ILayer Input_In, [VL.Core.Import.Pin(Name = "Transformation")]Stride.Core.Mathematics.Matrix Transformation_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("1, 1", false)][VL.Core.Import.Pin(Name = "Scaling")]Stride.Core.Mathematics.Vector2 Scaling_In, [VL.Core.Import.Pin(Name = "Rotation")]float Rotation_In, [VL.Core.Import.Pin(Name = "Translation")]Stride.Core.Mathematics.Vector2 Translation_In, [VL.Core.Import.Pin(Name = "Center")]Stride.Core.Mathematics.Vector2 Center_In, [VL.Core.Import.Pin(Name = "Output")]out VL.Skia.ILayer Output_Out)
        {
            // Returns this and sends the resulting layer out through Output.
            var __result__ = this;
            
            var upstream = __slot_Bl8toa8QOKlQSLIRS4vheR;
            var input = Input_In;
            var transformationIn = Transformation_In;
            var scaling = Scaling_In;
            var rotation = Rotation_In;
            var translation = Translation_In;
            var center = Center_In;
            Stride.Core.Mathematics.Matrix transformation;
            // The incoming matrix, scaling, rotation, translation and center all go to the
            // library's TransformSRT_Center operation, which yields the matrix that is used.
            // Unlike TransformSRT_P, nothing static is involved, so instances do not affect each
            // other.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT_Center(transformationIn, scaling, rotation, translation, center, out transformation);
            SkiaSharp.SKMatrix matrix;
            // Converted to SKMatrix, as in the other two nodes, before reaching the upstream.
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(transformation, out matrix);
            VL.Skia.ILayer output;
            // The upstream in this instance's slot produces the output layer from the input and
            // the matrix.
            upstream.Update(input, matrix, out output);
            var layer = output;
            Output_Out = layer;
            return __result__;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public TransformSRT_Center_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stops creation early with an exception if the execution stack is close to its limit.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Each created instance owns a newly allocated upstream.
            var upstream = new VL.Skia.TransformUpstream();
            
            __slot_Bl8toa8QOKlQSLIRS4vheR = upstream;
            return this;
        }
        
        [VL.Core.Import.Smell(SymbolSmell.Internal)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public TransformSRT_Center_P __CreateDefault__()
        {
            // The default instance leaves the slot null.
            __slot_Bl8toa8QOKlQSLIRS4vheR = null;
            return this;
        }
        
        #endregion
        
        #region Slots
        
        /// <summary>
        /// Its name is repeated as a string key in __With__ and __ReadProperty__, so any rename
        /// must update both.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Bl8toa8QOKlQSLIRS4vheR", Name = "__slot_Bl8toa8QOKlQSLIRS4vheR", IsAutoGenerated = true)]
        public VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR;
        #endregion
        
        /// <summary>
        /// Has no body, so the upstream is neither released nor cleared here.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes the app host current if no frame is, runs the public Dispose, and disposes the
        /// frame on exit.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
    #pragma warning disable 1591
    #endregion PatchClasses
}
