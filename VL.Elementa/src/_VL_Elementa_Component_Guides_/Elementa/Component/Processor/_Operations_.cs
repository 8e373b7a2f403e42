/*
 * Registers the guides component processor with an Elementa factory and computes the guide lines
 * of a rectangle. Registration stores a constructor delegate under the name
 * "GuidesComponentProcessor" rather than an instance, so the processor is built only when the
 * factory calls the delegate, inside the node context that was current at registration.
 * GetAnchorLines_Rectangle returns three vertical positions and three horizontal positions: the
 * two edges on each axis with the center between them.
 */
using System;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Processor
{
    [ElementAttribute(TracingId = 260487u, DocumentId = "GXUFAAtZM4AOk2CInLEzvy")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        #region _Component GuidesComponentProcessor
        public static void RegisterGuidesComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
        {
            var Input_In_input = Input_In;
            var Output_Out_output = default(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C);
            var processorName = "GuidesComponentProcessor";
            
            {
                var nodeContext = NodeContext.Current;
                // The delegate captures nodeContext and makes it current while creating, so the
                // processor gets a sub-context of the registering context whenever it is
                // constructed.
                System.Func<GuidesComponentProcessor_C> constructor = () =>
                {
                    using (var temporaryContext = nodeContext.MakeCurrent()) 
                    {
                        return GuidesComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "Bf9gJTAa82vKeTLj7n781I", 274069u, typeof(__WITNESS__)));
                    }
                };
                
                // The factory is changed on the input object itself, and that same object is
                // passed out as Output.
                Input_In_input.AddComponentProcessorConstructor(processorName, constructor);
            }
            Output_Out_output = Input_In_input;
            
            Output_Out = Output_Out_output;
        }
        #endregion
        
        #region _Pure GetAnchorLines_Rectangle
        /// <summary>
        /// Vertical holds Left, center X and Right, and Horizontal holds Top, center Y and Bottom,
        /// always three values each in that order; for a rectangle spanning x from 10 to 110 the
        /// vertical spread is [10, 60, 110].
        /// </summary>
        public static void GetAnchorLines_Rectangle(Stride.Core.Mathematics.RectangleF Input_In, out VL.Lib.Collections.Spread<float> Horizontal_Out, out VL.Lib.Collections.Spread<float> Vertical_Out)
        {
            var Input_In_input = Input_In;
            var Horizontal_Out_output = default(VL.Lib.Collections.Spread<float>);
            var Vertical_Out_output = default(VL.Lib.Collections.Spread<float>);
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Input_In_input, out var Left_Out, out var Right_Out, out var Top_Out, out var Bottom_Out);
            var Center_Out = Input_In_input.Center;
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref Center_Out, out var CenterX_Out, out var CenterY_Out);
            
            Spread<float> verticalLines;
            {
                // The builder is sized for three values, and Commit followed by Cons turns them
                // into the spread that is returned.
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), 3);
                builder.Add(Left_Out);
                builder.Add(CenterX_Out);
                builder.Add(Right_Out);
                
                _VL_Collections_.Collections.Spread._Operations_.Cons(builder.Commit(), out verticalLines);
            }
            
            Spread<float> horizontalLines;
            {
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>(), 3);
                builder.Add(Top_Out);
                builder.Add(CenterY_Out);
                builder.Add(Bottom_Out);
                
                _VL_Collections_.Collections.Spread._Operations_.Cons(builder.Commit(), out horizontalLines);
            }
            Horizontal_Out_output = horizontalLines;
            Vertical_Out_output = verticalLines;
            Horizontal_Out = Horizontal_Out_output;
            Vertical_Out = Vertical_Out_output;
        }
        #endregion
    }
}
