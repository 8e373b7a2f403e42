/*
 * Holds the settings of a styleable processor: two flags, a working base sheet, a default base
 * sheet and a custom sheet. Create runs __Create__, which gives every sheet a fresh default and
 * then swaps in the sheet built by CreateDefaultStyleSheet as Default_Base_StyleSheet. Each Update
 * sets both flags and the custom sheet and resets Base_StyleSheet to Default_Base_StyleSheet. As a
 * result, a sheet passed to SetBaseStyleSheet lasts only until the next Update. Split reads the
 * values back out. A separate operation registers a constructor for StyleableComponentProcessor_C
 * with an ElementaFactory_C under a fixed name.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Experimental;
using _VL_CoreLib_Experimental_.Primitive.Experimental;
using _CoreLibBasics_.Primitive.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Style_.Elementa.Component.Utils;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Processor
{
    [Serializable]
    [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 260017u, PersistentId = "DSe8nMWyAmEN6cJpVoAlgc")]
    public class StyleableProcessorSettings_C : VLObject, IProcessorSettings_I, System.IDisposable
    {
        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261494u, PersistentId = "AUsZLZXlYnMMtL1gzkz6ru", Name = "Force Compute Style")]
        public bool Force_Compute_Style;

        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261502u, PersistentId = "VSQRSJYZPSWMFUligRqwBQ", Name = "Start From Base StyleSheet")]
        public bool Start_From_Base_StyleSheet;

        /// <summary>
        /// The base sheet that Split hands out. Update overwrites it from Default_Base_StyleSheet
        /// on every call, and SetBaseStyleSheet can replace it between Updates.
        /// </summary>
        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261485u, PersistentId = "GIJwCcl3lIkOgTWsGfZ3qg", Name = "Base StyleSheet")]
        public StyleSheet_R Base_StyleSheet;

        /// <summary>
        /// Set once in __Create__ and read by Update. Neither Split nor any setter in this class
        /// exposes or changes it. After CreateDefault it is only a plain
        /// StyleSheet_R.CreateDefault().
        /// </summary>
        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261589u, PersistentId = "NnnHBEMt9saO9KDgUtAHHR", Name = "Default Base StyleSheet")]
        public StyleSheet_R Default_Base_StyleSheet;

        [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 261603u, PersistentId = "MOMtr7TrSqfLhg1bS8zXwX", Name = "Custom StyleSheet")]
        public StyleSheet_R Custom_StyleSheet;

        /// <summary>
        /// Stores the arguments as given. Create and CreateDefault pass false and null for all of
        /// them and then fill the fields afterwards.
        /// </summary>
        public StyleableProcessorSettings_C(NodeContext __context__, uint __identity__, bool Force_Compute_Style = false, bool Start_From_Base_StyleSheet = false, StyleSheet_R Base_StyleSheet = default, StyleSheet_R Default_Base_StyleSheet = default, StyleSheet_R Custom_StyleSheet = default) : base(__context__,__identity__)
        {
            this.Force_Compute_Style = Force_Compute_Style;
            this.Start_From_Base_StyleSheet = Start_From_Base_StyleSheet;
            this.Base_StyleSheet = Base_StyleSheet;
            this.Default_Base_StyleSheet = Default_Base_StyleSheet;
            this.Custom_StyleSheet = Custom_StyleSheet;
        }

        /// <summary>
        /// Each key in values matches a field name. When a key is missing, GetValueOrExisting
        /// supplies the current field value, so only the supplied entries change.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<bool>(values, "Force_Compute_Style", ref Force_Compute_Style), 
                CompilationHelper.GetValueOrExisting<bool>(values, "Start_From_Base_StyleSheet", ref Start_From_Base_StyleSheet), 
                CompilationHelper.GetValueOrExisting<StyleSheet_R>(values, "Base_StyleSheet", ref Base_StyleSheet), 
                CompilationHelper.GetValueOrExisting<StyleSheet_R>(values, "Default_Base_StyleSheet", ref Default_Base_StyleSheet), 
                CompilationHelper.GetValueOrExisting<StyleSheet_R>(values, "Custom_StyleSheet", ref Custom_StyleSheet));
        }

        internal StyleableProcessorSettings_C __WITH__(bool Force_Compute_Style, bool Start_From_Base_StyleSheet, StyleSheet_R Base_StyleSheet, StyleSheet_R Default_Base_StyleSheet, StyleSheet_R Custom_StyleSheet)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // The bools are compared by value and the sheets by reference. A sheet with equal
                // content but a different instance therefore counts as a change and produces a
                // copy.
                if (Force_Compute_Style == this.Force_Compute_Style && Start_From_Base_StyleSheet == this.Start_From_Base_StyleSheet && object.ReferenceEquals(Base_StyleSheet, this.Base_StyleSheet) && object.ReferenceEquals(Default_Base_StyleSheet, this.Default_Base_StyleSheet) && object.ReferenceEquals(Custom_StyleSheet, this.Custom_StyleSheet))
                {
                    return this;
                }
                // The copy shares this object's context and identity, so it stands in for the same
                // instance.
                return new StyleableProcessorSettings_C(base.__GetContext__(), base.__GetIdentity__(), Force_Compute_Style, Start_From_Base_StyleSheet, Base_StyleSheet, Default_Base_StyleSheet, Custom_StyleSheet);
            }
            // Mutable context: all five fields are overwritten in place and the same object is
            // returned.
            this.Force_Compute_Style = Force_Compute_Style;
            this.Start_From_Base_StyleSheet = Start_From_Base_StyleSheet;
            this.Base_StyleSheet = Base_StyleSheet;
            this.Default_Base_StyleSheet = Default_Base_StyleSheet;
            this.Custom_StyleSheet = Custom_StyleSheet;
            return this;
        }

        [CreateNew]
        public static StyleableProcessorSettings_C Create(NodeContext Node_Context)
        {
            // Made mutable so that Update and SetBaseStyleSheet change this instance instead of
            // producing copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            StyleableProcessorSettings_C StyleableProcessorSettings_C_Output = new StyleableProcessorSettings_C(Node_Context, VLObject.NewIdentity(), default, default, default, default, default);
            return StyleableProcessorSettings_C_Output.__Create__(Node_Context);
        }

        public StyleableProcessorSettings_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Force_Compute_Style = default;
            Start_From_Base_StyleSheet = default;
            Base_StyleSheet = StyleSheet_R.CreateDefault();
            Default_Base_StyleSheet = StyleSheet_R.CreateDefault();
            Custom_StyleSheet = StyleSheet_R.CreateDefault();
            // Replaces the default sheet assigned to Default_Base_StyleSheet just above with the
            // sheet built by CreateDefaultStyleSheet. The first sheet is then no longer referenced
            // here.
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.CreateDefaultStyleSheet(out StyleSheet_R @Created_StyleSheet);
            Default_Base_StyleSheet = @Created_StyleSheet;
            return this;
        }

        /// <summary>
        /// SerializedDefaultValue records True as the serialized default for the
        /// Start_From_Base_StyleSheet_In input.
        /// </summary>
        public StyleableProcessorSettings_C Update(bool Force_Compute_Style_In, [SerializedDefaultValue("True", false)] bool Start_From_Base_StyleSheet_In, StyleSheet_R Custom_StyleSheet_In)
        {
            // Base_StyleSheet is reset on every call. For example, SetBaseStyleSheet(X) followed
            // by Update(false, true, C) leaves Base_StyleSheet equal to Default_Base_StyleSheet
            // again, not X.
            StyleSheet_R @Default_Base_StyleSheet = this.Default_Base_StyleSheet;
            Force_Compute_Style = Force_Compute_Style_In;
            Start_From_Base_StyleSheet = Start_From_Base_StyleSheet_In;
            Custom_StyleSheet = Custom_StyleSheet_In;
            Base_StyleSheet = @Default_Base_StyleSheet;
            return this;
        }

        /// <summary>
        /// Exposes the two flags, the current base sheet and the custom sheet.
        /// Default_Base_StyleSheet is not returned.
        /// </summary>
        public StyleableProcessorSettings_C Split(out bool Force_Compute_Style_Out, out bool Start_From_Base_StyleSheet_Out, out StyleSheet_R Base_StyleSheet_Out, out StyleSheet_R Custom_StyleSheet_Out)
        {
            bool @Force_Compute_Style = this.Force_Compute_Style;
            bool @Start_From_Base_StyleSheet = this.Start_From_Base_StyleSheet;
            StyleSheet_R @Base_StyleSheet = this.Base_StyleSheet;
            StyleSheet_R @Custom_StyleSheet = this.Custom_StyleSheet;
            Force_Compute_Style_Out = @Force_Compute_Style;
            Start_From_Base_StyleSheet_Out = @Start_From_Base_StyleSheet;
            Base_StyleSheet_Out = @Base_StyleSheet;
            Custom_StyleSheet_Out = @Custom_StyleSheet;
            return this;
        }

        /// <summary>
        /// Stores the reference without copying it. The override holds only until the next Update
        /// resets Base_StyleSheet.
        /// </summary>
        public StyleableProcessorSettings_C SetBaseStyleSheet(StyleSheet_R Custom_Base_StyleSheet_In)
        {
            Base_StyleSheet = Custom_Base_StyleSheet_In;
            return this;
        }

        [CreateDefault]
        public static StyleableProcessorSettings_C CreateDefault()
        {
            // Unlike Create, this path skips CreateDefaultStyleSheet and
            // EnsureSufficientExecutionStack, so every sheet, Default_Base_StyleSheet included, is
            // a plain default.
            StyleableProcessorSettings_C StyleableProcessorSettings_C_Output = new StyleableProcessorSettings_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), default, default, default, default, default);
            return StyleableProcessorSettings_C_Output.__CreateDefault__();
        }

        public StyleableProcessorSettings_C __CreateDefault__()
        {
            Force_Compute_Style = default;
            Start_From_Base_StyleSheet = default;
            Base_StyleSheet = StyleSheet_R.CreateDefault();
            Default_Base_StyleSheet = StyleSheet_R.CreateDefault();
            Custom_StyleSheet = StyleSheet_R.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }

        IProcessorSettings_I IProcessorSettings_I.SetContext(Context_C Context_In)
        {
            // Makes this object's node context current before returning this.
            base.__GetContext__().MakeCurrent();
            return this;
        }

        IProcessorSettings_I IProcessorSettings_I.GetRequiredProcessor(out System.String Required_Processor_Out)
        {
            // Makes the node context current and sets the out value to an empty string.
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }

        void System.IDisposable.Dispose()
        {
            // Makes the node context current, then routes the interface call to the public
            // Dispose.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [VL.Core.Element(DocumentId = "P6lMUGGLKYMNL8awB8aFok", TracingId = 240902u)]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        /// <summary>
        /// Adds a constructor for StyleableComponentProcessor_C to the factory under the name
        /// "StyleableComponentProcessor". Output_Out is the same factory reference as Input_In, not
        /// a copy.
        /// </summary>
        public static void RegisterStyleableComponentProcessor(ElementaFactory_C Input_In, out ElementaFactory_C Output_Out)
        {
            string Component_Name = "StyleableComponentProcessor";

            var __nodeContext___1 = NodeContext.Current;
            // Captures the context current at registration. Each processor the factory later
            // builds gets a new sub-context of it, because the lambda makes that context current
            // before calling Create.
            System.Func<StyleableComponentProcessor_C> Create_StyleableComponentProcessor_C_____C = () =>
            {
                using (__nodeContext___1.MakeCurrent())
                {
                    return StyleableComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "Ee5yG7tuWPaRSH3xXBqsns", 259823u, typeof(_Operations_.__WITNESS__)));
                }
            };

            Input_In.AddComponentProcessorConstructor(Component_Name, Create_StyleableComponentProcessor_C_____C);
            Output_Out = Input_In;
            return;
        }
    }
}
