/*
 * Measures a string drawn with a given Skia paint and returns its size as a Vector2. Create or
 * CreateDefault builds the instance, and Update computes the size on each call. No state is kept
 * between calls, so the result depends only on the current text and paint.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_Widget_Label_.Elementa.Widget
{
#pragma warning disable 1591
    
    /// <summary>
    /// Measures a text with the paint it is drawn with: the width of its widest line and the height of all its lines.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "N3HUlAZvzyEPx40IUZX6FH", PersistentId = "OoTbyeqW16yMIdJEvQP3pr")]
    public partial class EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr : VL.Core.VLObject, IDisposable
    {
        public EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr Create(VL.Core.NodeContext Node_Context)
        {
            // Construction has two steps. The constructor ties the object to its context and
            // identity, then __Create__ checks the stack depth and hands back the same instance.
            var __result__ = new EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// An empty or missing text measures (0, 0); each line break adds one line height.
        /// </summary>
        public EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr Update(string Text_In, VL.Skia.VaryingSKPaint Paint_In, out Stride.Core.Mathematics.Vector2 Text_Size_Out)
        {
            // A null paint also gives (0, 0), because nothing can be measured without one.
            if (string.IsNullOrEmpty(Text_In) || Paint_In == null)
            {
                Text_Size_Out = Stride.Core.Mathematics.Vector2.Zero;
                return this;
            }
            // Turning CRLF into LF first keeps a Windows line break from counting as two lines. A
            // trailing break still leaves an empty last line, so "a\n" counts two line heights.
            var lines = Text_In.Replace("\r\n", "\n").Split('\n');
            float width = 0f;
            foreach (var line in lines)
                width = global::System.Math.Max(width, Paint_In.Paint.MeasureText(line));
            // Example: "ab\ncde" with a line height of 10 gives a height of 2 × 10 = 20 and the
            // width of the wider of the two lines.
            Text_Size_Out = new Stride.Core.Mathematics.Vector2(width, lines.Length * Paint_In.LineHeight);
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr CreateDefault()
        {
            var __result__ = new EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public EvaluateTextSize_OoTbyeqW16yMIdJEvQP3pr __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
    }
}
