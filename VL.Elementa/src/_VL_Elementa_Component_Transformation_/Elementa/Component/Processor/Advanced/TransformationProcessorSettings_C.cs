/*
 * TransformationProcessorSettings_C carries the settings for the transformation processor:
 * snapping values, snap-helper display, a global transformation switch with its filter, and three
 * predicates over an element and a notification. Create forces a mutable context, and __Create__
 * then writes every default in one __WITH__ call, so the settings are changed in place from then
 * on. The getters hand out related fields in groups through out parameters and return this, so
 * reads can be chained. The explicit IProcessorSettings_I members make the node context current
 * before answering. SetContext leaves the settings as they are, and GetRequiredProcessor reports
 * the static processor name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.IO.Notifications;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced
{
    /// <summary>
    /// Root settings of the transformation processor: the snapping (distance, on/off, snappers
    /// from selected elements, the helper lines and their paint), the global transformation
    /// (every layoutable, hoverable element can be transformed, through a filter) and the filter
    /// and activation functions that decide which element a notification transforms.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 296282u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "JhSG5BS3ClNM6dpaLhBOan")]
    public class TransformationProcessorSettings_C : VLObject, IProcessorSettings_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Static and writable, this is the processor name that GetRequiredProcessor_ returns for
        /// every instance.
        /// </summary>
        public static string __slot_L7SQosx45TBLDtGEobWUkN = "TransformationComponentProcessor";

        /// <summary>
        /// 0 when built only through the constructor, and 0.05 after __Create__.
        /// </summary>
        public float Snap_Distance;

        public bool Snapping_Enabled;

        /// <summary>
        /// True after __Create__.
        /// </summary>
        public bool Generate_Snappers_from_Selected_Elementa;

        public bool Show_Snap_Helper;

        /// <summary>
        /// Null from the constructor, and a default Skia paint after __Create__.
        /// </summary>
        public VL.Skia.VaryingSKPaint Snap_Helper_Paint;

        public bool Global_Transformation;

        /// <summary>
        /// Predicate over an element and a notification. __Create__ sets it to one that returns
        /// true for every input.
        /// </summary>
        public Func<IElementum_I, INotification, bool> Global_Filter_Func;

        public Func<IElementum_I, INotification, bool> Filter_Function;

        public Func<IElementum_I, INotification, bool> Activation_Function;

        /// <summary>
        /// Every delegate defaults to null here, so an instance built only through this constructor
        /// has no filter or activation function until __Create__ or __WITH__ sets one.
        /// </summary>
        public TransformationProcessorSettings_C(NodeContext __context__, uint __identity__, float Snap_Distance = 0f, bool Snapping_Enabled = false, bool Generate_Snappers_from_Selected_Elementa = false, bool Show_Snap_Helper = false, VL.Skia.VaryingSKPaint Snap_Helper_Paint = null, bool Global_Transformation = false, Func<IElementum_I, INotification, bool> Global_Filter_Func = null, Func<IElementum_I, INotification, bool> Filter_Function = null, Func<IElementum_I, INotification, bool> Activation_Function = null) : base(__context__, __identity__)
        {
            this.Snap_Distance = Snap_Distance;
            this.Snapping_Enabled = Snapping_Enabled;
            this.Generate_Snappers_from_Selected_Elementa = Generate_Snappers_from_Selected_Elementa;
            this.Show_Snap_Helper = Show_Snap_Helper;
            this.Snap_Helper_Paint = Snap_Helper_Paint;
            this.Global_Transformation = Global_Transformation;
            this.Global_Filter_Func = Global_Filter_Func;
            this.Filter_Function = Filter_Function;
            this.Activation_Function = Activation_Function;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Snap_Distance), ref Snap_Distance), CompilationHelper.GetValueOrExisting(values, nameof(Snapping_Enabled), ref Snapping_Enabled), CompilationHelper.GetValueOrExisting(values, nameof(Generate_Snappers_from_Selected_Elementa), ref Generate_Snappers_from_Selected_Elementa), CompilationHelper.GetValueOrExisting(values, nameof(Show_Snap_Helper), ref Show_Snap_Helper), CompilationHelper.GetValueOrExisting(values, nameof(Snap_Helper_Paint), ref Snap_Helper_Paint), CompilationHelper.GetValueOrExisting(values, nameof(Global_Transformation), ref Global_Transformation), CompilationHelper.GetValueOrExisting(values, nameof(Global_Filter_Func), ref Global_Filter_Func), CompilationHelper.GetValueOrExisting(values, nameof(Filter_Function), ref Filter_Function), CompilationHelper.GetValueOrExisting(values, nameof(Activation_Function), ref Activation_Function));
        }

        internal TransformationProcessorSettings_C __WITH__(float Snap_Distance, bool Snapping_Enabled, bool Generate_Snappers_from_Selected_Elementa, bool Show_Snap_Helper, VL.Skia.VaryingSKPaint Snap_Helper_Paint, bool Global_Transformation, Func<IElementum_I, INotification, bool> Global_Filter_Func, Func<IElementum_I, INotification, bool> Filter_Function, Func<IElementum_I, INotification, bool> Activation_Function)
        {
            if (__GetContext__().IsImmutable)
            {
                // The paint and the three delegates are compared by reference, so a new lambda
                // with the same behaviour still produces a new instance.
                if (Snap_Distance == this.Snap_Distance && Snapping_Enabled == this.Snapping_Enabled && Generate_Snappers_from_Selected_Elementa == this.Generate_Snappers_from_Selected_Elementa && Show_Snap_Helper == this.Show_Snap_Helper && (object)Snap_Helper_Paint == (object)this.Snap_Helper_Paint && Global_Transformation == this.Global_Transformation && (object)Global_Filter_Func == (object)this.Global_Filter_Func && (object)Filter_Function == (object)this.Filter_Function && (object)Activation_Function == (object)this.Activation_Function)
                {
                    return this;
                }
                // The new instance keeps this identity.
                return new TransformationProcessorSettings_C(__GetContext__(), __GetIdentity__(), Snap_Distance, Snapping_Enabled, Generate_Snappers_from_Selected_Elementa, Show_Snap_Helper, Snap_Helper_Paint, Global_Transformation, Global_Filter_Func, Filter_Function, Activation_Function);
            }
            this.Snap_Distance = Snap_Distance;
            this.Snapping_Enabled = Snapping_Enabled;
            this.Generate_Snappers_from_Selected_Elementa = Generate_Snappers_from_Selected_Elementa;
            this.Show_Snap_Helper = Show_Snap_Helper;
            this.Snap_Helper_Paint = Snap_Helper_Paint;
            this.Global_Transformation = Global_Transformation;
            this.Global_Filter_Func = Global_Filter_Func;
            this.Filter_Function = Filter_Function;
            this.Activation_Function = Activation_Function;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static TransformationProcessorSettings_C Create(NodeContext Node_Context)
        {
            // Forced mutable, so the setters change the shared settings in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new TransformationProcessorSettings_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Snapping is on with a distance of 0.05 and the helpers shown; there is no global
        /// transformation, and the filter and activation functions let every element through.
        /// </summary>
        public TransformationProcessorSettings_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException rather than overflowing when creation
            // nests too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // One delegate instance serves all three functions, so reference comparisons in
            // __WITH__ treat them as the same.
            Func<IElementum_I, INotification, bool> all = (elementum, notification) => true;
            // The arguments in order are: distance 0.05, snapping enabled, generating snappers
            // from selected elements on, snap helper shown, the default paint, global
            // transformation off, and then the shared accept-all predicate for the global filter,
            // the filter and the activation functions.
            return __WITH__(0.05f, true, true, true, _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(), false, all, all, all);
        }

        /// <summary>
        /// Returns this, so it can be chained with the other getters.
        /// </summary>
        public TransformationProcessorSettings_C GetSnap(out float Snap_Distance_Out, out bool Enabled_Out, out bool Generate_Snappers_from_Selected_Elementa_Out)
        {
            Snap_Distance_Out = Snap_Distance;
            Enabled_Out = Snapping_Enabled;
            Generate_Snappers_from_Selected_Elementa_Out = Generate_Snappers_from_Selected_Elementa;
            return this;
        }

        public TransformationProcessorSettings_C GetSnapHelper(out bool Show_Snap_Helper_Out, out VL.Skia.VaryingSKPaint Snap_Helper_Paint_Out)
        {
            Show_Snap_Helper_Out = Show_Snap_Helper;
            Snap_Helper_Paint_Out = Snap_Helper_Paint;
            return this;
        }

        public TransformationProcessorSettings_C GetGlobalTransformation(out bool Global_Transformation_Out, out Func<IElementum_I, INotification, bool> Global_Filter_Func_Out)
        {
            Global_Transformation_Out = Global_Transformation;
            Global_Filter_Func_Out = Global_Filter_Func;
            return this;
        }

        public TransformationProcessorSettings_C GetActivationFunctions(out Func<IElementum_I, INotification, bool> Filter_Function_Out, out Func<IElementum_I, INotification, bool> Activation_Function_Out)
        {
            Filter_Function_Out = Filter_Function;
            Activation_Function_Out = Activation_Function;
            return this;
        }

        public TransformationProcessorSettings_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            Required_Processor_Out = __slot_L7SQosx45TBLDtGEobWUkN;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static TransformationProcessorSettings_C CreateDefault()
        {
            // Delegates to _Operations_.CreateDefault in the
            // TransformationProcessorSettings.Advanced namespace and does not call __Create__
            // itself.
            return _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced._Operations_.CreateDefault();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Context_In is ignored, and the same instance is returned unchanged.
        /// </summary>
        IProcessorSettings_I IProcessorSettings_I.SetContext(Context_C Context_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        IProcessorSettings_I IProcessorSettings_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            // Delegates to GetRequiredProcessor_ after making the node context current.
            return GetRequiredProcessor_(out Required_Processor_Out);
        }

        void IDisposable.Dispose()
        {
            // Makes the context current, then runs the empty public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced
{
    public static partial class _Operations_
    {
        private struct __WITNESS__
        {
        }
    }
}
