/*
 * Builds a dropdown menu that shows one clickable entry per display string, lays the entries out
 * in a grid and hands that grid to an overlay task. Create seeds the settings from static defaults
 * and makes a close subject and an overlay task. The Set methods each replace one setting through
 * __WITH__. Update gives the overlay task two callbacks: one builds the task state (tag, taggable,
 * grid); the other reuses or creates a kept entry state for each string, sizes and labels its
 * bang, wires its clicks to the value component and the close subject, and feeds the entries into
 * the grid. PushToOverlay__Task__1 holds the overlay state and ForEach_2 holds one entry's state,
 * and both persist between Update calls. Settings must be set before Update, because Update copies
 * them into locals when it starts and its callbacks use those copies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

#pragma warning disable 108 // new keyword hiding

namespace _VL_Elementa_Widget_DropdownGrid_.Elementa.Widget
{

    /// <summary>
    /// Holds the menu's settings, its layout and value components, the close subject and the
    /// overlay task. Every change goes through __WITH__, which either mutates this instance or
    /// returns a copy, depending on whether the node context is immutable. The class is disposable
    /// because it owns the overlay task, which Dispose releases.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 325592u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "GtJjIoClDsdOyAKtij7b7N")]
    public class DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N: VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Supplies comparison and default-value operations for the concrete types used in this
        /// class. It is passed as a type argument to the generic Max, Min and CreateDefault calls
        /// in Create, Update and __CreateDefault__. Those calls reach Int32 comparison and defaults
        /// for the tuple, element, object and Int32 types through it. It has no fields, so it
        /// carries no state.
        /// </summary>
        private struct __WITNESS__:
        _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<System.Int32> ,
        _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Int32> ,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<System.Object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> ,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> ,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Object> ,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Int32>
        {
            /// <summary>
            /// Strict comparison: equal inputs give false. For example, 8 and 8 gives false, while
            /// 9 and 8 gives true.
            /// </summary>
            public void OperatorGreater(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out)          
            {
                var resultValue = Input_In > Input_2_In;
                Result_Out = resultValue;
            }

            /// <summary>
            /// Also strict: 1 and 1 gives false, 0 and 1 gives true.
            /// </summary>
            public void OperatorLess(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out)          
            {
                var resultValue = Input_In < Input_2_In;
                Result_Out = resultValue;
            }

            /// <summary>
            /// Default for the pair of state object and element, built by the tuple's own
            /// CreateDefault. That call receives this same witness so it can default each of the
            /// two items.
            /// </summary>
            public void CreateDefault(out System.Tuple<System.Object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)          
            {
                var resultValue = _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced._Operations_.CreateDefault<System.Object , _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I , __WITNESS__>();
                Output_Out = resultValue;
            }

            /// <summary>
            /// Default element, taken from the element interface's own default operation.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)          
            {
                var resultValue = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Output_Out = resultValue;
            }

            public void CreateDefault(out System.Object Output_Out)          
            {
                // Default object, from the core object default operation.
                var resultValue = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                Output_Out = resultValue;
            }

            public void CreateDefault(out System.Int32 Output_Out)          
            {
                // Int32 default through the generic struct default. The value arrives in
                // resultStructValue and is passed on unchanged.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out System.Int32 resultStructValue);
                var resultValue = resultStructValue;
                Output_Out = resultValue;
            }
        }

        /// <summary>
        /// Stores each argument as given, with no checks. Every parameter after the identity is
        /// optional, so Create and CreateDefault pass only context and identity and then fill the
        /// fields through __WITH__. __WITH__ calls this constructor with all values when it has to
        /// copy.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N(VL.Core.NodeContext __context__, uint __identity__, global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I __slot_ROSVau2YUImN8gwbjlYVDY = default (global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I), global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32> __slot_CxWw9vvAlzOPQGrai9SRWz = default (global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32>), System.Single Entries_Height = default (System.Single), System.Reactive.Subjects.Subject<System.Boolean> Close_Event = default (System.Reactive.Subjects.Subject<System.Boolean>), global::VL.Lib.Collections.Spread<System.Single> Padding = default (global::VL.Lib.Collections.Spread<System.Single>), System.Int32 Max_Row_Count = default (System.Int32), System.Single Row_Margin = default (System.Single), System.Single Columns_Margin = default (System.Single), global::VL.Lib.Collections.Spread<System.Single> Row_Height = default (global::VL.Lib.Collections.Spread<System.Single>), global::VL.Lib.Collections.Spread<System.Single> Column_Width = default (global::VL.Lib.Collections.Spread<System.Single>), global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object> PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh = default (global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object>)) : base(__context__, __identity__)
        {
            this.__slot_ROSVau2YUImN8gwbjlYVDY = __slot_ROSVau2YUImN8gwbjlYVDY;
            this.__slot_CxWw9vvAlzOPQGrai9SRWz = __slot_CxWw9vvAlzOPQGrai9SRWz;
            this.Entries_Height = Entries_Height;
            this.Close_Event = Close_Event;
            this.Padding = Padding;
            this.Max_Row_Count = Max_Row_Count;
            this.Row_Margin = Row_Margin;
            this.Columns_Margin = Columns_Margin;
            this.Row_Height = Row_Height;
            this.Column_Width = Column_Width;
            this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh = PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh;
        }
        
        /// <summary>
        /// Default entry height that __Create__ copies into Entries_Height; the static constructor
        /// sets it to 0.2.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 327205u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "BlIqyiPgPgbOH9sjS17AfW")]
        public static System.Single __slot_BlIqyiPgPgbOH9sjS17AfW;
        
        /// <summary>
        /// Height of every entry. Update pairs it with the layout component's global bounds width
        /// to get the entry size.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 327196u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "QCSn3AsWO0mQL1KPY2ctKN", Name = "Entries Height")]
        public global::System.Single Entries_Height;
        
        /// <summary>
        /// Subject handed to the overlay task as its close stream; a click on any entry pushes
        /// false into it. Create makes a fresh subject, while CreateDefault leaves this null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 327266u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "ImUXzooWlCpNIcRQKdnqdY", Name = "Close Event")]
        public global::System.Reactive.Subjects.Subject<System.Boolean> Close_Event;
        
        /// <summary>
        /// Passed unchanged to the grid's SetPadding in Update. Create and CreateDefault both start
        /// it as an empty spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329303u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "NOiXTWms51ULgC977ZxvIi")]
        public global::VL.Lib.Collections.Spread<global::System.Single> Padding;

        /// <summary>
        /// Upper bound for the grid's row count. Update raises it to at least 1 before dividing by
        /// it, so 0 or a negative value behaves like 1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329310u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "S5PUPXQJS3YNZz8VeXKp9F", Name = "Max Row Count")]
        public global::System.Int32 Max_Row_Count;
        
        /// <summary>
        /// Passed to the grid's SetRowMargin; it starts at 0 after Create.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329318u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "K8lQPIjEFFtMSviZikcji5", Name = "Row Margin")]
        public global::System.Single Row_Margin;
        
        /// <summary>
        /// Passed to the grid's SetColumnsMargin; it starts at 0 after Create.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329323u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "SRIxVCDRCU9NDmPqlMd5aC", Name = "Columns Margin")]
        public global::System.Single Columns_Margin;
        
        /// <summary>
        /// Spread passed to the grid's SetRowHeight. Create seeds it with the spread parsed from
        /// "0.2".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329330u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "Eqyer3c71j4QGyTsjoAkuu", Name = "Row Height")]
        public global::VL.Lib.Collections.Spread<global::System.Single> Row_Height;
        
        /// <summary>
        /// Spread passed to the grid's SetColumnWidth. Create seeds it with the spread parsed from
        /// "1".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329341u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "FJLQhTLT0a4Mh4UbFMP5Sh", Name = "Column Width")]
        public global::VL.Lib.Collections.Spread<global::System.Single> Column_Width;
        
        /// <summary>
        /// Overlay task that receives the close stream, the enabled flag and the two callbacks.
        /// Each method that changes it stores the returned task back through __WITH__, and Dispose
        /// releases it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 325677u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "GONtKQE7XC6KZhBOD19Meo", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object> PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh;

        /// <summary>
        /// Layout component whose global bounds supply the entry width in Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329360u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "ROSVau2YUImN8gwbjlYVDY")]
        public global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I __slot_ROSVau2YUImN8gwbjlYVDY;
        
        /// <summary>
        /// Int32 value component. A click on an entry calls SetValueT_ on it with that entry's
        /// index.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329364u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "CxWw9vvAlzOPQGrai9SRWz")]
        public global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32> __slot_CxWw9vvAlzOPQGrai9SRWz;

        /// <summary>
        /// Default column width for __Create__, parsed from "1" in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329367u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "EF5PKbM3LSZMaZu3eSpbfd")]
        public static global::VL.Lib.Collections.Spread<global::System.Single> __slot_EF5PKbM3LSZMaZu3eSpbfd;

        /// <summary>
        /// Default maximum row count for __Create__: 8.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329392u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "OZz80EzSzFkPcwFLSU8uK4")]
        public static global::System.Int32 __slot_OZz80EzSzFkPcwFLSU8uK4;
        
        /// <summary>
        /// Default row height for __Create__, parsed from "0.2" in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329380u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "CjWHEZUasLhMBfECCp86Ey")]
        public static global::VL.Lib.Collections.Spread<global::System.Single> __slot_CjWHEZUasLhMBfECCp86Ey;

        /// <summary>
        /// Rebuilds the menu from a dictionary of named values. For each field, GetValueOrExisting
        /// receives the dictionary, the key string shown and the field by reference. All results
        /// then go through __WITH__, so the immutable or mutable rule there decides whether a copy
        /// is made.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>(values, "__slot_ROSVau2YUImN8gwbjlYVDY", ref this.__slot_ROSVau2YUImN8gwbjlYVDY), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32>>(values, "__slot_CxWw9vvAlzOPQGrai9SRWz", ref this.__slot_CxWw9vvAlzOPQGrai9SRWz), VL.Core.CompilationHelper.GetValueOrExisting<System.Single>(values, "Entries_Height", ref this.Entries_Height), VL.Core.CompilationHelper.GetValueOrExisting<System.Reactive.Subjects.Subject<System.Boolean>>(values, "Close_Event", ref this.Close_Event), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<System.Single>>(values, "Padding", ref this.Padding), VL.Core.CompilationHelper.GetValueOrExisting<System.Int32>(values, "Max_Row_Count", ref this.Max_Row_Count), VL.Core.CompilationHelper.GetValueOrExisting<System.Single>(values, "Row_Margin", ref this.Row_Margin), VL.Core.CompilationHelper.GetValueOrExisting<System.Single>(values, "Columns_Margin", ref this.Columns_Margin), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<System.Single>>(values, "Row_Height", ref this.Row_Height), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<System.Single>>(values, "Column_Width", ref this.Column_Width), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object>>(values, "PushToOverlay__Task__GONtKQE7XC6KZhBOD19Meo", ref this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh));
        }

        /// <summary>
        /// Applies a full set of field values. In an immutable context it compares each argument
        /// with the current field and returns this when all match; otherwise it returns a new
        /// instance with the same context and identity. In a mutable context it overwrites the
        /// fields and returns this. Callers must therefore keep using the returned instance, as
        /// every setter and Update do.
        /// </summary>
        internal DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N __WITH__(global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I __slot_ROSVau2YUImN8gwbjlYVDY, global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32> __slot_CxWw9vvAlzOPQGrai9SRWz, System.Single Entries_Height, System.Reactive.Subjects.Subject<System.Boolean> Close_Event, global::VL.Lib.Collections.Spread<System.Single> Padding, System.Int32 Max_Row_Count, System.Single Row_Margin, System.Single Columns_Margin, global::VL.Lib.Collections.Spread<System.Single> Row_Height, global::VL.Lib.Collections.Spread<System.Single> Column_Width, global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object> PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Reference types are compared by reference, so a spread with equal contents but a
                // different instance still counts as a change and produces a copy. Numbers use ==,
                // so a NaN setting never equals itself and always produces a copy.
                if (((object)__slot_ROSVau2YUImN8gwbjlYVDY == (object)this.__slot_ROSVau2YUImN8gwbjlYVDY) 
                            && ((object)__slot_CxWw9vvAlzOPQGrai9SRWz == (object)this.__slot_CxWw9vvAlzOPQGrai9SRWz) 
                            && (Entries_Height == this.Entries_Height) 
                            && ((object)Close_Event == (object)this.Close_Event) 
                            && ((object)Padding == (object)this.Padding) 
                            && (Max_Row_Count == this.Max_Row_Count) 
                            && (Row_Margin == this.Row_Margin) 
                            && (Columns_Margin == this.Columns_Margin) 
                            && ((object)Row_Height == (object)this.Row_Height) 
                            && ((object)Column_Width == (object)this.Column_Width) 
                            && ((object)PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh == (object)this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh))
                {
                    // Nothing differs, so the existing instance is reused and nothing is
                    // allocated.
                    return this;
                }
                // The copy keeps this node's context and identity.
                return new DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N(this.__GetContext__(), this.__GetIdentity__(), __slot_ROSVau2YUImN8gwbjlYVDY, __slot_CxWw9vvAlzOPQGrai9SRWz, Entries_Height, Close_Event, Padding, Max_Row_Count, Row_Margin, Columns_Margin, Row_Height, Column_Width, PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
            }
            // Mutable path: fields are overwritten in place, so every holder of this instance sees
            // the new values.
            this.__slot_ROSVau2YUImN8gwbjlYVDY = __slot_ROSVau2YUImN8gwbjlYVDY;
            this.__slot_CxWw9vvAlzOPQGrai9SRWz = __slot_CxWw9vvAlzOPQGrai9SRWz;
            this.Entries_Height = Entries_Height;
            this.Close_Event = Close_Event;
            this.Padding = Padding;
            this.Max_Row_Count = Max_Row_Count;
            this.Row_Margin = Row_Margin;
            this.Columns_Margin = Columns_Margin;
            this.Row_Height = Row_Height;
            this.Column_Width = Column_Width;
            this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh = PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh;
            return this;
        }
        
        /// <summary>
        /// Entry point for a new node: makes an instance with a fresh identity, then lets
        /// __Create__ fill it.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N Create(VL.Core.NodeContext Node_Context, global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I Layout_Component_In, global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32> ValueProperty_Component_In)
        {
            // Only context and identity are set here; every other field stays at its type default
            // until __Create__ assigns it.
            var node = new DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N(Node_Context, VL.Core.VLObject.NewIdentity());
            return node.__Create__(Node_Context, Layout_Component_In, ValueProperty_Component_In);
        }
        
        /// <summary>
        /// Fills a new node with the given layout and value components and the static defaults.
        /// Those defaults are entry height 0.2, column width "1", row height "0.2" and max row
        /// count 8. It also creates a new close subject and a new overlay task, and sets an empty
        /// padding spread and zero margins.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N __Create__(VL.Core.NodeContext Node_Context, global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I Layout_Component_In, global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32> ValueProperty_Component_In)
        {
            // Throws InsufficientExecutionStackException when too little stack remains. Deeply
            // nested creation therefore fails with that exception instead of overflowing the
            // stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var entriesHeight = DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N.__slot_BlIqyiPgPgbOH9sjS17AfW;
            var columnWidth = DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N.__slot_EF5PKbM3LSZMaZu3eSpbfd;
            var rowHeight = DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N.__slot_CjWHEZUasLhMBfECCp86Ey;
            var maxRowCount = DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N.__slot_OZz80EzSzFkPcwFLSU8uK4;
            // The close subject is made once, in its own sub-context. Update later gives it to the
            // overlay task as the close stream, and the entry click handlers push into it.
            _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create<System.Boolean>(Node_Context.CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "BlxDBiTy03BERX2YMgeOdh", 327223u, typeof (__WITNESS__)), out System.Reactive.Subjects.Subject<System.Boolean> closeEvent);
            // The overlay task is created once here and then carried through every Update and
            // setter by __WITH__.
            var overlayTask = global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object>.Create<__WITNESS__>(Node_Context.CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "GONtKQE7XC6KZhBOD19Meo", 325677u, typeof (__WITNESS__)));
            // Arguments follow __WITH__'s order. Padding gets an empty spread, and both margins
            // get 0f; nothing else in __Create__ sets them.
            return this.__WITH__(Layout_Component_In, ValueProperty_Component_In, entriesHeight, closeEvent, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), maxRowCount, 0f, 0f, rowHeight, columnWidth, overlayTask);
        }
        
        /// <summary>
        /// Takes the current display strings and returns the overlay's task through Output_Out.
        /// Every setting is first read into a local, and the two callbacks given to the overlay
        /// task capture those locals, so they work with the values as of this call. Only the
        /// overlay task changes on the menu; it is stored back through __WITH__, and the resulting
        /// instance is returned.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N Update(global::System.Collections.Generic.IEnumerable<System.String> Display_Text_In, out global::_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I Output_Out)
        {
            var entryHeight = 
                this.Entries_Height;
            var closeEvent = 
                this.Close_Event;
            var rowMargin = 
                this.Row_Margin;
            var maxRowCount = 
                this.Max_Row_Count;
            var columnsMargin = 
                this.Columns_Margin;
            var rowHeight = 
                this.Row_Height;
            var columnWidth = 
                this.Column_Width;
            var layoutComponent = 
                this.__slot_ROSVau2YUImN8gwbjlYVDY;
            var valueComponent = 
                this.__slot_CxWw9vvAlzOPQGrai9SRWz;
            var padding = 
                this.Padding;
            // The subject is upcast to an observable for SetCloseEvent.
            System.IObservable<System.Boolean> closeStream = closeEvent;
            // SetCloseEvent returns a task value. Update and GetTask are called on that returned
            // value, not on the stored field.
            var overlayTask = this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh.SetCloseEvent(closeStream);
            global::_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I task;
            // The first callback builds the initial state object. The second takes the current
            // state and returns the new state paired with the element to show. GetTask then yields
            // the task that becomes Output_Out.
            var updatedOverlayTask = overlayTask.Update<__WITNESS__>(new System.Func<System.Object>(() =>
            {
                // Makes this node's context current for the body of the callback, scoped by the
                // using block.
                using (var __context__system__ = this.__GetContext__().MakeCurrent())
                {
                    // This single tag goes into the taggable, and Update attaches the taggable's
                    // component to every entry's bang.
                    var tag = "MenuEntry_Label";
                    // The taggable and grid are created here and kept in the state object, so
                    // later runs of the second callback reuse them.
                    var taggable = global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.Create(this.__GetContext__().CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "QbdDDY8cdWYF7ZyhtLCICW", 326492u, typeof (__WITNESS__)));
                    // Builder seeded with an empty spread and a capacity of one, since it holds
                    // only the tag.
                    var tagsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Object>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Object>(), 1);
                    tagsBuilder.Add((object)tag);
                    var tags = tagsBuilder.Commit();
                    var taggedTaggable = taggable.SetTags(tags);
                    var grid = global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj.Create(this.__GetContext__().CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "EJzIJbMFERgWNRoLyKE7hR", 326573u, typeof (__WITNESS__)));
                    // Initial state: the tag spread, an empty component spread, no lifetime
                    // manager yet, an empty element spread, the tagged taggable and the grid. The
                    // second callback creates a lifetime manager on its first run.
                    return new PushToOverlay__Task__1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), tags, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), null, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), taggedTaggable, grid);
                }
            }), new System.Func<System.Object, System.Tuple<System.Object, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>((System.Object state) =>
            {
                // Declared before the try so the finally clause can assign it and the grid code
                // after the loop can read it.
                var entries = default (global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>);
                using (var __context__system__ = this.__GetContext__().MakeCurrent())
                {
                    // Converts the untyped state back into PushToOverlay__Task__1 using this
                    // context.
                    var taskState = VL.Core.CompilationHelper.Restore<PushToOverlay__Task__1>(state, this.__GetContext__(), typeof (__WITNESS__));
                    // Lower bound for the entry count and row limit below. An empty list or a
                    // non-positive Max Row Count still yields a grid of at least one row and one
                    // column.
                    var minimum = 1;
                    // The entry width follows the layout component's current global bounds. For
                    // example, bounds 1.5 wide with Entries Height 0.2 give entries of 1.5 by 0.2.
                    layoutComponent.GetGlobalBounds(out Stride.Core.Mathematics.RectangleF bounds);
                    var entrySize = new Stride.Core.Mathematics.Vector2(bounds.Width, entryHeight);
                    // GetComponent yields the taggable's component, which is attached to each new
                    // bang, and a taggable value that is written back into the state at the end.
                    var taggable = taskState.Taggable_QbyPBL5ekPYO9VowqOWDKE.GetComponent(out global::_VL_Elementa_Core_.Elementa.Component.IComponent_I tagComponent);
                    // On the first run the state has no lifetime manager, so a new one is built
                    // from a null spread. Later runs use the manager committed by the previous
                    // run.
                    var lifetimeManager = taskState.__loop_DZrS7kX2REELtFcUzr8d8c ?? new global::VL.Lib.Runtime.ImmutableLifetimeManager((global::VL.Lib.Collections.Spread<System.Object>)null);
                    // The iterator walks the entry states kept from earlier runs, one per display
                    // string, in order.
                    var iterator = lifetimeManager.GetIterator(this.__GetContext__());
                    // The element builder starts from the previous run's element spread, with an
                    // initial capacity of 16.
                    var entriesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(taskState.__splicer_Tx1MxSzgN9YL3N02nyiPUj, 16);
                    // The finally clause commits both the iterator and the builder even when the
                    // loop throws.
                    try
                    {
                        // Position in Display_Text_In; it becomes the value that the entry's click
                        // writes.
                        var index = 0;
                        // Display_Text_In is enumerated once per run; an empty sequence produces
                        // no entries and an empty grid input.
                        foreach (var displayText in Display_Text_In)
                        {
                            // Fresh copy on each pass, because the click handler captures it. Each
                            // entry keeps its own index; capturing index would give every handler
                            // the value index holds after the loop.
                            var entryIndex = index;
                            // When MoveNext yields no kept state for this position, a new entry is
                            // built and added. That happens on the first run or when the list has
                            // grown. Otherwise the kept state arrives in entryState and is reused.
                            if (!iterator.MoveNext<ForEach_2>(typeof (__WITNESS__), out ForEach_2 entryState))
                            {
                                // Each new entry gets its own drawer, and the drawer's Update
                                // supplies the drawable component for the bang.
                                var drawer = global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d.Create(this.__GetContext__().CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "RyaJ41IlF6eG6Pz2PlXvyT", 326170u, typeof (__WITNESS__))).Update(out global::_VL_Elementa_Component_Drawer_.Elementa.Component.Drawable_C<System.Object> drawable);
                                global::_VL_Elementa_Core_.Elementa.Component.IComponent_I drawerComponent = drawable;
                                // The bang is the clickable widget for one entry.
                                var bang = global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(this.__GetContext__().CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "AXivSJ9TKXFBWGf88DtpO5", 325835u, typeof (__WITNESS__)));
                                // Two components per entry: the drawable first, then the shared
                                // tag component.
                                var componentsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), 2);
                                componentsBuilder.Add(drawerComponent);
                                componentsBuilder.Add(tagComponent);
                                var components = componentsBuilder.Commit();
                                // The bang is given the two components as external components
                                // before it is stored in the entry state.
                                var bangWithComponents = bang.SetExternalComponents(components);
                                // Reactive ForEach that later turns this entry's click stream into
                                // a value write and a close signal.
                                _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<System.Object, System.Boolean, System.Boolean>(this.__GetContext__().CreateSubContext("US2IJFVcqKoMDKGppV3EOm", "Q7GItVT7WdNFHy91wVB9pX", 325951u, typeof (__WITNESS__)), out global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean> forEach);
                                // The new entry state holds the components, the bang with them
                                // attached, the ForEach and the drawer. Add registers it with the
                                // iterator, so the next run finds it at this position.
                                entryState = new ForEach_2(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), components, bangWithComponents, forEach, drawer);
                                iterator.Add((object)entryState);
                            }
                            // Default position and anchor: only the size comes from settings. The
                            // element goes to the grid afterward through SetInput.
                            var position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                            var anchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                            // The size is applied on every run, so a change in layout width or
                            // Entries Height reaches kept entries as well.
                            var placedBang = entryState.Bang_AXgqDK9JTECQTDh49PnmP9.SetPositionSize(position, entrySize, anchor);
                            // The label is also applied on every run, so a changed string updates
                            // the kept entry in place.
                            var labeledBang = placedBang.SetDisplayText(displayText);
                            // GetOutput yields the element that is added to the grid.
                            // GetValueStream yields the bang's bool subject, which serves as the
                            // click stream.
                            var outputBang = labeledBang.GetOutput(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I entryElement).GetValueStream(out System.Reactive.Subjects.Subject<System.Boolean> valueStream);
                            System.IObservable<System.Boolean> clicks = valueStream;
                            // Update_H receives the click stream, the constant false, a factory
                            // for the handler's state and the handler. It returns the updated
                            // ForEach, which is kept in the entry state.
                            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<System.Object, System.Boolean, System.Boolean>(entryState.ForEach_Q7CVsXZ4RbNLMk14oOR3nY, clicks, false, new System.Func<System.Object>(() =>
                            {
                                using (var __context__inner__ = this.__GetContext__().MakeCurrent())
                                {
                                    // A plain object used only as the handler's state; the handler
                                    // passes it through without reading it.
                                    return new System.Object();
                                }
                            }), new System.Func<System.Object, System.Boolean, System.Tuple<System.Object, System.Boolean>>((System.Object forEachState, System.Boolean clicked) =>
                            {
                                // Every value on the stream is handled the same way: the handler
                                // ignores clicked, so true and false both select this entry.
                                using (var __context__inner__ = this.__GetContext__().MakeCurrent())
                                {
                                    var selected = true;
                                    // Writes this entry's index into the value component. For
                                    // example, clicking the third string writes 2.
                                    valueComponent.SetValueT_(entryIndex, selected);
                                    var closeValue = false;
                                    // Pushes false into the close subject, which the overlay task
                                    // received as its close stream.
                                    _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<System.Boolean>(closeEvent, closeValue, out System.Reactive.Subjects.Subject<System.Boolean> closedSubject);
                                    // The state passes through unchanged and the emitted value is
                                    // always false.
                                    return System.Tuple.Create<System.Object, System.Boolean>(forEachState, false);
                                }
                            }), out global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean> updatedForEach, out System.IObservable<System.Boolean> forEachOutput);
                            // Stores the updated entry state at this position for the next run:
                            // the new bang and ForEach values, with the same components and
                            // drawer.
                            iterator.Update((object)entryState.__WITH__(entryState.__pin_group_Component_AXgqDK9JTECQTDh49PnmP9, outputBang, updatedForEach, entryState.DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR));
                            // Elements are added in enumeration order, so the grid receives them
                            // in the order of Display_Text_In.
                            entriesBuilder.Add(entryElement);
                            index++;
                        }
                    }
                    finally
                    {
                        // The committed manager becomes the state's lifetime manager for the next
                        // run.
                        lifetimeManager = iterator.Commit();
                        // The committed spread is both the grid's input and the next run's
                        // starting spread.
                        entries = entriesBuilder.Commit();
                    }
                    // The grid gets the entries collected above as its input.
                    var grid = taskState.Grid_EJqXJsPCYPkNSBuQoUH2wE.SetInput(entries);
                    // The count comes from the committed element spread.
                    global::_VL_Collections_.Collections.Spread._Operations_.Count<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(entries, out System.Int32 count);
                    // entryCount is at least 1; for example, 0 entries give 1.
                    global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<System.Int32, __WITNESS__>(count, minimum, out System.Int32 entryCount);
                    // rowLimit is at least 1; for example, Max Row Count 0 gives 1, so DivRem
                    // below never divides by zero.
                    global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<System.Int32, __WITNESS__>(maxRowCount, minimum, out System.Int32 rowLimit);
                    // Column count is the DivRem quotient plus one (Inc). With 10 entries and a
                    // limit of 8, 10 / 8 = 1, giving 2 columns. With 3 entries the quotient is 0,
                    // giving 1 column.
                    var columnCount = global::VL.Lib.Primitive.Integer32Extensions.Inc(global::System.Math.DivRem(entryCount, rowLimit, out System.Int32 remainder));
                    var gridWithColumns = grid.SetColumnCount(columnCount);
                    // Rows never exceed the limit or the entry count. For example, 10 entries with
                    // a limit of 8 give 8 rows, and 3 entries give 3.
                    global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<System.Int32, __WITNESS__>(entryCount, rowLimit, out System.Int32 rowCount);
                    var gridWithRows = gridWithColumns.SetRowCount(rowCount);
                    // True is passed to SetRowColumnFirst, which fixes the fill order the grid
                    // uses for the entries.
                    var rowColumnFirst = true;
                    var gridWithOrder = gridWithRows.SetRowColumnFirst(rowColumnFirst);
                    // The remaining settings pass straight to the grid in a chain. Each Set call
                    // returns the grid value that the next call is made on.
                    var gridWithColumnWidth = gridWithOrder.SetColumnWidth(columnWidth);
                    var gridWithRowHeight = gridWithColumnWidth.SetRowHeight(rowHeight);
                    var gridWithColumnsMargin = gridWithRowHeight.SetColumnsMargin(columnsMargin);
                    var gridWithRowMargin = gridWithColumnsMargin.SetRowMargin(rowMargin);
                    var gridWithPadding = gridWithRowMargin.SetPadding(padding);
                    // GetOutput yields the grid's element, which is returned together with the new
                    // state.
                    var gridOut = gridWithPadding.GetOutput(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I layoutElement);
                    // The new state keeps the tag and component spreads. It takes the committed
                    // manager, the entries as the next starting spread, the taggable from
                    // GetComponent and the configured grid.
                    return System.Tuple.Create<System.Object, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>((object)taskState.__WITH__(taskState.__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE, taskState.__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE, lifetimeManager, entries, taggable, gridOut), layoutElement);
                }
            })).GetTask(out task);
            // Output_Out is the task that GetTask produced from the updated overlay task.
            Output_Out = task;
            // Only the overlay task changes here; every other field is passed back as it is.
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, this.Row_Height, this.Column_Width, updatedOverlayTask);
        }

        /// <summary>
        /// Replaces only the column width spread. The serialized default "1" matches the static
        /// default that __Create__ uses.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetColumnWidth([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] global::VL.Lib.Collections.Spread<System.Single> Column_Width_In)
        {
            // All other fields are passed back unchanged, so __WITH__ copies only when this spread
            // is a different instance.
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, this.Row_Height, Column_Width_In, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Replaces only the row height spread; default "0.2", matching the static default.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetRowHeight([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.2", false)] global::VL.Lib.Collections.Spread<System.Single> Row_Height_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, Row_Height_In, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Replaces only the columns margin. This setter declares no default, and the field is 0
        /// after Create.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetColumnsMargin(System.Single Columns_Margin_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, Columns_Margin_In, this.Row_Height, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Replaces only the row margin. This setter declares no default, and the field is 0 after
        /// Create.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetRowMargin(System.Single Row_Margin_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, Row_Margin_In, this.Columns_Margin, this.Row_Height, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Replaces Max Row Count, default 8. Update treats values below 1 as 1.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetMaxRowCount([VL.Core.CompilerServices.SerializedDefaultValueAttribute("8", false)] System.Int32 Max_Row_Count_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, Max_Row_Count_In, this.Row_Margin, this.Columns_Margin, this.Row_Height, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Replaces the padding spread that Update hands to the grid.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetPaddingString(global::VL.Lib.Collections.Spread<System.Single> Padding_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, Padding_In, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, this.Row_Height, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Unlike the other setters, this one keeps no field of its own. The flag goes to the
        /// overlay task's SetEnabled, and only the returned task is stored. The default is True.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetEnableInteraction([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] System.Boolean Enable_Interaction_In)
        {
            var overlayTask = this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh.SetEnabled(Enable_Interaction_In);
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, this.Entries_Height, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, this.Row_Height, this.Column_Width, overlayTask);
        }

        /// <summary>
        /// Replaces the entries height, default 0.2. It sets each entry's height on the next
        /// Update.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N SetEntriesHeight([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.2", false)] System.Single Entries_Height_In)
        {
            return this.__WITH__(this.__slot_ROSVau2YUImN8gwbjlYVDY, this.__slot_CxWw9vvAlzOPQGrai9SRWz, Entries_Height_In, this.Close_Event, this.Padding, this.Max_Row_Count, this.Row_Margin, this.Columns_Margin, this.Row_Height, this.Column_Width, this.PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        /// <summary>
        /// Makes a default instance on the current node context with a fresh identity.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N CreateDefault()
        {
            var node = new DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return node.__CreateDefault__();
        }

        /// <summary>
        /// Fills defaults: layout and value components from their own CreateDefault, zero for entry
        /// height, margins and Max Row Count, empty spreads and a default overlay task. Unlike
        /// Create, it makes no close subject, leaving Close_Event null.
        /// </summary>
        public DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N __CreateDefault__()
        {
            return this.__WITH__(global::_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault(), global::_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Int32>.CreateDefault<__WITNESS__>(), 0f, null, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), 0, 0f, 0f, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), global::_VL_Elementa_.Elementa.Overlay.PushToOverlay_Task_AIMFnzq2XEhMMGi72vohf5<System.Object>.CreateDefault<__WITNESS__>());
        }

        /// <summary>
        /// Releases the overlay task. The layout and value components and the close subject are not
        /// disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose((object)PushToOverlay__Task__GOObJUV6VE4QDwLXH52Vqh);
        }

        void IDisposable.Dispose()
        {
            // Makes the node's context current before Dispose runs.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// Sets the defaults that __Create__ reads; the two spreads are parsed from strings once
        /// per type.
        /// </summary>
        static DropdownGridMenu_GtJjIoClDsdOyAKtij7b7N()
        {
            __slot_BlIqyiPgPgbOH9sjS17AfW = 0.2f;
            // Column width default parsed from the string "1".
            __slot_EF5PKbM3LSZMaZu3eSpbfd = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Collections.Spread<System.Single>>("1");
            // Row height default parsed from the string "0.2".
            __slot_CjWHEZUasLhMBfECCp86Ey = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Collections.Spread<System.Single>>("0.2");
            __slot_OZz80EzSzFkPcwFLSU8uK4 = 8;
        }

        /// <summary>
        /// Serializable persistent state type for PushToOverlay__Task__
        /// </summary>
        [global::System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 325677u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "GONtKQE7XC6KZhBOD19Meo")]
        public class PushToOverlay__Task__1: VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Tag text, equal to the literal used when the first callback builds the initial
            /// state.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 326543u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "Gp60bBbuRApLTAXgd24afB")]
            public static System.String __slot_Gp60bBbuRApLTAXgd24afB;
            
            /// <summary>
            /// Holds 1, equal to the minimum that Update uses for the entry count and row limit.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 327079u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "PBcUdcbEIojOcpDRuAmRjn")]
            public static System.Int32 __slot_PBcUdcbEIojOcpDRuAmRjn;
            
            /// <summary>
            /// Tag spread from the first callback; later runs keep it unchanged.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 2137317110u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "QbdDDY8cdWYF7ZyhtLCICWDtdvZB0lywjPvyRFtyCzRR", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<System.Object> __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE;
            /// <summary>
            /// Component spread, empty from the start and kept unchanged on every run.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 537130708u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "EJzIJbMFERgWNRoLyKE7hRHnrC2gR6JejL4vWIIbUCo8", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE;
            /// <summary>
            /// Lifetime manager for the entry states. It is null until the first run commits one
            /// and is replaced on every run.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 325742u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "DZrS7kX2REELtFcUzr8d8c", IsManaged = true, IsAutoGenerated = true)]
            public global::VL.Lib.Runtime.ImmutableLifetimeManager __loop_DZrS7kX2REELtFcUzr8d8c;
            /// <summary>
            /// Elements from the last run, used as the starting spread for the next run's builder.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 325771u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "Tx1MxSzgN9YL3N02nyiPUj", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Tx1MxSzgN9YL3N02nyiPUj;
            
            /// <summary>
            /// Taggable that carries the tag; its component is attached to every entry's bang.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 326492u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "QbdDDY8cdWYF7ZyhtLCICW", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_QbyPBL5ekPYO9VowqOWDKE;
            
            /// <summary>
            /// Grid that lays out the entries; each run replaces it with the newly configured grid
            /// value.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 326573u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "EJzIJbMFERgWNRoLyKE7hR", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj Grid_EJqXJsPCYPkNSBuQoUH2wE;
            
            /// <summary>
            /// Stores each argument unchanged. The first callback in Update passes all six, and
            /// __WITH__ passes them when it copies.
            /// </summary>
            public PushToOverlay__Task__1(VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Collections.Spread<System.Object> __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE = default (global::VL.Lib.Collections.Spread<System.Object>), global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE = default (global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>), global::VL.Lib.Runtime.ImmutableLifetimeManager __loop_DZrS7kX2REELtFcUzr8d8c = default (global::VL.Lib.Runtime.ImmutableLifetimeManager), global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Tx1MxSzgN9YL3N02nyiPUj = default (global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_QbyPBL5ekPYO9VowqOWDKE = default (global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W), global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj Grid_EJqXJsPCYPkNSBuQoUH2wE = default (global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj)) : base(__context__, __identity__)
            {
                this.__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE = __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE;
                this.__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE = __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE;
                this.__loop_DZrS7kX2REELtFcUzr8d8c = __loop_DZrS7kX2REELtFcUzr8d8c;
                this.__splicer_Tx1MxSzgN9YL3N02nyiPUj = __splicer_Tx1MxSzgN9YL3N02nyiPUj;
                this.Taggable_QbyPBL5ekPYO9VowqOWDKE = Taggable_QbyPBL5ekPYO9VowqOWDKE;
                this.Grid_EJqXJsPCYPkNSBuQoUH2wE = Grid_EJqXJsPCYPkNSBuQoUH2wE;
            }
            
            /// <summary>
            /// Same rule as the menu's __WITH__: a copy is made only in an immutable context and
            /// only when some argument differs by reference.
            /// </summary>
            internal PushToOverlay__Task__1 __WITH__(global::VL.Lib.Collections.Spread<System.Object> __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE, global::VL.Lib.Runtime.ImmutableLifetimeManager __loop_DZrS7kX2REELtFcUzr8d8c, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Tx1MxSzgN9YL3N02nyiPUj, global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_QbyPBL5ekPYO9VowqOWDKE, global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj Grid_EJqXJsPCYPkNSBuQoUH2wE)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE == (object)this.__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE) 
                                && ((object)__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE == (object)this.__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE) 
                                && ((object)__loop_DZrS7kX2REELtFcUzr8d8c == (object)this.__loop_DZrS7kX2REELtFcUzr8d8c) 
                                && ((object)__splicer_Tx1MxSzgN9YL3N02nyiPUj == (object)this.__splicer_Tx1MxSzgN9YL3N02nyiPUj) 
                                && ((object)Taggable_QbyPBL5ekPYO9VowqOWDKE == (object)this.Taggable_QbyPBL5ekPYO9VowqOWDKE) 
                                && ((object)Grid_EJqXJsPCYPkNSBuQoUH2wE == (object)this.Grid_EJqXJsPCYPkNSBuQoUH2wE))
                    {
                        // Every field matches, so the existing state instance is reused.
                        return this;
                    }
                    // The copy keeps this state's context and identity.
                    return new PushToOverlay__Task__1(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE, __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE, __loop_DZrS7kX2REELtFcUzr8d8c, __splicer_Tx1MxSzgN9YL3N02nyiPUj, Taggable_QbyPBL5ekPYO9VowqOWDKE, Grid_EJqXJsPCYPkNSBuQoUH2wE);
                }
                // Mutable path: fields are overwritten in place and this is returned.
                this.__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE = __pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE;
                this.__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE = __pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE;
                this.__loop_DZrS7kX2REELtFcUzr8d8c = __loop_DZrS7kX2REELtFcUzr8d8c;
                this.__splicer_Tx1MxSzgN9YL3N02nyiPUj = __splicer_Tx1MxSzgN9YL3N02nyiPUj;
                this.Taggable_QbyPBL5ekPYO9VowqOWDKE = Taggable_QbyPBL5ekPYO9VowqOWDKE;
                this.Grid_EJqXJsPCYPkNSBuQoUH2wE = Grid_EJqXJsPCYPkNSBuQoUH2wE;
                return this;
            }
            
            /// <summary>
            /// Dictionary-based counterpart of __WITH__ for this state. Each field is read with
            /// GetValueOrExisting under the key shown and then passed to __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<System.Object>>(values, "__pin_group_Tag_QbdDDY8cdWYF7ZyhtLCICW", ref this.__pin_group_Tag_QbyPBL5ekPYO9VowqOWDKE), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Components_EJzIJbMFERgWNRoLyKE7hR", ref this.__pin_group_Components_EJqXJsPCYPkNSBuQoUH2wE), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_DZrS7kX2REELtFcUzr8d8c", ref this.__loop_DZrS7kX2REELtFcUzr8d8c), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, "__splicer_Tx1MxSzgN9YL3N02nyiPUj", ref this.__splicer_Tx1MxSzgN9YL3N02nyiPUj), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W>(values, "Taggable_QbdDDY8cdWYF7ZyhtLCICW", ref this.Taggable_QbyPBL5ekPYO9VowqOWDKE), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Layout_Grid_.Elementa.Layout.Grid_C8OBOtcuKKGNByxLqHVnXj>(values, "Grid_EJzIJbMFERgWNRoLyKE7hR", ref this.Grid_EJqXJsPCYPkNSBuQoUH2wE));
            }

            /// <summary>
            /// Dispose managed members of PushToOverlay__Task__
            /// </summary>
            public void Dispose()
            {
                // Disposes the lifetime manager, the taggable and the grid; the spreads are not
                // disposed.
                VL.Core.CompilationHelper.SafeDispose((object)__loop_DZrS7kX2REELtFcUzr8d8c);
                VL.Core.CompilationHelper.SafeDispose((object)Taggable_QbyPBL5ekPYO9VowqOWDKE);
                VL.Core.CompilationHelper.SafeDispose((object)Grid_EJqXJsPCYPkNSBuQoUH2wE);
            }

            void IDisposable.Dispose()
            {
                // Makes the state's context current before Dispose runs.
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }

            /// <summary>
            /// Sets the tag text and the minimum count once per type.
            /// </summary>
            static PushToOverlay__Task__1()
            {
                __slot_Gp60bBbuRApLTAXgd24afB = "MenuEntry_Label";
                __slot_PBcUdcbEIojOcpDRuAmRjn = 1;
            }
        }

        /// <summary>
        /// Per-entry state kept by the lifetime manager across Update calls. It holds the
        /// components attached to the bang, the bang, the reactive ForEach for its clicks and the
        /// drawer. Update creates one only when the iterator has none for a position.
        /// </summary>
        [global::System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 325742u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "DZrS7kX2REELtFcUzr8d8c")]
        public class ForEach_2: VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Components attached to the bang, drawable first and tag second; kept unchanged when
            /// the entry is updated.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1308270295u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "AXivSJ9TKXFBWGf88DtpO5QEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AXgqDK9JTECQTDh49PnmP9;

            /// <summary>
            /// Bang for this entry; each run replaces it with the sized and labelled value.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 325835u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "AXivSJ9TKXFBWGf88DtpO5", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AXgqDK9JTECQTDh49PnmP9;

            /// <summary>
            /// ForEach that handles this entry's clicks; each run replaces it with the value
            /// returned by Update_H.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 325951u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "Q7GItVT7WdNFHy91wVB9pX", IsManaged = true, IsAutoGenerated = true)]
            public global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean> ForEach_Q7CVsXZ4RbNLMk14oOR3nY;

            /// <summary>
            /// Drawer created with the entry; updates keep it unchanged.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 326170u, DocumentId = "US2IJFVcqKoMDKGppV3EOm", PersistentId = "RyaJ41IlF6eG6Pz2PlXvyT", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR;

            /// <summary>
            /// Stores each argument unchanged. Update passes all four when it creates an entry, and
            /// __WITH__ passes them when it copies.
            /// </summary>
            public ForEach_2(VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AXgqDK9JTECQTDh49PnmP9 = default (global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>), global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AXgqDK9JTECQTDh49PnmP9 = default (global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G), global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean> ForEach_Q7CVsXZ4RbNLMk14oOR3nY = default (global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean>), global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR = default (global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d)) : base(__context__, __identity__)
            {
                this.__pin_group_Component_AXgqDK9JTECQTDh49PnmP9 = __pin_group_Component_AXgqDK9JTECQTDh49PnmP9;
                this.Bang_AXgqDK9JTECQTDh49PnmP9 = Bang_AXgqDK9JTECQTDh49PnmP9;
                this.ForEach_Q7CVsXZ4RbNLMk14oOR3nY = ForEach_Q7CVsXZ4RbNLMk14oOR3nY;
                this.DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR = DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR;
            }

            /// <summary>
            /// Dictionary-based counterpart of __WITH__ for this entry. Each field is read with
            /// GetValueOrExisting under the key shown and then passed to __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Component_AXivSJ9TKXFBWGf88DtpO5", ref this.__pin_group_Component_AXgqDK9JTECQTDh49PnmP9), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G>(values, "Bang_AXivSJ9TKXFBWGf88DtpO5", ref this.Bang_AXgqDK9JTECQTDh49PnmP9), VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean>>(values, "ForEach_Q7GItVT7WdNFHy91wVB9pX", ref this.ForEach_Q7CVsXZ4RbNLMk14oOR3nY), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d>(values, "DropdownEntryDrawer_RyaJ41IlF6eG6Pz2PlXvyT", ref this.DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR));
            }

            /// <summary>
            /// Same rule as the menu's __WITH__: a copy is made only in an immutable context and
            /// only when some argument differs by reference.
            /// </summary>
            internal ForEach_2 __WITH__(global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AXgqDK9JTECQTDh49PnmP9, global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AXgqDK9JTECQTDh49PnmP9, global::VL.Lib.Reactive.ForEach<System.Object, System.Boolean, System.Boolean> ForEach_Q7CVsXZ4RbNLMk14oOR3nY, global::_VL_Elementa_Widget_DropdownGrid_.Elementa.Widget.DropdownGridMenu.DropdownEntryDrawer_S4APTR7rpl9L2MARqTRN1d DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)__pin_group_Component_AXgqDK9JTECQTDh49PnmP9 == (object)this.__pin_group_Component_AXgqDK9JTECQTDh49PnmP9) 
                                && ((object)Bang_AXgqDK9JTECQTDh49PnmP9 == (object)this.Bang_AXgqDK9JTECQTDh49PnmP9) 
                                && ((object)ForEach_Q7CVsXZ4RbNLMk14oOR3nY == (object)this.ForEach_Q7CVsXZ4RbNLMk14oOR3nY) 
                                && ((object)DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR == (object)this.DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR))
                    {
                        // Every field matches, so the existing entry state is reused.
                        return this;
                    }
                    // The copy keeps this entry's context and identity.
                    return new ForEach_2(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Component_AXgqDK9JTECQTDh49PnmP9, Bang_AXgqDK9JTECQTDh49PnmP9, ForEach_Q7CVsXZ4RbNLMk14oOR3nY, DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR);
                }
                // Mutable path: fields are overwritten in place and this is returned.
                this.__pin_group_Component_AXgqDK9JTECQTDh49PnmP9 = __pin_group_Component_AXgqDK9JTECQTDh49PnmP9;
                this.Bang_AXgqDK9JTECQTDh49PnmP9 = Bang_AXgqDK9JTECQTDh49PnmP9;
                this.ForEach_Q7CVsXZ4RbNLMk14oOR3nY = ForEach_Q7CVsXZ4RbNLMk14oOR3nY;
                this.DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR = DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR;
                return this;
            }

            /// <summary>
            /// Disposes the bang, the ForEach and the drawer; the component spread is not disposed.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object)Bang_AXgqDK9JTECQTDh49PnmP9);
                VL.Core.CompilationHelper.SafeDispose((object)ForEach_Q7CVsXZ4RbNLMk14oOR3nY);
                VL.Core.CompilationHelper.SafeDispose((object)DropdownEntryDrawer_RydO80UwO0wP9Lg5MaLhzR);
            }

            void IDisposable.Dispose()
            {
                // Makes the entry's context current before Dispose runs.
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }

    }

}
