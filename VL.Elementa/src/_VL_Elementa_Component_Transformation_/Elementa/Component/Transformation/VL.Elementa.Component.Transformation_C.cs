/*
 * Holds the state of a rectangle transformation: a current, an original and a virtual rectangle,
 * two flags, a spread of per-handler booleans and a translation vector. Both Create and
 * CreateDefault force the node context to be mutable, so Join and __WITH__ overwrite the fields of
 * the same instance. In an immutable context, __WITH__ would instead return a new instance that
 * keeps the same identity, and it does so only when some field differs. Split reads every field
 * out and Join writes every field back, which lets callers read the state, change it and store it
 * again. The field Translation_Mult travels through both Split and Join under the pin name
 * Active_Translation.
 */
namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation
{
    using global::System.Collections.Immutable;

    [VL.Core.ElementAttribute(TracingId = 299039, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "OdVAzKbC4ytN3jW4C1dozY"), global::System.SerializableAttribute()]
    public class TransformationData_C : VL.Core.VLObject, global::System.IDisposable
    {
        
        [VL.Core.ElementAttribute(TracingId = 299052, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "SijMCnrYg6tQNd7P6ayfhQ")]
        public global::Stride.Core.Mathematics.RectangleF Rectangle;
        
        /// <summary>
        /// Starts as false in the constructor and in both creation paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 299067, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PziPDcnhG98OCSEM7VTYSU", Name = "Interaction Start")]
        public bool Interaction_Start;
        
        [VL.Core.ElementAttribute(TracingId = 299058, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Hf90KTpaOZmPUIwZ2OfLjr", Name = "Original Rectangle")]
        public global::Stride.Core.Mathematics.RectangleF Original_Rectangle;
        
        /// <summary>
        /// __WITH__ compares this field by reference, so a spread with equal contents held in a
        /// different instance still counts as a change.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 299091, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "O3WhazVz4Y7PgYsWL2bH5z", Name = "Active Handlers")]
        public VL.Lib.Collections.Spread<bool> Active_Handlers;
        
        /// <summary>
        /// Split exposes this field as Active_Translation_Out, and Join sets it from
        /// Active_Translation_In. __WITH__ compares it with the Vector2 inequality operator rather
        /// than object.Equals.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 299107, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "ErZN4Dojt18M25hASpKz1C", Name = "Translation Mult")]
        public global::Stride.Core.Mathematics.Vector2 Translation_Mult;
        
        [VL.Core.ElementAttribute(TracingId = 299128, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BMVGwd9pexIMIBQxlikC5J", Name = "Virtual Rectangle")]
        public global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle;
        
        /// <summary>
        /// Starts as false in the constructor and in both creation paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 299145, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "I90hphz2p8DLKErdN2VGxy", Name = "Translating/Scaling")]
        public bool TranslatingDScaling;
        
        /// <summary>
        /// Every parameter defaults to its type's default, so a direct call with no field arguments
        /// leaves Active_Handlers null because Spread is a reference type. Create and CreateDefault
        /// replace it afterwards with a spread from Spread CreateDefault.
        /// </summary>
        public TransformationData_C(VL.Core.NodeContext __context__, uint __identity__, global::Stride.Core.Mathematics.RectangleF Rectangle = default(global::Stride.Core.Mathematics.RectangleF), bool Interaction_Start = false, global::Stride.Core.Mathematics.RectangleF Original_Rectangle = default(global::Stride.Core.Mathematics.RectangleF), VL.Lib.Collections.Spread<bool> Active_Handlers = default(VL.Lib.Collections.Spread<bool>), global::Stride.Core.Mathematics.Vector2 Translation_Mult = default(global::Stride.Core.Mathematics.Vector2), global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle = default(global::Stride.Core.Mathematics.RectangleF), bool TranslatingDScaling = false) : 
                base(__context__, __identity__)
        {
            this.Rectangle = Rectangle;
            this.Interaction_Start = Interaction_Start;
            this.Original_Rectangle = Original_Rectangle;
            this.Active_Handlers = Active_Handlers;
            this.Translation_Mult = Translation_Mult;
            this.Virtual_Rectangle = Virtual_Rectangle;
            this.TranslatingDScaling = TranslatingDScaling;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field is looked up in values under its own name and falls back to the current
            // value when the key is missing. For example, values holding only Interaction_Start =
            // true keep the other six fields, and __WITH__ then decides whether to copy or mutate.
            return __WITH__(Rectangle: VL.Core.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.RectangleF>(values, "Rectangle", ref this.Rectangle), Interaction_Start: VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Interaction_Start", ref this.Interaction_Start), Original_Rectangle: VL.Core.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.RectangleF>(values, "Original_Rectangle", ref this.Original_Rectangle), Active_Handlers: VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, "Active_Handlers", ref this.Active_Handlers), Translation_Mult: VL.Core.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.Vector2>(values, "Translation_Mult", ref this.Translation_Mult), Virtual_Rectangle: VL.Core.CompilationHelper.GetValueOrExisting<global::Stride.Core.Mathematics.RectangleF>(values, "Virtual_Rectangle", ref this.Virtual_Rectangle), TranslatingDScaling: VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "TranslatingDScaling", ref this.TranslatingDScaling));
        }
        
        internal TransformationData_C __WITH__(global::Stride.Core.Mathematics.RectangleF Rectangle, bool Interaction_Start, global::Stride.Core.Mathematics.RectangleF Original_Rectangle, VL.Lib.Collections.Spread<bool> Active_Handlers, global::Stride.Core.Mathematics.Vector2 Translation_Mult, global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle, bool TranslatingDScaling)
        {
            // In an immutable context the instance is never changed; any change produces a new
            // object.
            if (base.__GetContext__().IsImmutable)
            {
                // The struct and bool fields are compared with object.Equals, the spread by
                // reference and the vector with !=. When all seven match, this is returned and
                // nothing is allocated.
                if ((object.Equals(Rectangle, this.Rectangle) && (object.Equals(Interaction_Start, this.Interaction_Start) && (object.Equals(Original_Rectangle, this.Original_Rectangle) && (object.ReferenceEquals(Active_Handlers, this.Active_Handlers) && (!(Translation_Mult != this.Translation_Mult) && (object.Equals(Virtual_Rectangle, this.Virtual_Rectangle) && object.Equals(TranslatingDScaling, this.TranslatingDScaling))))))))
                {
                    return this;
                }
                // The copy reuses the same context and identity, so it stands for the same object
                // in its new state.
                return new TransformationData_C(base.__GetContext__(), base.__GetIdentity__(), Rectangle, Interaction_Start, Original_Rectangle, Active_Handlers, Translation_Mult, Virtual_Rectangle, TranslatingDScaling);
            }
            // In a mutable context all seven fields are overwritten in place, and this is returned
            // whether or not anything changed.
            this.Rectangle = Rectangle;
            this.Interaction_Start = Interaction_Start;
            this.Original_Rectangle = Original_Rectangle;
            this.Active_Handlers = Active_Handlers;
            this.Translation_Mult = Translation_Mult;
            this.Virtual_Rectangle = Virtual_Rectangle;
            this.TranslatingDScaling = TranslatingDScaling;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static TransformationData_C Create(VL.Core.NodeContext Node_Context)
        {
            // The context is forced to be mutable, so later __WITH__ and Join calls change this
            // instance instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            TransformationData_C @this = new TransformationData_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return @this.__Create__(Node_Context);
        }
        
        public TransformationData_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, rather
            // than letting deep nested creation overflow it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Interaction_Start = false;
            Original_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            // Replaces the null left by the constructor's default with the spread that Spread
            // CreateDefault returns.
            Active_Handlers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            Translation_Mult = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Virtual_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            TranslatingDScaling = false;
            return this;
        }
        
        /// <summary>
        /// Split reads the fields without changing them and returns this. Its out parameters are in
        /// a different order from the field declarations, and Translation_Mult comes out as
        /// Active_Translation_Out.
        /// </summary>
        public TransformationData_C Split(out bool TranslatingDScaling_Out, out global::Stride.Core.Mathematics.RectangleF Original_Rectangle_Out, out global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle_Out, out global::Stride.Core.Mathematics.RectangleF Rectangle_Out, out bool Interaction_Start_Out, out global::Stride.Core.Mathematics.Vector2 Active_Translation_Out, out VL.Lib.Collections.Spread<bool> Active_Handlers_Out)
        {
            bool TranslatingDScaling_1_OutputPin = this.TranslatingDScaling;
            global::Stride.Core.Mathematics.RectangleF Original_Rectangle_1_OutputPin = this.Original_Rectangle;
            global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle_1_OutputPin = this.Virtual_Rectangle;
            global::Stride.Core.Mathematics.RectangleF Rectangle_1_OutputPin = this.Rectangle;
            bool Interaction_Start_1_OutputPin = this.Interaction_Start;
            global::Stride.Core.Mathematics.Vector2 Translation_Mult_1_OutputPin = this.Translation_Mult;
            VL.Lib.Collections.Spread<bool> Active_Handlers_1_OutputPin = this.Active_Handlers;
            TranslatingDScaling_Out = TranslatingDScaling_1_OutputPin;
            Original_Rectangle_Out = Original_Rectangle_1_OutputPin;
            Virtual_Rectangle_Out = Virtual_Rectangle_1_OutputPin;
            Rectangle_Out = Rectangle_1_OutputPin;
            Interaction_Start_Out = Interaction_Start_1_OutputPin;
            // The translation vector is stored as Translation_Mult but leaves Split under the name
            // Active_Translation_Out.
            Active_Translation_Out = Translation_Mult_1_OutputPin;
            Active_Handlers_Out = Active_Handlers_1_OutputPin;
            return this;
        }
        
        /// <summary>
        /// Join assigns directly, without the immutability check that __WITH__ makes, so it always
        /// mutates this instance. The attribute stores a serialized default of four false entries
        /// for Active_Handlers_In.
        /// </summary>
        public TransformationData_C Join(bool TranslatingDScaling_In, global::Stride.Core.Mathematics.RectangleF Original_Rectangle_In, global::Stride.Core.Mathematics.RectangleF Virtual_Rectangle_In, global::Stride.Core.Mathematics.RectangleF Rectangle_In, bool Interaction_Start_In, global::Stride.Core.Mathematics.Vector2 Active_Translation_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False, False, False, False", false)] VL.Lib.Collections.Spread<bool> Active_Handlers_In)
        {
            TranslatingDScaling = TranslatingDScaling_In;
            Original_Rectangle = Original_Rectangle_In;
            Virtual_Rectangle = Virtual_Rectangle_In;
            Rectangle = Rectangle_In;
            Interaction_Start = Interaction_Start_In;
            // Active_Translation_In is written into the Translation_Mult field, which mirrors the
            // naming used by Split.
            Translation_Mult = Active_Translation_In;
            Active_Handlers = Active_Handlers_In;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static TransformationData_C CreateDefault()
        {
            // Uses the current node context but forces it to be mutable, just as Create does with
            // the context it is given.
            TransformationData_C @this = new TransformationData_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return @this.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets the same defaults as __Create__ but skips the execution-stack check.
        /// </summary>
        public TransformationData_C __CreateDefault__()
        {
            Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Interaction_Start = false;
            Original_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Active_Handlers = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            Translation_Mult = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Virtual_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            TranslatingDScaling = false;
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes the object's own context current first, so the public Dispose runs under the
            // context the object was created with.
            base.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
