/*
 * Batch layout operations on spreads of RectangleF. Most methods walk an input spread, apply a
 * single-rectangle operation from Layout.Rectangle.Advanced or the VL rectangle nodes to each
 * element, and collect the results in a SpreadBuilder that is committed in a finally block. In the
 * per-element methods, parameter spreads are broadcast against the input: the output has the
 * input's count, shorter parameter spreads wrap by modulo, and empty ones fall back to a default.
 * The stacking, distributing and arranging methods carry running offsets from one element to the
 * next, so element order decides every position. AssignToColumns and AssignToRows produce
 * first-index and size bins, which SplitElementaSpreadInColumns and SplitElementaSpreadInRows use
 * to cut an element spread into sub-spreads; DistributeX/Y and CollectFlexibleBounds chain
 * EvaluateSpacing, TargetDimension, AddWidth and StackX or StackY.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced
{
    using _VL_Elementa_Core_.Elementa.Core.Advanced;

    /// <summary>
    /// Has no instance state; besides the two anchors set once in the static constructor, every
    /// public member is a static method that takes its inputs as parameters and returns results
    /// through out parameters, so the methods can be called in any order and none depends on a
    /// previous call.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Anchor that AlignRight passes to SetPositionX; it is filled from the name "TopRight" in
        /// the static constructor and is not written anywhere else in this class.
        /// </summary>
        private static RectangleAnchor TopRightAnchor;
        /// <summary>
        /// Anchor that AlignBottom passes to SetPositionY; it is filled from the name "BottomLeft"
        /// in the static constructor and is not written anywhere else in this class.
        /// </summary>
        private static RectangleAnchor BottomLeftAnchor;

        /// <summary>
        /// Returns the four edges of the bounding rectangle that Union_Spectral computes, so an
        /// empty input yields the edges of the default rectangle rather than failing.
        /// </summary>
        public static void UnionSplit_Spectral(Spread<RectangleF> Rectangles_In, out float Left_Out, out float Right_Out, out float Top_Out, out float Bottom_Out)
        {
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.Union_Spectral(Rectangles_In, out var BoundsRectangle_Out);
            
            // RectangleNodes.Rectangle splits the bounds into left, right, top and bottom; these
            // values are then copied one by one into the out parameters.
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref BoundsRectangle_Out, out var Left_Out1, out var Right_Out1, out var Top_Out1, out var Bottom_Out1);
            Left_Out = Left_Out1;
            Right_Out = Right_Out1;
            Top_Out = Top_Out1;
            Bottom_Out = Bottom_Out1;
        }

        /// <summary>
        /// Builds the smallest rectangle that encloses every input rectangle by folding
        /// RectangleF.Union over the spread. Example: (X 0, Y 0, W 1, H 1) and (X 2, Y 2, W 1, H 1)
        /// give (0, 0, 3, 3).
        /// </summary>
        public static void Union_Spectral(Spread<RectangleF> Rectangles_In, out RectangleF BoundsRectangle_Out)
        {
            RectangleF defaultValue = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Spread<RectangleF> rectangles;
            RectangleF first;
            // FirstOrDefault returns the first element, or the default rectangle for an empty
            // spread, and also hands the spread back as rectangles. The loop then runs over all of
            // it, including the first element, which leaves the result unchanged because a
            // rectangle united with itself is itself.
            _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<Spread<RectangleF>, RectangleF>(Rectangles_In, defaultValue, out rectangles, out first);
            // Seeding the accumulator with the first element rather than with the default
            // rectangle keeps the default's position out of the union; for an empty spread the
            // loop does not run and the default rectangle is returned.
            RectangleF bounds = first;
            int i = 0;
            ReadOnlySpan<RectangleF> readOnlySpan = rectangles.AsSpan<RectangleF>();
            for (int index = 0; index < readOnlySpan.Length; ++index)
            {
                RectangleF RectA_In = readOnlySpan[index];
                RectangleF union;
                // Union takes both arguments by ref, and a ReadOnlySpan element cannot be passed
                // by ref, so the element is first copied into the local RectA_In.
                RectangleF.Union(ref RectA_In, ref bounds, out union);
                bounds = union;
                ++i;
            }
            BoundsRectangle_Out = bounds;
        }

        /// <summary>
        /// Computes the component-wise largest width and height over all rectangles, and the two
        /// can come from different rectangles: sizes (2, 5) and (4, 1) give (4, 5). The accumulator
        /// starts at the Vector2 default, so an empty spread returns that default, and a component
        /// that stays below the default in every rectangle keeps the default.
        /// </summary>
        public static void GetMaxSize(Spread<RectangleF> Rectangles_In, out Vector2 BoundsRectangle_Out)
        {
            Vector2 value = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            int i = 0;
            ReadOnlySpan<RectangleF> readOnlySpan = Rectangles_In.AsSpan<RectangleF>();
            for (int index = 0; index < readOnlySpan.Length; ++index)
            {
                RectangleF rectangle = readOnlySpan[index];
                Vector2 size;
                // Size yields the rectangle's width and height as a Vector2, and the max is then
                // taken per component.
                VL.Lib.Mathematics.RectangleNodes.Size(ref rectangle, out size);
                Vector2 max;
                _CoreLibBasics_._2D.Vector2._Operations_.Max(size, value, out max);
                value = max;
                ++i;
            }
            BoundsRectangle_Out = value;
        }

        /// <summary>
        /// Moves each rectangle to its own position from Position_In through the single-rectangle
        /// SetPosition. The output always has as many elements as Input_In. Position_In is
        /// broadcast: with 5 rectangles and 2 positions, the positions used are at indices 0, 1, 0,
        /// 1, 0, and positions beyond the input count are ignored.
        /// </summary>
        public static void SetPosition(Spread<RectangleF> Input_In, Spread<Vector2> Position_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            // Count_In is taken from Input_In, so the input spread alone sets the loop length and
            // the output length.
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            // The builder starts with no previous spread and an initial capacity of 16. Committing
            // it in the finally block means it is always finalized, even when a per-element
            // operation throws; the exception then still propagates, and Output_Out is never
            // assigned.
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                // The length checks are made once before the loop; a spread that covers Count_In
                // is indexed directly, and any other spread is read by modulo in the loop.
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int positionCount = Position_In.Count;
                bool positionIsLongEnough = positionCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    // Fallback chain for each element: a direct index when the spread covers
                    // Count_In, else Iteration % count, else the default rectangle when the spread
                    // is empty. The modulo branch runs only for a non-empty spread, so it never
                    // takes a remainder by zero.
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    // An empty Position_In gives every rectangle the Vector2 default as its
                    // position, not its current position.
                    Vector2 position = positionIsLongEnough ? Position_In[Iteration] : (positionCount > 0 ? Position_In[Iteration % positionCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetPosition(Input2_In, position, out Output_Out1);
                    // Results are added in iteration order, so output index k always belongs to
                    // input index k.
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Scales the size of each rectangle by its own Vector2 through the single-rectangle
        /// MultiplySize, with the same input and output anchors for every element. The (1, 1)
        /// serialized default is the pin's value only; inside this code an empty Multiplier_In
        /// falls back to the Vector2 default for each rectangle.
        /// </summary>
        public static void MultiplySize(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">1, 1</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Multiplier_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int multiplierCount = Multiplier_In.Count;
                bool multiplierIsLongEnough = multiplierCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    // Multipliers are broadcast the same way as positions in SetPosition: 3
                    // rectangles with the single multiplier (2, 2) all use (2, 2), and 3
                    // rectangles with [(2, 2), (3, 3)] use (2, 2), (3, 3), (2, 2).
                    Vector2 multiplier = multiplierIsLongEnough ? Multiplier_In[Iteration] : (multiplierCount > 0 ? Multiplier_In[Iteration % multiplierCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.MultiplySize(Input2_In, Input_Anchor_In, Output_Anchor_In, multiplier, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Gives each rectangle its own Y through the single-rectangle SetPositionY, broadcasting
        /// Y_Position_In; with an empty Y_Position_In every rectangle receives Y 0.
        /// </summary>
        public static void SetPositionY(Spread<RectangleF> Input_In, Spread<float> Y_Position_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int positionCount = Y_Position_In.Count;
                bool positionIsLongEnough = positionCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    // Unlike the Vector2 methods, scalar parameters fall back to the literal 0.0f
                    // when their spread is empty.
                    float y = positionIsLongEnough ? Y_Position_In[Iteration] : (positionCount > 0 ? Y_Position_In[Iteration % positionCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetPositionY(Input2_In, y, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// X counterpart of SetPositionY: X_Position_In is broadcast per element, and an empty
        /// spread gives every rectangle X 0.
        /// </summary>
        public static void SetPositionX(Spread<RectangleF> Input_In, Spread<float> X_Position_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int positionCount = X_Position_In.Count;
                bool positionIsLongEnough = positionCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float x = positionIsLongEnough ? X_Position_In[Iteration] : (positionCount > 0 ? X_Position_In[Iteration % positionCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetPositionX(Input2_In, x, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Width counterpart of MultiplySize with scalar multipliers and shared anchors. The
        /// fallback for an empty Multiplier_In is 0.0f, not the pin default 1, so in that case
        /// every rectangle's width is multiplied by 0.
        /// </summary>
        public static void MultiplyWidth(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("1", false)] Spread<float> Multiplier_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int multiplierCount = Multiplier_In.Count;
                bool multiplierIsLongEnough = multiplierCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    // With 4 rectangles and multipliers [2], every rectangle uses 2; with [2, 3],
                    // the rectangles use 2, 3, 2, 3.
                    float multiplier = multiplierIsLongEnough ? Multiplier_In[Iteration] : (multiplierCount > 0 ? Multiplier_In[Iteration % multiplierCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.MultiplyWidth(Input2_In, Input_Anchor_In, Output_Anchor_In, multiplier, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Height counterpart of MultiplyWidth; an empty Multiplier_In likewise multiplies every
        /// height by the 0.0f fallback instead of the pin default 1.
        /// </summary>
        public static void MultiplyHeight(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("1", false)] Spread<float> Multiplier_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int multiplierCount = Multiplier_In.Count;
                bool multiplierIsLongEnough = multiplierCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float multiplier = multiplierIsLongEnough ? Multiplier_In[Iteration] : (multiplierCount > 0 ? Multiplier_In[Iteration % multiplierCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.MultiplyHeight(Input2_In, Input_Anchor_In, Output_Anchor_In, multiplier, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Sets each rectangle's width through the single-rectangle SetWidth, sharing
        /// Input_Anchor_In and Output_Anchor_In across all elements and broadcasting Width_In. An
        /// empty Width_In hands 0 to every rectangle, while the pin default of 1 applies only when
        /// nothing is connected in the patch.
        /// </summary>
        public static void SetWidth(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("1", false)] Spread<float> Width_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int widthCount = Width_In.Count;
                bool widthIsLongEnough = widthCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float width = widthIsLongEnough ? Width_In[Iteration] : (widthCount > 0 ? Width_In[Iteration % widthCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetWidth(Input2_In, Input_Anchor_In, Output_Anchor_In, width, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Height counterpart of SetWidth: Height_In is broadcast per rectangle, and an empty
        /// Height_In hands 0 to each one.
        /// </summary>
        public static void SetHeight(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("1", false)] Spread<float> Height_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int heightCount = Height_In.Count;
                bool heightIsLongEnough = heightCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float height = heightIsLongEnough ? Height_In[Iteration] : (heightCount > 0 ? Height_In[Iteration % heightCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetHeight(Input2_In, Input_Anchor_In, Output_Anchor_In, height, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Sets both dimensions per rectangle through the single-rectangle SetSize; Size_In is
        /// broadcast, and an empty Size_In falls back to the Vector2 default, not to the serialized
        /// (1, 1).
        /// </summary>
        public static void SetSize(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">1, 1</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Size_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int sizeCount = Size_In.Count;
                bool sizeIsLongEnough = sizeCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    Vector2 size = sizeIsLongEnough ? Size_In[Iteration] : (sizeCount > 0 ? Size_In[Iteration % sizeCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetSize(Input2_In, Input_Anchor_In, Output_Anchor_In, size, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Moves every rectangle by the same Translation_In. The spread's span is iterated directly
        /// because there is no per-element parameter to broadcast; the output count equals the
        /// input count, and an empty input gives an empty spread.
        /// </summary>
        public static void Translate(Spread<RectangleF> Input_In, Vector2 Translation_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> temp;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int Iteration = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF rect = readOnlySpan[index];
                    // RectangleNodes.Translate takes both arguments by ref, so both the span
                    // element copy and the by-value Translation_In are passed as locals.
                    RectangleF result = VL.Lib.Mathematics.RectangleNodes.Translate(ref rect, ref Translation_In);
                    builder.Add(result);
                    ++Iteration;
                }
            }
            finally
            {
                temp = builder.Commit();
            }
            Output_Out = temp;
        }

        /// <summary>
        /// Runs GetTransformationDelta for each rectangle against the one Reference_Rectangle_In
        /// and splits the three results into three parallel spreads, so index k of every output
        /// belongs to input rectangle k.
        /// </summary>
        public static void GetTransformationDeltaDeep(Spread<RectangleF> Input_In, RectangleF Reference_Rectangle_In, out Spread<Vector2> Position_Delta_Out, out Spread<Vector2> Size_Ratio_Out, out Spread<Vector2> Size_Delta_Out)
        {
            Spread<Vector2> Position_Delta_Out1;
            CollectionBuilders.SpreadBuilder<Vector2> builder1 = CollectionBuilders.GetBuilder<Vector2>((Spread<Vector2>) null, 16);
            Spread<Vector2> Size_Ratio_Out1;
            CollectionBuilders.SpreadBuilder<Vector2> builder2 = CollectionBuilders.GetBuilder<Vector2>((Spread<Vector2>) null, 16);
            Spread<Vector2> Size_Delta_Out1;
            CollectionBuilders.SpreadBuilder<Vector2> builder3 = CollectionBuilders.GetBuilder<Vector2>((Spread<Vector2>) null, 16);
            
            try
            {
                int Iteration = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF Input2_In = readOnlySpan[index];
                    Vector2 Position_Delta_Out2;
                    Vector2 Size_Ratio_Out2;
                    Vector2 Size_Delta_Out2;
                    // The reference rectangle is the same for every element; only the input
                    // rectangle varies.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.GetTransformationDelta(Input2_In, Reference_Rectangle_In, out Position_Delta_Out2, out Size_Ratio_Out2, out Size_Delta_Out2);
                    builder1.Add(Position_Delta_Out2);
                    builder2.Add(Size_Ratio_Out2);
                    builder3.Add(Size_Delta_Out2);
                    ++Iteration;
                }
            }
            finally
            {
                // All three builders are committed in the finally block, so each output spread is
                // produced, with the input's count, even if the loop ends early with an exception.
                Position_Delta_Out1 = builder1.Commit();
                Size_Ratio_Out1 = builder2.Commit();
                Size_Delta_Out1 = builder3.Commit();
            }
            Position_Delta_Out = Position_Delta_Out1;
            Size_Ratio_Out = Size_Ratio_Out1;
            Size_Delta_Out = Size_Delta_Out1;
        }

        /// <summary>
        /// Grows or shrinks each rectangle by one amount on all sides through InflateUniform, with
        /// Offset_In broadcast per element; an empty Offset_In gives an offset of 0, so each
        /// rectangle is passed on with a zero offset.
        /// </summary>
        public static void Inflate(Spread<RectangleF> Input_In, [SerializedDefaultValue("0", false)] Spread<float> Offset_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int offsetCount = Offset_In.Count;
                bool offsetIsLongEnough = offsetCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float offset = offsetIsLongEnough ? Offset_In[Iteration] : (offsetCount > 0 ? Offset_In[Iteration % offsetCount] : 0.0f);
                    RectangleF result;
                    VL.Lib.Mathematics.RectangleNodes.InflateUniform(ref Input2_In, offset, out result);
                    builder.Add(result);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Per-side inflate in which Left_In, Right_In, Up_In and Down_In are broadcast
        /// independently, so they may differ in length. Example: 4 rectangles with Left [1, 2] and
        /// Up [5] use left offsets 1, 2, 1, 2 and an up offset of 5 for all four, while empty Right
        /// and Down give 0.
        /// </summary>
        public static void Inflate(Spread<RectangleF> Input_In, [SerializedDefaultValue("0", false)] Spread<float> Left_In, [SerializedDefaultValue("0", false)] Spread<float> Right_In, [SerializedDefaultValue("0", false)] Spread<float> Up_In, [SerializedDefaultValue("0", false)] Spread<float> Down_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int leftCount = Left_In.Count;
                bool leftIsLongEnough = leftCount >= Count_In;
                int rightCount = Right_In.Count;
                bool rightIsLongEnough = rightCount >= Count_In;
                int upCount = Up_In.Count;
                bool upIsLongEnough = upCount >= Count_In;
                int downCount = Down_In.Count;
                bool downIsLongEnough = downCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float left = leftIsLongEnough ? Left_In[Iteration] : (leftCount > 0 ? Left_In[Iteration % leftCount] : 0.0f);
                    float right = rightIsLongEnough ? Right_In[Iteration] : (rightCount > 0 ? Right_In[Iteration % rightCount] : 0.0f);
                    float up = upIsLongEnough ? Up_In[Iteration] : (upCount > 0 ? Up_In[Iteration % upCount] : 0.0f);
                    float down = downIsLongEnough ? Down_In[Iteration] : (downCount > 0 ? Down_In[Iteration % downCount] : 0.0f);
                    RectangleF result;
                    // The four sides are passed in the order left, right, up, down, the same order
                    // as the parameters.
                    VL.Lib.Mathematics.RectangleNodes.Inflate(ref Input2_In, left, right, up, down, out result);
                    builder.Add(result);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Adds up the widths of all rectangles with the generic Sum_Selector, whose float addition
        /// and default come from the __WITNESS__ struct.
        /// </summary>
        public static void SumWidth(Spread<RectangleF> Input_In, out float Output_Out)
        {
            // The node context that is current at call time is captured here and made current
            // again inside the selector for each element; the using disposes the subscription
            // after the width is read.
            NodeContext nodeContext = NodeContext.Current;
            float Output_Out1;
            _VL_Collections_.Collections.Sequence._Operations_.Sum_Selector<Spread<RectangleF>, RectangleF, float, _Operations_.__WITNESS__>(Input_In, new Func<RectangleF, float>(Arg_In_2 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                    return Arg_In_2.Width;
            }), out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Height version of SumWidth, with the same node-context handling around each read.
        /// </summary>
        public static void SumHeight(Spread<RectangleF> Input_In, out float Output_Out)
        {
            NodeContext nodeContext = NodeContext.Current;
            float Output_Out1;
            _VL_Collections_.Collections.Sequence._Operations_.Sum_Selector<Spread<RectangleF>, RectangleF, float, _Operations_.__WITNESS__>(Input_In, new Func<RectangleF, float>(Arg_In_2 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                    return Arg_In_2.Height;
            }), out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Subtracts the total spacing of Count_In - 1 gaps from the target dimension. Example:
        /// target 100, 5 items and spacing 10 give 100 - 4 * 10 = 60. With Count_In 0 the gap count
        /// is -1, so one spacing is added instead (100 + 10 = 110).
        /// </summary>
        public static void TargetDimension(float Target_Dimension_In, int Count_In, [SerializedDefaultValue("0", false)] float Spacing_In, out float Output_Out)
        {
            // Dec lowers the count by one to get the number of gaps between items, and that int is
            // converted to float for the multiplication.
            float totalSpacing = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In) * Spacing_In;
            float remaining = Target_Dimension_In - totalSpacing;
            Output_Out = remaining;
        }

        /// <summary>
        /// Builds one rectangle from Position_In and Size_In, with Position_In read according to
        /// Anchor_In through RectangleNodes.Join, and hands it, Spacing_In and Count_In to
        /// SubdivideX, which produces the result spread.
        /// </summary>
        public static void CreateLinearSpreadX([SerializedDefaultValue("0", false)] float Spacing_In, [SerializedDefaultValue("1", false)] int Count_In, Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, RectangleAnchor Anchor_In, out Spread<RectangleF> Output_Out)
        {
            RectangleF RectangleF;
            VL.Lib.Mathematics.RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out RectangleF);
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SubdivideX(RectangleF, Spacing_In, Count_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Vertical counterpart of CreateLinearSpreadX: the joined rectangle goes to SubdivideY
        /// with the same spacing and count.
        /// </summary>
        public static void CreateLinearSpreadY([SerializedDefaultValue("0", false)] float Spacing_In, [SerializedDefaultValue("1", false)] int Count_In, Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, RectangleAnchor Anchor_In, out Spread<RectangleF> Output_Out)
        {
            RectangleF RectangleF;
            VL.Lib.Mathematics.RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out RectangleF);
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SubdivideY(RectangleF, Spacing_In, Count_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Adds a per-element width through the single-rectangle AddWidth, with broadcast widths
        /// and shared anchors. CollectFlexibleBounds relies on the empty-spread fallback: when it
        /// passes an empty Width_In, every rectangle gets 0 added.
        /// </summary>
        public static void AddWidth(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, Spread<float> Width_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int widthCount = Width_In.Count;
                bool widthIsLongEnough = widthCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float width = widthIsLongEnough ? Width_In[Iteration] : (widthCount > 0 ? Width_In[Iteration % widthCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.AddWidth(Input2_In, Input_Anchor_In, Output_Anchor_In, width, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Height counterpart of AddWidth: Height_In is broadcast, and an empty Height_In adds 0 to
        /// every rectangle.
        /// </summary>
        public static void AddHeight(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, Spread<float> Height_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int heightCount = Height_In.Count;
                bool heightIsLongEnough = heightCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float height = heightIsLongEnough ? Height_In[Iteration] : (heightCount > 0 ? Height_In[Iteration % heightCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.AddHeight(Input2_In, Input_Anchor_In, Output_Anchor_In, height, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Vector2 counterpart of AddWidth and AddHeight; the (0, 0) serialized default is the
        /// pin's value, while an empty Size_In falls back in code to the Vector2 default.
        /// </summary>
        public static void AddSize(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0, 0</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Size_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int sizeCount = Size_In.Count;
                bool sizeIsLongEnough = sizeCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    Vector2 size = sizeIsLongEnough ? Size_In[Iteration] : (sizeCount > 0 ? Size_In[Iteration % sizeCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.AddSize(Input2_In, Input_Anchor_In, Output_Anchor_In, size, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Finds the gap that lets the selected dimensions plus equal gaps fill
        /// Target_Dimension_In, then raises it to at least 0 and at least Min_Spacing_In. Example:
        /// widths 10, 20, 30, target 90 and minimum 2 leave 30 over 2 gaps, giving 15; if the
        /// widths sum to 100 instead, the gap is -5, raised to 0 and then to 2.
        /// </summary>
        public static void EvaluateSpacing(Spread<RectangleF> Input_In, float Target_Dimension_In, float Min_Spacing_In, Func<RectangleF, float> Dimension_Selector_In, out float Output_Out)
        {
            NodeContext nodeContext = NodeContext.Current;
            float sum;
            _VL_Collections_.Collections.Sequence._Operations_.Sum_Selector<Spread<RectangleF>, RectangleF, float, _Operations_.__WITNESS__>(Input_In, new Func<RectangleF, float>(Arg_In_2 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                {
                    float dimension;
                    // Dimension_Selector_In decides which dimension is summed: DistributeX passes
                    // Width and DistributeY passes Height, each wrapped with the captured node
                    // context.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<RectangleF, float>(Dimension_Selector_In, Arg_In_2, out dimension);
                    return dimension;
                }
            }), out sum);
            // Negative when the items alone are larger than the target; the clamps below then take
            // over.
            float remaining = Target_Dimension_In - sum;
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            // Count minus one is the number of gaps between n items. With a single item it is 0,
            // and the float division yields an infinity, or NaN when remaining is also 0, instead
            // of throwing; with an empty spread it is -1.
            float gapCount = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In);
            float spacing = remaining / gapCount;
            float Input_2_In1 = 0.0f;
            float Output_Out1;
            // The first Max raises a negative spacing to 0, and the second enforces
            // Min_Spacing_In. Because the clamp to 0 comes first, a negative Min_Spacing_In can
            // never bring the result below 0.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(spacing, Input_2_In1, out Output_Out1);
            float Output_Out2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(Output_Out1, Min_Spacing_In, out Output_Out2);
            Output_Out = Output_Out2;
        }

        /// <summary>
        /// Passes each rectangle, with its broadcast minimum and maximum width, to the
        /// single-rectangle ValidateWidth. Empty Min_Width_In or Max_Width_In spreads fall back to
        /// 0, not to the pin defaults 0 and 1000, so an empty Max_Width_In passes a maximum of 0.
        /// </summary>
        public static void ValidateWidth(Spread<RectangleF> Input_In, [SerializedDefaultValue("0", false)] Spread<float> Min_Width_In, [SerializedDefaultValue("1000", false)] Spread<float> Max_Width_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int maxCount = Max_Width_In.Count;
                bool maxIsLongEnough = maxCount >= Count_In;
                int minCount = Min_Width_In.Count;
                bool minIsLongEnough = minCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float maxWidth = maxIsLongEnough ? Max_Width_In[Iteration] : (maxCount > 0 ? Max_Width_In[Iteration % maxCount] : 0.0f);
                    float minWidth = minIsLongEnough ? Min_Width_In[Iteration] : (minCount > 0 ? Min_Width_In[Iteration % minCount] : 0.0f);
                    RectangleF Output_Out1;
                    // The minimum comes before the maximum in the call, although the maximum is
                    // read first above.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ValidateWidth(Input2_In, minWidth, maxWidth, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Height counterpart of ValidateWidth, with the same in-code fallback of 0 for an empty
        /// minimum or maximum spread.
        /// </summary>
        public static void ValidateHeight(Spread<RectangleF> Input_In, [SerializedDefaultValue("0", false)] Spread<float> Min_Height_In, [SerializedDefaultValue("1000", false)] Spread<float> Max_Height_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int maxCount = Max_Height_In.Count;
                bool maxIsLongEnough = maxCount >= Count_In;
                int minCount = Min_Height_In.Count;
                bool minIsLongEnough = minCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float maxHeight = maxIsLongEnough ? Max_Height_In[Iteration] : (maxCount > 0 ? Max_Height_In[Iteration % maxCount] : 0.0f);
                    float minHeight = minIsLongEnough ? Min_Height_In[Iteration] : (minCount > 0 ? Min_Height_In[Iteration % minCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ValidateHeight(Input2_In, minHeight, maxHeight, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Vector2 version, where the pin defaults are (0, 0) and (1000, 1000); in code, empty
        /// spreads fall back to the Vector2 default for both bounds.
        /// </summary>
        public static void ValidateSize(Spread<RectangleF> Input_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0, 0</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Min_Size_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">1000, 1000</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Max_Size_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int minCount = Min_Size_In.Count;
                bool minIsLongEnough = minCount >= Count_In;
                int maxCount = Max_Size_In.Count;
                bool maxIsLongEnough = maxCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    Vector2 minSize = minIsLongEnough ? Min_Size_In[Iteration] : (minCount > 0 ? Min_Size_In[Iteration % minCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    Vector2 maxSize = maxIsLongEnough ? Max_Size_In[Iteration] : (maxCount > 0 ? Max_Size_In[Iteration % maxCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    // The minimum and maximum sizes are passed in that order after the rectangle,
                    // matching the scalar validate methods.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ValidateSize(Input2_In, minSize, maxSize, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Gives each rectangle its own target width and flexibility, passed with the shared
        /// anchors to the single-rectangle ResizeWidth. An empty flexibility_In gives 0 per element
        /// rather than the pin default 1, and an empty Width_In gives a width of 0.
        /// </summary>
        public static void ResizeWidth(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, Spread<float> Width_In, [SerializedDefaultValue("1", false)] Spread<float> flexibility_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int widthCount = Width_In.Count;
                bool widthIsLongEnough = widthCount >= Count_In;
                int flexibilityCount = flexibility_In.Count;
                bool flexibilityIsLongEnough = flexibilityCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float width = widthIsLongEnough ? Width_In[Iteration] : (widthCount > 0 ? Width_In[Iteration % widthCount] : 0.0f);
                    float flexibility = flexibilityIsLongEnough ? flexibility_In[Iteration] : (flexibilityCount > 0 ? flexibility_In[Iteration % flexibilityCount] : 0.0f);
                    RectangleF Output_Out1;
                    // Both width and flexibility are broadcast independently, so 6 rectangles with
                    // 2 widths and 3 flexibilities pair them as (w0, f0), (w1, f1), (w0, f2), (w1,
                    // f0), (w0, f1), (w1, f2).
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ResizeWidth(Input2_In, Input_Anchor_In, Output_Anchor_In, width, flexibility, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Height counterpart of ResizeWidth, with the same independent broadcasting of heights and
        /// flexibilities and the same 0 fallbacks.
        /// </summary>
        public static void ResizeHeight(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, Spread<float> Height_In, [SerializedDefaultValue("1", false)] Spread<float> flexibility_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int heightCount = Height_In.Count;
                bool heightIsLongEnough = heightCount >= Count_In;
                int flexibilityCount = flexibility_In.Count;
                bool flexibilityIsLongEnough = flexibilityCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    float height = heightIsLongEnough ? Height_In[Iteration] : (heightCount > 0 ? Height_In[Iteration % heightCount] : 0.0f);
                    float flexibility = flexibilityIsLongEnough ? flexibility_In[Iteration] : (flexibilityCount > 0 ? flexibility_In[Iteration % flexibilityCount] : 0.0f);
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ResizeHeight(Input2_In, Input_Anchor_In, Output_Anchor_In, height, flexibility, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Two-dimensional resize with broadcast sizes and flexibilities; when either spread is
        /// empty, its fallback is the Vector2 default, not the (0, 0) or 1 pin defaults.
        /// </summary>
        public static void Resize(Spread<RectangleF> Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0, 0</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Size_In, [SerializedDefaultValue("1", false)] Spread<Vector2> flexibility_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int sizeCount = Size_In.Count;
                bool sizeIsLongEnough = sizeCount >= Count_In;
                int flexibilityCount = flexibility_In.Count;
                bool flexibilityIsLongEnough = flexibilityCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    Vector2 size = sizeIsLongEnough ? Size_In[Iteration] : (sizeCount > 0 ? Size_In[Iteration % sizeCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    Vector2 flexibility = flexibilityIsLongEnough ? flexibility_In[Iteration] : (flexibilityCount > 0 ? flexibility_In[Iteration % flexibilityCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF Output_Out1;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.Resize(Input2_In, Input_Anchor_In, Output_Anchor_In, size, flexibility, out Output_Out1);
                    builder.Add(Output_Out1);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Unlike the overload with a single Vector2, each rectangle takes its own offset,
        /// broadcast from Offset_In; an empty Offset_In moves every rectangle by the Vector2
        /// default.
        /// </summary>
        public static void Translate(Spread<RectangleF> Input_In, [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0, 0</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Offset_In, out Spread<RectangleF> Output_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            Spread<RectangleF> Output_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int inputCount = Input_In.Count;
                bool inputIsLongEnough = inputCount >= Count_In;
                int offsetCount = Offset_In.Count;
                bool offsetIsLongEnough = offsetCount >= Count_In;
                
                for (int Iteration = 0; Iteration < Count_In; ++Iteration)
                {
                    RectangleF Input2_In = inputIsLongEnough ? Input_In[Iteration] : (inputCount > 0 ? Input_In[Iteration % inputCount] : _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault());
                    Vector2 offset = offsetIsLongEnough ? Offset_In[Iteration] : (offsetCount > 0 ? Offset_In[Iteration % offsetCount] : _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                    RectangleF result = VL.Lib.Mathematics.RectangleNodes.Translate(ref Input2_In, ref offset);
                    builder.Add(result);
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Sets the X of every rectangle to Left_In, using the default anchor, through the core
        /// SetPositionX, keeping the input order and count. Input_In is enumerated exactly once
        /// with foreach, so any IEnumerable, including a lazy one, is accepted.
        /// </summary>
        public static void AlignLeft(IEnumerable<RectangleF> Input_In, float Left_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    // A default anchor is created on each iteration, and every rectangle gets the
                    // same one.
                    RectangleAnchor RectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    RectangleF result;
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(rectangle, Left_In, RectangleAnchor, out result);
                    builder.Add(result);
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Same loop as AlignLeft, but Right_In is applied at TopRightAnchor, the anchor read once
        /// in the static constructor.
        /// </summary>
        public static void AlignRight(IEnumerable<RectangleF> Input_In, float Right_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    RectangleAnchor RectangleAnchor = TopRightAnchor;
                    RectangleF result;
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(rectangle, Right_In, RectangleAnchor, out result);
                    builder.Add(result);
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Sets the Y of every rectangle to Top_In through the core SetPositionY, using the default
        /// anchor, with the same single-pass enumeration as AlignLeft.
        /// </summary>
        public static void AlignTop(IEnumerable<RectangleF> Input_In, float Top_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    RectangleAnchor RectangleAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    RectangleF result;
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(rectangle, Top_In, RectangleAnchor, out result);
                    builder.Add(result);
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Same as AlignTop, but Bottom_In is applied at BottomLeftAnchor, the anchor read once in
        /// the static constructor.
        /// </summary>
        public static void AlignBottom(IEnumerable<RectangleF> Input_In, float Bottom_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    RectangleAnchor RectangleAnchor = BottomLeftAnchor;
                    RectangleF result;
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(rectangle, Bottom_In, RectangleAnchor, out result);
                    builder.Add(result);
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Stacks rectangles vertically in input order, each one placed below the previous one plus
        /// Spacing_In, starting at Pos_Y_In. Example: Pos 0, spacing 1 and heights 2, 3, 4 give Y
        /// 0, 3 and 7. Input_In is enumerated once, and an empty input gives an empty spread.
        /// </summary>
        public static void StackY(IEnumerable<RectangleF> Input_In, float Pos_Y_In, float Spacing_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            // Height of the previous rectangle, 0 before the first one, so the first rectangle
            // starts exactly at Pos_Y_In.
            var Value_H_In = 0.0f;
            var Position_Current = Pos_Y_In;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);

            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    // Position_Current already holds the previous Y plus Spacing_In, so adding the
                    // previous height gives Y = previous Y + previous height + spacing.
                    var Y = Position_Current + Value_H_In;
                    var Position_Next = Y + Spacing_In;
                    // SetPositionY here is the single-rectangle layout operation from
                    // Layout.Rectangle.Advanced, not the anchor-taking core version used by
                    // AlignTop.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetPositionY(rectangle, Y, out var Output_Out1);
                    // The next Y uses the height of the input rectangle, not of the placed one, so
                    // any size change made by SetPositionY would not shift the rectangles after
                    // it.
                    float height = rectangle.Height;
                    builder.Add(Output_Out1);
                    Value_H_In = height;
                    Position_Current = Position_Next;
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Repeats Rectangle_In Count_In times and stacks the copies from Y 0 with Spacing_In, so
        /// the rectangle's own Y is replaced. With height h and spacing s, the copies sit at Y 0, h
        /// + s, 2(h + s) and so on.
        /// </summary>
        public static void CreateStackY_FromRectangle(RectangleF Rectangle_In, float Spacing_In, int Count_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> input;
            _VL_Collections_.Collections.Spread._Operations_.Repeat<RectangleF>(Rectangle_In, Count_In, out input);
            var startingValue = 0.0f;
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.StackY(input, startingValue, Spacing_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Horizontal counterpart: Count_In copies of Rectangle_In are stacked from X 0, at 0, w +
        /// s, 2(w + s) and so on for width w and spacing s.
        /// </summary>
        public static void CreateStackX_FromRectangle(RectangleF Rectangle_In, float Spacing_In, int Count_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> input;
            _VL_Collections_.Collections.Spread._Operations_.Repeat<RectangleF>(Rectangle_In, Count_In, out input);
            var startingValue = 0.0f;
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.StackX(input, startingValue, Spacing_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Joins Pos_In and Size_In under Anchor_In into one rectangle, then stacks Count_In copies
        /// of it starting at that rectangle's Top, so the anchor only decides where the first copy
        /// begins.
        /// </summary>
        public static void CreateStackY_FromPosSize(Vector2 Pos_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, float Spacing_In, int Count_In, RectangleAnchor Anchor_In, out Spread<RectangleF> Output_Out)
        {
            RectangleF R_In;
            VL.Lib.Mathematics.RectangleNodes.Join(ref Pos_In, ref Size_In, Anchor_In, out R_In);
            Spread<RectangleF> input;
            _VL_Collections_.Collections.Spread._Operations_.Repeat<RectangleF>(R_In, Count_In, out input);
            // The Top of the joined rectangle is used rather than Pos_In.Y; the two can differ
            // depending on Anchor_In.
            var startingValue = R_In.Top;
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.StackY(input, startingValue, Spacing_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Horizontal mirror of StackY: each X is the previous X plus the previous input width plus
        /// Spacing_In, starting at Pos_X_In. Example: Pos 10, spacing 5 and widths 20 and 30 give X
        /// 10, 35 and 70.
        /// </summary>
        public static void StackX(IEnumerable<RectangleF> Input_In, float Pos_X_In, float Spacing_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            var Value_W_In = 0.0f;
            var Position_Current = Pos_X_In;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);

            try
            {
                int Iteration = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    // For the first rectangle Value_W_In is 0, so X equals Pos_X_In; after that,
                    // Position_Current carries the previous X plus the spacing.
                    var X = Position_Current + Value_W_In;
                    var Position_Next = X + Spacing_In;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SetPositionX(rectangle, X, out var Output_Out1);
                    // The width is read from the input rectangle before placement, and that value
                    // alone advances the next X.
                    float width = rectangle.Width;
                    builder.Add(Output_Out1);
                    Value_W_In = width;
                    Position_Current = Position_Next;
                    ++Iteration;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Joins Pos_In and Size_In under Anchor_In, then stacks Count_In copies horizontally from
        /// the joined rectangle's Left.
        /// </summary>
        public static void CreateStackX_FromPosSize(Vector2 Pos_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, float Spacing_In, int Count_In, RectangleAnchor Anchor_In, out Spread<RectangleF> Output_Out)
        {
            RectangleF R_In;
            VL.Lib.Mathematics.RectangleNodes.Join(ref Pos_In, ref Size_In, Anchor_In, out R_In);
            Spread<RectangleF> input;
            _VL_Collections_.Collections.Spread._Operations_.Repeat<RectangleF>(R_In, Count_In, out input);
            var startingValue = R_In.Left;
            Spread<RectangleF> Output_Out1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.StackX(input, startingValue, Spacing_In, out Output_Out1);
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Spreads rectangles across Width_In. EvaluateSpacing computes the gap from the summed
        /// widths, never smaller than Spacing_In, which acts as the minimum; StackX places the
        /// rectangles from Pos_X_In with that gap, and the gap is also returned in Spacing_Out.
        /// Example: widths 10, 20, 30, width 90, Pos 0 and minimum 0 give a gap of 15 and X 0, 25,
        /// 60, ending at 90.
        /// </summary>
        public static void DistributeX(Spread<RectangleF> Input_In, float Pos_X_In, float Width_In, float Spacing_In, out Spread<RectangleF> Output_Out, out float Spacing_Out)
        {
            NodeContext nodeContext = NodeContext.Current;
            // The width selector is wrapped with the captured node context in the same way as in
            // SumWidth.
            EvaluateSpacing(Input_In, Width_In, Spacing_In, new Func<RectangleF, float>(Arg_In_2 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                    return Arg_In_2.Width;
            }), out var Output_Out1);
            
            // StackX walks the same Input_In again after EvaluateSpacing has summed and counted
            // it, using the computed gap as its spacing.
            StackX(Input_In, Pos_X_In, Output_Out1, out var Output_Out2);
            Output_Out = Output_Out2;
            Spacing_Out = Output_Out1;
        }

        /// <summary>
        /// Vertical counterpart of DistributeX: heights are summed, the gap is clamped to at least
        /// Spacing_In, and StackY places the rectangles from Pos_Y_In with that gap.
        /// </summary>
        public static void DistributeY(Spread<RectangleF> Input_In, float Pos_Y_In, float Height_In, float Spacing_In, out Spread<RectangleF> Output_Out, out float Spacing_Out)
        {
            NodeContext nodeContext = NodeContext.Current;
            EvaluateSpacing(Input_In, Height_In, Spacing_In, new Func<RectangleF, float>(Arg_In_2 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                    return Arg_In_2.Height;
            }), out var Output_Out1);
            
            StackY(Input_In, Pos_Y_In, Output_Out1, out var Output_Out2);
            Output_Out = Output_Out2;
            Spacing_Out = Output_Out1;
        }

        /// <summary>
        /// Flows rectangles top-down into columns. Each rectangle goes below the previous one until
        /// its height plus the running offset exceeds Column_Height_In; a new column then opens to
        /// the right, past the widest rectangle of the current column plus Columns_Spacing_In.
        /// Sizes are kept, positions are offset by Position_In, and Column_ID_Out gives each
        /// rectangle's column, starting at 0.
        /// </summary>
        public static void ArrangeAdaptiveColumns(Spread<RectangleF> Input_In, Vector2 Position_In, [SerializedDefaultValue("1", false)] float Column_Height_In, float Rectangles_Spacing_In, [SerializedDefaultValue("0", false)] float Columns_Spacing_In, out Spread<RectangleF> Output_Out, out Spread<int> Column_ID_Out)
        {
            // State carried across iterations: the Y offset inside the current column, the
            // column's ID, the widest rectangle seen in it so far and its X.
            float columnOffset = 0.0f;
            int columnId = 0;
            float columnMaxWidth = 0.0f;
            float columnX = 0.0f;
            Spread<RectangleF> rectangles;
            CollectionBuilders.SpreadBuilder<RectangleF> builder1 = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            Spread<int> ids;
            CollectionBuilders.SpreadBuilder<int> builder2 = CollectionBuilders.GetBuilder<int>((Spread<int>) null, 16);
            
            try
            {
                int i = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF rect_c = readOnlySpan[index];
                    // Comparing the ratio with 1 is the same as height + offset > Column_Height_In
                    // when Column_Height_In is positive. With 0, any positive sum divides to
                    // infinity and opens a column; a negative value reverses the comparison.
                    float aggregatedHeight = 1f;
                    float height = rect_c.Height;
                    Vector2 Size_Out;
                    VL.Lib.Mathematics.RectangleNodes.Size(ref rect_c, out Size_Out);
                    // The offset already contains the spacing after the previous rectangle, so the
                    // test counts that gap but not the gap after this rectangle.
                    float RectangleHeight_In = height + columnOffset;
                    // There is no exception for the first rectangle: if it alone is taller than
                    // Column_Height_In, it opens column 1 at X = Columns_Spacing_In, since columnX
                    // and columnMaxWidth both start at 0.
                    bool newColumn = RectangleHeight_In / Column_Height_In > aggregatedHeight;
                    float x;
                    float maxWidth;
                    if (newColumn)
                    {
                        // The new X steps past the widest rectangle of the column just closed, and
                        // maxWidth restarts at 0 so that the new column tracks only its own
                        // widths.
                        x = columnX + columnMaxWidth + Columns_Spacing_In;
                        maxWidth = 0.0f;
                    }
                    else
                    {
                        x = columnX;
                        maxWidth = columnMaxWidth;
                    }
                    float resetOffset = 0.0f;
                    float y;
                    // Switch_Boolean chooses between the running offset and the reset value 0 by
                    // newColumn. usedHeight is then chosen between height plus offset and the
                    // plain height the same way, and the next offset adds Rectangles_Spacing_In to
                    // it.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newColumn, columnOffset, resetOffset, out y);
                    Vector2 Vector2_1 = new Vector2(x, y);
                    Vector2 Vector_Out;
                    Vector2.Add(ref Vector2_1, ref Position_In, out Vector_Out);
                    // The size comes unchanged from the input rectangle; only its position is
                    // replaced.
                    RectangleF value_c = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref Vector_Out, ref Size_Out);
                    float usedHeight;
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newColumn, RectangleHeight_In, height, out usedHeight);
                    float nextOffset = usedHeight + Rectangles_Spacing_In;
                    int id = columnId;
                    // IDs rise by exactly one for each new column, so they are consecutive and
                    // never skip.
                    if (newColumn)
                        id = VL.Lib.Primitive.Integer32Extensions.Inc(columnId);
                    float width = rect_c.Width;
                    float nextMaxWidth;
                    // Keeps the widest width of the current column using the witness's
                    // greater-than, for the next column's X.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(maxWidth, width, out nextMaxWidth);
                    // IDs and rectangles are added in step, so index k of Column_ID_Out belongs to
                    // output rectangle k.
                    builder2.Add(id);
                    builder1.Add(value_c);
                    columnOffset = nextOffset;
                    columnId = id;
                    columnMaxWidth = nextMaxWidth;
                    columnX = x;
                    ++i;
                }
            }
            finally
            {
                // Both builders are committed even if the loop throws, with the IDs committed
                // first.
                ids = builder2.Commit();
                rectangles = builder1.Commit();
            }
            Output_Out = rectangles;
            Column_ID_Out = ids;
        }

        /// <summary>
        /// Row-wise mirror of ArrangeAdaptiveColumns. Rectangles run left to right until their
        /// width plus the running X offset exceeds Row_Width_In; a new row then opens below the
        /// tallest rectangle of the current row plus Rows_Spacing_In, and Row_ID_Out numbers the
        /// rows from 0.
        /// </summary>
        public static void ArrangeAdaptiveRows(Spread<RectangleF> Input_In, Vector2 Position_In, [SerializedDefaultValue("1", false)] float Row_Width_In, float Rectangles_Spacing_In, [SerializedDefaultValue("0", false)] float Rows_Spacing_In, out Spread<RectangleF> Output_Out, out Spread<int> Row_ID_Out)
        {
            float rowOffset = 0.0f;
            int rowId = 0;
            float rowY = 0.0f;
            float rowMaxHeight = 0.0f;
            Spread<RectangleF> rectangles;
            CollectionBuilders.SpreadBuilder<RectangleF> builder1 = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            Spread<int> ids;
            CollectionBuilders.SpreadBuilder<int> builder2 = CollectionBuilders.GetBuilder<int>((Spread<int>) null, 16);
            
            try
            {
                int i = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF rect_c = readOnlySpan[index];
                    float aggregatedWidth = 1f;
                    float width = rect_c.Width;
                    float RectangleWidth_In = width + rowOffset;
                    Vector2 Size_Out;
                    VL.Lib.Mathematics.RectangleNodes.Size(ref rect_c, out Size_Out);
                    // As in the column version, the first rectangle opens row 1 at Y =
                    // Rows_Spacing_In if it is wider than Row_Width_In on its own, and a
                    // Row_Width_In of 0 sends every rectangle of positive width to a new row.
                    bool newRow = RectangleWidth_In / Row_Width_In > aggregatedWidth;
                    float resetOffset = 0.0f;
                    float x;
                    // X restarts through the reset value 0 or continues at rowOffset, chosen by
                    // newRow.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newRow, rowOffset, resetOffset, out x);
                    float y;
                    float maxHeight;
                    if (newRow)
                    {
                        // The new Y steps past the tallest rectangle of the row just closed, and
                        // maxHeight restarts so that the new row tracks only its own heights.
                        y = rowY + rowMaxHeight + Rows_Spacing_In;
                        maxHeight = 0.0f;
                    }
                    else
                    {
                        y = rowY;
                        maxHeight = rowMaxHeight;
                    }
                    Vector2 Vector2_1 = new Vector2(x, y);
                    Vector2 Vector_Out;
                    Vector2.Add(ref Vector2_1, ref Position_In, out Vector_Out);
                    RectangleF value_c = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref Vector_Out, ref Size_Out);
                    float usedWidth;
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newRow, RectangleWidth_In, width, out usedWidth);
                    float nextOffset = usedWidth + Rectangles_Spacing_In;
                    int id = rowId;
                    if (newRow)
                        id = VL.Lib.Primitive.Integer32Extensions.Inc(rowId);
                    float height = rect_c.Height;
                    float nextMaxHeight;
                    // Keeps the tallest height of the current row for the next row's Y step.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(maxHeight, height, out nextMaxHeight);
                    builder2.Add(id);
                    builder1.Add(value_c);
                    rowOffset = nextOffset;
                    rowId = id;
                    rowY = y;
                    rowMaxHeight = nextMaxHeight;
                    ++i;
                }
            }
            finally
            {
                ids = builder2.Commit();
                rectangles = builder1.Commit();
            }
            Output_Out = rectangles;
            Row_ID_Out = ids;
        }

        /// <summary>
        /// Like ArrangeAdaptiveColumns, but each new column moves right by the fixed
        /// Column_Width_In plus Columns_Spacing_In, whatever the rectangles' widths, so a rectangle
        /// wider than Column_Width_In reaches into the next column's area.
        /// </summary>
        public static void ArrangeColumns(Spread<RectangleF> Input_In, Vector2 Position_In, float Column_Width_In, [SerializedDefaultValue("1", false)] float Column_Height_In, float Rectangles_Spacing_In, [SerializedDefaultValue("0", false)] float Columns_Spacing_In, out Spread<RectangleF> Output_Out, out Spread<int> Column_ID_Out)
        {
            float columnOffset = 0.0f;
            int columnId = 0;
            float columnX = 0.0f;
            Spread<RectangleF> rectangles;
            CollectionBuilders.SpreadBuilder<RectangleF> builder1 = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            Spread<int> ids;
            CollectionBuilders.SpreadBuilder<int> builder2 = CollectionBuilders.GetBuilder<int>((Spread<int>) null, 16);
            
            try
            {
                int i = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF rect_c = readOnlySpan[index];
                    float aggregatedHeight = 1f;
                    float height = rect_c.Height;
                    Vector2 Size_Out;
                    VL.Lib.Mathematics.RectangleNodes.Size(ref rect_c, out Size_Out);
                    float RectangleHeight_In = height + columnOffset;
                    bool newColumn = RectangleHeight_In / Column_Height_In > aggregatedHeight;
                    float x;
                    // Fixed step: with Column_Width_In 100 and spacing 10, columns sit at X 0,
                    // 110, 220 relative to Position_In, unless the first rectangle already opens
                    // column 1.
                    if (newColumn)
                        x = columnX + Column_Width_In + Columns_Spacing_In;
                    else
                        x = columnX;
                    float resetOffset = 0.0f;
                    float y;
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newColumn, columnOffset, resetOffset, out y);
                    Vector2 Vector2_1 = new Vector2(x, y);
                    Vector2 Vector_Out;
                    Vector2.Add(ref Vector2_1, ref Position_In, out Vector_Out);
                    RectangleF value_c = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref Vector_Out, ref Size_Out);
                    float usedHeight;
                    // The running offset restarts from the plain height when a column opens, and
                    // otherwise keeps accumulating.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newColumn, RectangleHeight_In, height, out usedHeight);
                    float nextOffset = usedHeight + Rectangles_Spacing_In;
                    int id = columnId;
                    if (newColumn)
                        id = VL.Lib.Primitive.Integer32Extensions.Inc(columnId);
                    builder2.Add(id);
                    builder1.Add(value_c);
                    columnOffset = nextOffset;
                    columnId = id;
                    columnX = x;
                    ++i;
                }
            }
            finally
            {
                ids = builder2.Commit();
                rectangles = builder1.Commit();
            }
            Output_Out = rectangles;
            Column_ID_Out = ids;
        }

        /// <summary>
        /// Like ArrangeAdaptiveRows, but each new row moves down by the fixed Row_Height_In plus
        /// Rows_Spacing_In. Row_Width_In only decides when a row wraps, and the rectangles' heights
        /// play no part in the layout.
        /// </summary>
        public static void ArrangeRows(Spread<RectangleF> Input_In, Vector2 Position_In, [SerializedDefaultValue("1", false)] float Row_Width_In, float Row_Height_In, float Rectangles_Spacing_In, [SerializedDefaultValue("0", false)] float Rows_Spacing_In, out Spread<RectangleF> Output_Out, out Spread<int> Row_ID_Out)
        {
            float rowOffset = 0.0f;
            int rowId = 0;
            float rowY = 0.0f;
            Spread<RectangleF> rectangles;
            CollectionBuilders.SpreadBuilder<RectangleF> builder1 = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            Spread<int> ids;
            CollectionBuilders.SpreadBuilder<int> builder2 = CollectionBuilders.GetBuilder<int>((Spread<int>) null, 16);
            
            try
            {
                int i = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
                for (int index = 0; index < readOnlySpan.Length; ++index)
                {
                    RectangleF rect_c = readOnlySpan[index];
                    float aggregatedWidth = 1f;
                    float width = rect_c.Width;
                    float RectangleWidth_In = width + rowOffset;
                    Vector2 Size_Out;
                    VL.Lib.Mathematics.RectangleNodes.Size(ref rect_c, out Size_Out);
                    bool newRow = RectangleWidth_In / Row_Width_In > aggregatedWidth;
                    float resetOffset = 0.0f;
                    float x;
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newRow, rowOffset, resetOffset, out x);
                    float y;
                    if (newRow)
                        y = rowY + Row_Height_In + Rows_Spacing_In;
                    else
                        y = rowY;
                    Vector2 Vector2_1 = new Vector2(x, y);
                    Vector2 Vector_Out;
                    Vector2.Add(ref Vector2_1, ref Position_In, out Vector_Out);
                    RectangleF value_c = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref Vector_Out, ref Size_Out);
                    float usedWidth;
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(newRow, RectangleWidth_In, width, out usedWidth);
                    float nextOffset = usedWidth + Rectangles_Spacing_In;
                    int id = rowId;
                    if (newRow)
                        id = VL.Lib.Primitive.Integer32Extensions.Inc(rowId);
                    builder2.Add(id);
                    builder1.Add(value_c);
                    rowOffset = nextOffset;
                    rowId = id;
                    rowY = y;
                    ++i;
                }
            }
            finally
            {
                ids = builder2.Commit();
                rectangles = builder1.Commit();
            }
            Output_Out = rectangles;
            Row_ID_Out = ids;
        }

        /// <summary>
        /// Groups consecutive rectangles into columns by height without moving them, returning each
        /// column's first element index and element count. Example: heights 4, 4, 4, Column_Height
        /// 10 and spacing 1 give running sums 4 and 9, then 14 &gt; 10 opens a column at index 2,
        /// so the outputs are [0, 2] and [2, 1]. An empty input yields two empty spreads, and one
        /// rectangle yields [0] and [1].
        /// </summary>
        public static void AssignToColumns(Spread<RectangleF> Input_In, [SerializedDefaultValue("1", false)] float Column_Height_In, float Rectangles_Spacing_In, out Spread<int> Column_First_Element_Index_Out, out Spread<int> Columns_BinSize_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            // Index of the last element; the count of the column still open is appended only when
            // that element is reached, because the other counts are stored only when a column
            // closes.
            int lastIndex = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In);
            float heightCurrent = 0.0f;
            Spread<int> firstIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            int binSize = 0;
            Spread<int> binSizes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            int i = 0;
            ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
            for (int index = 0; index < readOnlySpan.Length; ++index)
            {
                RectangleF r = readOnlySpan[index];
                int elementIndex = i;
                float height = r.Height;
                // The running height before this element already includes the spacing after each
                // earlier element of the column.
                float HeightCurrent_In = heightCurrent + height;
                // The first element never starts a new column, even when it is taller than
                // Column_Height_In, and it seeds the first-index list with 0, which keeps both
                // outputs the same length.
                bool isFirst = elementIndex == 0;
                bool startsNewColumn = HeightCurrent_In > Column_Height_In && !isFirst;
                Spread<int> indices = firstIndices;
                if (isFirst)
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(firstIndices, 0, out indices);
                float usedHeight;
                Spread<int> nextIndices;
                int previousSize;
                Spread<int> sizes;
                if (startsNewColumn)
                {
                    // Closing a column: this element's index starts the next column and the
                    // finished column's count is stored; the running height restarts from this
                    // element's height, and its count from 0, which becomes 1 just below.
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(indices, elementIndex, out nextIndices);
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(binSizes, binSize, out sizes);
                    usedHeight = height;
                    previousSize = 0;
                }
                else
                {
                    usedHeight = HeightCurrent_In;
                    nextIndices = indices;
                    previousSize = binSize;
                    sizes = binSizes;
                }
                float nextHeight = usedHeight + Rectangles_Spacing_In;
                int nextSize = VL.Lib.Primitive.Integer32Extensions.Inc(previousSize);
                // Appended after the column-closing step, so when the last element itself opens a
                // column, both the closed column's count and the final count of 1 are stored.
                if (elementIndex == lastIndex)
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(sizes, nextSize, out sizes);
                heightCurrent = nextHeight;
                firstIndices = nextIndices;
                binSize = nextSize;
                binSizes = sizes;
                ++i;
            }
            Column_First_Element_Index_Out = firstIndices;
            Columns_BinSize_Out = binSizes;
        }

        /// <summary>
        /// Cuts Elementa_In into consecutive sub-spreads that each fit the height of Bounds_In.
        /// Each element's local bounds go to AssignToColumns, and each first index and size pair
        /// becomes a sub-spread through GetSpread. Only Bounds_In.Height is used; the bounds'
        /// position and width have no effect on the split.
        /// </summary>
        public static void SplitElementaSpreadInColumns(Spread<IElementum_I> Elementa_In, RectangleF Bounds_In, float Rectangles_Spacing_In, out Spread<Spread<IElementum_I>> Output_Out)
        {
            Spread<IElementum_I> input = Elementa_In;
            NodeContext nodeContext = NodeContext.Current;
            IEnumerable<RectangleF> bounds;
            // The index argument of the selector is ignored, and the node context is made current
            // around each GetLocalBounds_IElementum call.
            _VL_Collections_.Collections.Sequence._Operations_.Select<IElementum_I, RectangleF>(input, new Func<IElementum_I, int, RectangleF>((Input_1_In_3, Input_2_In_4) =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                {
                    RectangleF localBounds;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLocalBounds_IElementum(Input_1_In_3, out localBounds);
                    return localBounds;
                }
            }), out bounds);
            Spread<RectangleF> input1;
            // The projected bounds are turned into a spread before AssignToColumns walks them.
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<RectangleF>(bounds, out input1);
            float height = Bounds_In.Height;
            Spread<int> Column_First_Element_Index_Out;
            Spread<int> Columns_BinSize_Out;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.AssignToColumns(input1, height, Rectangles_Spacing_In, out Column_First_Element_Index_Out, out Columns_BinSize_Out);
            
            ReadOnlySpan<int>.Enumerator enumerator1 = Column_First_Element_Index_Out.AsSpan<int>().GetEnumerator();
            ReadOnlySpan<int>.Enumerator enumerator2 = Columns_BinSize_Out.AsSpan<int>().GetEnumerator();
            Spread<Spread<IElementum_I>> Output_Out1;
            CollectionBuilders.SpreadBuilder<Spread<IElementum_I>> builder = CollectionBuilders.GetBuilder<Spread<IElementum_I>>((Spread<Spread<IElementum_I>>) null, 16);
            
            try
            {
                int id = 0;
                // Both enumerators advance together, and the loop ends when either runs out;
                // AssignToColumns produces first indices and sizes of equal length, so every
                // column is emitted.
                while (enumerator1.MoveNext() && enumerator2.MoveNext())
                {
                    int firstIndex = enumerator1.Current;
                    int size = enumerator2.Current;
                    Spread<IElementum_I> Output_Out2;
                    // Takes a run of size elements starting at firstIndex; with the bins [0, 2]
                    // and [2, 1] from the AssignToColumns example, it yields elements 0 and 1,
                    // then element 2.
                    _VL_Collections_.Collections.Spread._Operations_.GetSpread<IElementum_I>(Elementa_In, firstIndex, size, out Output_Out2);
                    builder.Add(Output_Out2);
                    ++id;
                }
            }
            finally
            {
                Output_Out1 = builder.Commit();
            }
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Row counterpart of SplitElementaSpreadInColumns: local bounds are binned by
        /// Bounds_In.Width through AssignToRows, and each bin becomes a sub-spread of Elementa_In.
        /// </summary>
        public static void SplitElementaSpreadInRows(Spread<IElementum_I> Elementa_In, RectangleF Bounds_In, float Rectangles_Spacing_In, out Spread<Spread<IElementum_I>> Output_Out)
        {
            Spread<IElementum_I> input = Elementa_In;
            NodeContext nodeContext = NodeContext.Current;
            IEnumerable<RectangleF> bounds;
            _VL_Collections_.Collections.Sequence._Operations_.Select<IElementum_I, RectangleF>(input, new Func<IElementum_I, int, RectangleF>((Input_1_In_3, Input_2_In_4) =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                {
                    RectangleF localBounds;
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLocalBounds_IElementum(Input_1_In_3, out localBounds);
                    return localBounds;
                }
            }), out bounds);
            Spread<RectangleF> input1;
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<RectangleF>(bounds, out input1);
            float width = Bounds_In.Width;
            Spread<int> Row_First_Element_Index_Out;
            Spread<int> Rows_BinSize_Out;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.AssignToRows(input1, width, Rectangles_Spacing_In, out Row_First_Element_Index_Out, out Rows_BinSize_Out);
            
            ReadOnlySpan<int>.Enumerator enumerator1 = Row_First_Element_Index_Out.AsSpan<int>().GetEnumerator();
            ReadOnlySpan<int>.Enumerator enumerator2 = Rows_BinSize_Out.AsSpan<int>().GetEnumerator();
            Spread<Spread<IElementum_I>> Output_Out1;
            CollectionBuilders.SpreadBuilder<Spread<IElementum_I>> builder = CollectionBuilders.GetBuilder<Spread<IElementum_I>>((Spread<Spread<IElementum_I>>) null, 16);
            
            try
            {
                int id = 0;
                while (enumerator1.MoveNext() && enumerator2.MoveNext())
                {
                    int firstIndex = enumerator1.Current;
                    int size = enumerator2.Current;
                    Spread<IElementum_I> Output_Out2;
                    _VL_Collections_.Collections.Spread._Operations_.GetSpread<IElementum_I>(Elementa_In, firstIndex, size, out Output_Out2);
                    builder.Add(Output_Out2);
                    ++id;
                }
            }
            finally
            {
                Output_Out1 = builder.Commit();
            }
            Output_Out = Output_Out1;
        }

        /// <summary>
        /// Groups consecutive rectangles into rows by width, mirroring AssignToColumns. Example:
        /// widths 3, 3, 3, Row_Width 7 and spacing 1 give running sums 3 and 7, then 11 &gt; 7
        /// opens a row at index 2, so the outputs are [0, 2] and [2, 1].
        /// </summary>
        public static void AssignToRows(Spread<RectangleF> Input_In, [SerializedDefaultValue("1", false)] float Row_Width_In, float Rectangles_Spacing_In, out Spread<int> Row_First_Element_Index_Out, out Spread<int> Rows_BinSize_Out)
        {
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            int lastIndex = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In);
            float widthCurrent = 0.0f;
            Spread<int> firstIndices = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            int binSize = 0;
            Spread<int> binSizes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            int i = 0;
            ReadOnlySpan<RectangleF> readOnlySpan = Input_In.AsSpan<RectangleF>();
            for (int index = 0; index < readOnlySpan.Length; ++index)
            {
                RectangleF r = readOnlySpan[index];
                int elementIndex = i;
                float width = r.Width;
                float WidthCurrent_In = widthCurrent + width;
                bool isFirst = elementIndex == 0;
                // The first element never starts a new row, so both outputs gain their first entry
                // together.
                bool startsNewRow = WidthCurrent_In > Row_Width_In && !isFirst;
                Spread<int> indices = firstIndices;
                if (isFirst)
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(firstIndices, 0, out indices);
                float usedWidth;
                Spread<int> nextIndices;
                int previousSize;
                Spread<int> sizes;
                if (startsNewRow)
                {
                    // Closing a row stores its element count and records this element as the next
                    // row's first index.
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(indices, elementIndex, out nextIndices);
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(binSizes, binSize, out sizes);
                    usedWidth = width;
                    previousSize = 0;
                }
                else
                {
                    usedWidth = WidthCurrent_In;
                    nextIndices = indices;
                    previousSize = binSize;
                    sizes = binSizes;
                }
                float nextWidth = usedWidth + Rectangles_Spacing_In;
                int nextSize = VL.Lib.Primitive.Integer32Extensions.Inc(previousSize);
                // The count of the row still open is stored only at the last element.
                if (elementIndex == lastIndex)
                    _VL_Collections_.Collections.Spread._Operations_.Add<int>(sizes, nextSize, out sizes);
                widthCurrent = nextWidth;
                firstIndices = nextIndices;
                binSize = nextSize;
                binSizes = sizes;
                ++i;
            }
            Row_First_Element_Index_Out = firstIndices;
            Rows_BinSize_Out = binSizes;
        }

        /// <summary>
        /// Places rectangles one after another along X using slot sizes instead of their own
        /// widths: each X is the previous X plus that element's slot size plus Margin_In. Example:
        /// start 0, slots [10, 20] and margin 2 give X 0 and 12, and a next slot would begin at 34.
        /// </summary>
        public static void AllocateX(IEnumerable<RectangleF> Input_In, float Start_Pos_In, [SerializedDefaultValue("0", false)] Spread<float> Slot_Size_In, float Margin_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            var value_Out = Start_Pos_In;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);

            try
            {
                int i = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    int Index_In = i;
                    float defaultValue = 0.0f;
                    float slotSize;
                    // Each slot size is read by element index through GetSlice, with 0 passed as
                    // the default value.
                    _VL_Collections_.Collections.Spread._Operations_.GetSlice<float>(Slot_Size_In, defaultValue, Index_In, out slotSize);
                    float next = value_Out + slotSize + Margin_In;
                    var Origin_In = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    RectangleF result;
                    // X is applied at the default anchor, and only X changes; the rectangle's
                    // width does not affect where the next rectangle goes.
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(rectangle, value_Out, Origin_In, out result);
                    builder.Add(result);
                    value_Out = next;
                    ++i;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Vertical counterpart of AllocateX: each Y is the previous Y plus the slot size plus
        /// Margin_In, starting at Start_Pos_In.
        /// </summary>
        public static void AllocateY(IEnumerable<RectangleF> Input_In, float Start_Pos_In, [SerializedDefaultValue("0", false)] Spread<float> Slot_Size_In, float Margin_In, out Spread<RectangleF> Output_Out)
        {
            Spread<RectangleF> Output_Out_c = default (Spread<RectangleF>);
            var value_Out = Start_Pos_In;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);

            try
            {
                int i = 0;
                foreach (RectangleF rectangle in Input_In)
                {
                    int Index_In = i;
                    float defaultValue = 0.0f;
                    float slotSize;
                    _VL_Collections_.Collections.Spread._Operations_.GetSlice<float>(Slot_Size_In, defaultValue, Index_In, out slotSize);
                    float next = value_Out + slotSize + Margin_In;
                    var Origin_In = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    RectangleF result;
                    // Y is applied at the default anchor, and the rectangle's height has no
                    // influence on the next Y.
                    _CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(rectangle, value_Out, Origin_In, out result);
                    builder.Add(result);
                    value_Out = next;
                    ++i;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Turns a sequence of lengths into the start position of each when laid end to end with
        /// Margin_In between them. Each output is the running position before its length is added:
        /// 10, 20, 30 from 5 with margin 1 give 5, 16, 37, and the end position 68 is not returned.
        /// </summary>
        public static void Stack(IEnumerable<float> Input_In, float Starting_Value_In, float Margin_In, out Spread<float> Output_Out)
        {
            Spread<float> Output_Out_c = default (Spread<float>);
            var value_Out = Starting_Value_In;
            CollectionBuilders.SpreadBuilder<float> builder = CollectionBuilders.GetBuilder<float>((Spread<float>) null, 16);

            try
            {
                int i = 0;
                foreach (float a in Input_In)
                {
                    float next = value_Out + a + Margin_In;
                    // The value before adding the length is output, so the first output always
                    // equals Starting_Value_In.
                    builder.Add(value_Out);
                    value_Out = next;
                    ++i;
                }
            }
            finally
            {
                Output_Out_c = builder.Commit();
            }
            Output_Out = Output_Out_c;
        }

        /// <summary>
        /// Float overload of EvaluateSpacing for dimensions already extracted: same gap count of
        /// count minus one, same clamp to 0 and then to Min_Spacing_In.
        /// </summary>
        public static void EvaluateSpacing(Spread<float> Input_In, float Target_Dimension_In, float Min_Spacing_In, out float Output_Out)
        {
            float Output_Out1;
            _VL_Collections_.Collections.Sequence._Operations_.Sum<Spread<float>, float, _Operations_.__WITNESS__>(Input_In, out Output_Out1);
            float remaining = Target_Dimension_In - Output_Out1;
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<float>(Input_In, out Count_In);
            float gapCount = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In);
            float spacing = remaining / gapCount;
            float Input_2_In1 = 0.0f;
            float Output_Out2;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(spacing, Input_2_In1, out Output_Out2);
            float Output_Out3;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(Output_Out2, Min_Spacing_In, out Output_Out3);
            Output_Out = Output_Out3;
        }

        /// <summary>
        /// Stretches rectangles so that they and their gaps fill Width_In. TargetDimension removes
        /// the gaps, the summed widths are subtracted, and the remaining free width is shared out
        /// in proportion to Flexibility_In, added through AddWidth and stacked from Pos_X_In by
        /// StackX. Example: widths 10 and 10, flexibility [1, 3], Width 50 and spacing 2 give
        /// target 48, free width 28 and extras 7 and 21, and 10 + 7 + 2 + 10 + 21 = 50.
        /// </summary>
        public static void CollectFlexibleBounds(Spread<RectangleF> Input_In, Spread<float> Flexibility_In, float Width_In, float Pos_X_In, [SerializedDefaultValue("0", false)] float Spacing_In, out Spread<RectangleF> Output_Out)
        {
            float Output_Out1;
            _VL_Collections_.Collections.Sequence._Operations_.Sum<Spread<float>, float, _Operations_.__WITNESS__>(Flexibility_In, out Output_Out1);
            int Count_In;
            _VL_Collections_.Collections.Spread._Operations_.Count<RectangleF>(Input_In, out Count_In);
            float Input_2_In1;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.TargetDimension(Width_In, Count_In, Spacing_In, out Input_2_In1);
            NodeContext nodeContext = NodeContext.Current;
            float widthSum;
            _VL_Collections_.Collections.Sequence._Operations_.Sum_Selector<Spread<RectangleF>, RectangleF, float, _Operations_.__WITNESS__>(Input_In, new Func<RectangleF, float>(Arg_In_5 =>
            {
                using (NodeContext.CurrentSubscription subscription = nodeContext.MakeCurrent())
                    return Arg_In_5.Width;
            }), out widthSum);
            // Negative when the rectangles are already wider than the target, in which case the
            // shares are negative too and the widths are reduced in the same proportions.
            float freeWidth = Input_2_In1 - widthSum;
            float Input_2_In2 = 0.0f;
            
            Spread<float> input1;
            // Width is distributed only when the flexibility total is positive; otherwise the
            // empty spread makes AddWidth add 0 to every rectangle, and the division by the total
            // is never reached.
            if (Output_Out1 > Input_2_In2)
            {
                // The region object only supplies the splicer spread, here a fresh empty default,
                // to the builder as its previous spread.
                _Operations_.If_57_1 region = new _Operations_.If_57_1(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>());
                Spread<float> Output_Out2;
                CollectionBuilders.SpreadBuilder<float> builder = CollectionBuilders.GetBuilder<float>(region.__splicer_KW7z2JklyCTPW4mQPTdsP7, 16);
                
                try
                {
                    int index = 0;
                    ReadOnlySpan<float> readOnlySpan = Flexibility_In.AsSpan<float>();
                    for (int index1 = 0; index1 < readOnlySpan.Length; ++index1)
                    {
                        float Input_In1 = readOnlySpan[index1];
                        // Share of the free width: flexibility 1 out of a total of 4, with 28
                        // free, gives 7. The extras spread has the flexibility spread's length,
                        // and AddWidth broadcasts it over the rectangles if the lengths differ.
                        float extraWidth = Input_In1 / Output_Out1 * freeWidth;
                        builder.Add(extraWidth);
                        ++index;
                    }
                }
                finally
                {
                    Output_Out2 = builder.Commit();
                }
                input1 = Output_Out2;
            }
            else
            {
                input1 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
            }
            
            // Default anchors are used on both sides of AddWidth, and StackX then assigns fresh X
            // positions from Pos_X_In.
            RectangleAnchor Input_Anchor_In = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            RectangleAnchor Output_Anchor_In = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            Spread<RectangleF> Output_Out3;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.AddWidth(Input_In, Input_Anchor_In, Output_Anchor_In, input1, out Output_Out3);
            Spread<RectangleF> Output_Out4;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.StackX(Output_Out3, Pos_X_In, Spacing_In, out Output_Out4);
            Output_Out = Output_Out4;
        }

        /// <summary>
        /// Moves all rectangles by one common offset. With both flags off, the offset is
        /// Bounds_In.TopLeft, treating the rectangles as relative to the bounds. With either flag
        /// on, the anchor point of their union is moved onto the same anchor point of Bounds_In;
        /// the two flags enable the same path.
        /// </summary>
        public static void AlignRectanglesToBounds(Spread<RectangleF> Rectangles_In, RectangleF Bounds_In, bool Alignment_Within_Bounds_Enabled_In, bool AutoSize_Enabled_In, RectangleAnchor Alignment_Anchor_In, out Spread<RectangleF> Rectangles_Out)
        {
            // Either flag alone is enough to switch from the plain top-left offset to anchor
            // alignment.
            bool flag1 = Alignment_Within_Bounds_Enabled_In || AutoSize_Enabled_In;
            
            Vector2 topLeft = Bounds_In.TopLeft;
            
            if (flag1)
            {
                RectangleF AggregatedRect;
                // The union of an empty spread is the default rectangle, so the offset is still
                // computed, though no rectangle is moved by it.
                _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.Union_Spectral(Rectangles_In, out AggregatedRect);
                float X_Out;
                float Y_Out;
                float Width_Out;
                float Height_Out;
                // SplitComponentwise reports X and Y at Alignment_Anchor_In, so the two splits
                // give matching points on the union and on the bounds; their widths and heights
                // are not used.
                VL.Lib.Mathematics.RectangleNodes.SplitComponentwise(ref AggregatedRect, Alignment_Anchor_In, out X_Out, out Y_Out, out Width_Out, out Height_Out);
                
                float X_Out1;
                float Y_Out1;
                float Width_Out1;
                float Height_Out1;
                VL.Lib.Mathematics.RectangleNodes.SplitComponentwise(ref Bounds_In, Alignment_Anchor_In, out X_Out1, out Y_Out1, out Width_Out1, out Height_Out1);
                
                // Difference of the two anchor points: a union point of (10, 10) and a bounds
                // point of (50, 50) give an offset of (40, 40) for every rectangle.
                var x = X_Out1 - X_Out;
                var y = Y_Out1 - Y_Out;
                topLeft = new Vector2(x, y);
            }
            
            Spread<RectangleF> value_Out_c;
            CollectionBuilders.SpreadBuilder<RectangleF> builder = CollectionBuilders.GetBuilder<RectangleF>((Spread<RectangleF>) null, 16);
            
            try
            {
                int index = 0;
                ReadOnlySpan<RectangleF> readOnlySpan = Rectangles_In.AsSpan<RectangleF>();
                for (int index1 = 0; index1 < readOnlySpan.Length; ++index1)
                {
                    RectangleF Input_In = readOnlySpan[index1];
                    RectangleF Offset_Out;
                    // Every rectangle gets the same offset, so their layout relative to each other
                    // is kept.
                    _CoreLibBasics_._2D.Rectangle._Operations_.Offset(Input_In, topLeft, out Offset_Out);
                    builder.Add(Offset_Out);
                    ++index;
                }
            }
            finally
            {
                value_Out_c = builder.Commit();
            }
            Rectangles_Out = value_Out_c;
        }

        /// <summary>
        /// Deserializes the two anchors from their names once, before any member of the class is
        /// used, so AlignRight and AlignBottom reuse them without parsing on every call.
        /// </summary>
        static _Operations_()
        {
            TopRightAnchor = CompilationHelper.DeserializeString<RectangleAnchor>("TopRight");
            BottomLeftAnchor = CompilationHelper.DeserializeString<RectangleAnchor>("BottomLeft");
        }

        /// <summary>
        /// Holds a Spread&lt;float&gt; splicer on top of the VLObject context and identity;
        /// CollectFlexibleBounds creates one only to pass its spread to the builder.
        /// </summary>
        [Serializable]
        public class If_57_1 : VLObject, IDisposable
        {
            public Spread<float> __splicer_KW7z2JklyCTPW4mQPTdsP7;

            /// <summary>
            /// Stores the given spread as it is; the default argument is null.
            /// </summary>
            public If_57_1(NodeContext __context__, uint __identity__, Spread<float> __splicer_KW7z2JklyCTPW4mQPTdsP7 = null) : base(__context__, __identity__)
            {
                this.__splicer_KW7z2JklyCTPW4mQPTdsP7 = __splicer_KW7z2JklyCTPW4mQPTdsP7;
            }

            /// <summary>
            /// Reads the splicer from values by its field name, keeping the current one when the
            /// key is missing, and applies it through __WITH__.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Spread<float>>(values, "__splicer_KW7z2JklyCTPW4mQPTdsP7", ref __splicer_KW7z2JklyCTPW4mQPTdsP7));
            }

            /// <summary>
            /// In an immutable context the object is never changed: the same instance is returned
            /// when the spread is the same reference, otherwise a new instance with the same
            /// context and identity. In a mutable context the field is overwritten and this
            /// instance is returned.
            /// </summary>
            internal _Operations_.If_57_1 __WITH__(Spread<float> __splicer_KW7z2JklyCTPW4mQPTdsP7)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if (ReferenceEquals(__splicer_KW7z2JklyCTPW4mQPTdsP7, this.__splicer_KW7z2JklyCTPW4mQPTdsP7))
                        return this;
                    return new _Operations_.If_57_1(base.__GetContext__(), base.__GetIdentity__(), __splicer_KW7z2JklyCTPW4mQPTdsP7);
                }
                this.__splicer_KW7z2JklyCTPW4mQPTdsP7 = __splicer_KW7z2JklyCTPW4mQPTdsP7;
                return this;
            }

            /// <summary>
            /// There is nothing to release; the body is empty.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// Explicit IDisposable implementation: a call through the interface first makes the
            /// object's context current, then runs the public Dispose.
            /// </summary>
            void IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// Supplies float addition, default creation and greater-than to the generic Sum,
        /// Sum_Selector and Max calls in this class, where it is named only as a type argument.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>
        {
            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                // Plain float addition, which Sum and Sum_Selector apply one element at a time.
                float sum = Input_In + Input_2_In;
                Output_Out = sum;
            }

            public void CreateDefault(out float Output_Out)
            {
                float defaultValue;
                // Forwards to the generic default helper for float, which is where the sums get
                // their starting value.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out defaultValue);
                Output_Out = defaultValue;
            }

            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                // Plain float comparison, so a NaN on either side gives false.
                bool isGreater = Input_In > Input_2_In;
                Result_Out = isGreater;
            }
        }
    }
}
