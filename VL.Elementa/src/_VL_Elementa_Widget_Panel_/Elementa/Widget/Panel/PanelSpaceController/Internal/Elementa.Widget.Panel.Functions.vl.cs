/*
 * Provides the geometry rules for a zoomable, scrollable panel, followed by obsolete types kept
 * for compatibility. ValidateCurrentCameraPosition shifts a camera rectangle back inside the
 * content. ManageZoom runs GetMinZoomFromBounds, then SelectFinalMinZoom, then ClampZoom, which
 * turns the fit between content and panel into a lower zoom limit and applies it. ManagePosition
 * asks EvaluatePositionConstraints for an offset range at a given zoom and clamps to it, so
 * passing it the zoom that ManageZoom returned keeps both results consistent. The remaining
 * helpers convert between matrices and scale, rotation and position values; they keep no state
 * between calls. Last comes a panel controller whose members accept input but do nothing with it.
 */
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelSpaceController.Internal
{
    [VL.Core.ElementAttribute(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public static class _Operations_
    {
        /// <summary>
        /// Moves the camera by the smallest amount that keeps its panel-sized window inside the
        /// content, one axis at a time. Example: content at (0,0) sized (100,100), panel (50,50),
        /// camera (80,-10) gives a camera end of (130,40), an end correction of (-30,0), a start
        /// correction of (0,10) and a result of (50,0).
        /// </summary>
        public static void ValidateCurrentCameraPosition(Stride.Core.Mathematics.Vector2 Camera_Position_In, Stride.Core.Mathematics.Vector2 Panel_Size_In, Stride.Core.Mathematics.RectangleF Content_Bounds_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Stride.Core.Mathematics.Vector2 contentTopLeft = Content_Bounds_In.TopLeft;
            Stride.Core.Mathematics.Vector2 contentSize;
            VL.Lib.Mathematics.RectangleNodes.Size(ref Content_Bounds_In, out contentSize);
            Stride.Core.Mathematics.Vector2 extent;
            // Taking the larger of panel and content size lets content smaller than the panel pin
            // the camera to the content's top-left corner. Example: content width 20, panel 50,
            // camera 10 gives a content end of 50, an end correction of -10 and a result of 0.
            _CoreLibBasics_._2D.Vector2._Operations_.Max(Panel_Size_In, contentSize, out extent);
            Stride.Core.Mathematics.Vector2 cameraEnd;
            Stride.Core.Mathematics.Vector2.Add(ref Camera_Position_In, ref Panel_Size_In, out cameraEnd);
            Stride.Core.Mathematics.Vector2 clampedStart;
            _CoreLibBasics_._2D.Vector2._Operations_.Max(Camera_Position_In, contentTopLeft, out clampedStart);
            Stride.Core.Mathematics.Vector2 contentEnd;
            Stride.Core.Mathematics.Vector2.Add(ref contentTopLeft, ref extent, out contentEnd);
            Stride.Core.Mathematics.Vector2 clampedEnd;
            _CoreLibBasics_._2D.Vector2._Operations_.Min(cameraEnd, contentEnd, out clampedEnd);
            Stride.Core.Mathematics.Vector2 endCorrection;
            // This correction is zero or negative and the start correction below is zero or
            // positive. A camera left of the content start ends before the content end, because
            // the extent is at least the panel size, so at most one correction is non-zero per
            // axis.
            Stride.Core.Mathematics.Vector2.Subtract(ref clampedEnd, ref cameraEnd, out endCorrection);
            Stride.Core.Mathematics.Vector2 correctedForEnd;
            Stride.Core.Mathematics.Vector2.Add(ref Camera_Position_In, ref endCorrection, out correctedForEnd);
            Stride.Core.Mathematics.Vector2 startCorrection;
            Stride.Core.Mathematics.Vector2.Subtract(ref clampedStart, ref Camera_Position_In, out startCorrection);
            Stride.Core.Mathematics.Vector2 result;
            Stride.Core.Mathematics.Vector2.Add(ref correctedForEnd, ref startCorrection, out result);
            Output_Out = result;
        }
        /// <summary>
        /// Reads a rectangle from the matrix's M41/M42 translation and its M11/M22 diagonal. The
        /// anchor decides how JoinComponentwise places that position relative to the size.
        /// </summary>
        public static void MatrixToRectangle(Stride.Core.Mathematics.Matrix Input_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In, out Stride.Core.Mathematics.RectangleF Output_Out)
        {
            float m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44;
            VL.Lib.Mathematics.MatrixNodes.MatrixSplit(ref Input_In, out m11, out m12, out m13, out m14, out m21, out m22, out m23, out m24, out m31, out m32, out m33, out m34, out m41, out m42, out m43, out m44);
            Stride.Core.Mathematics.RectangleF rectangle;
            // The off-diagonal entries are split out but never passed on, so a rotated or skewed
            // matrix yields only its diagonal as the size.
            VL.Lib.Mathematics.RectangleNodes.JoinComponentwise(m41, m42, m11, m22, Anchor_In, out rectangle);
            Output_Out = rectangle;
        }
        }
}
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Camera.Obsolete
{
    [VL.Core.ElementAttribute(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public static class _Operations_
    {
        /// <summary>
        /// The default comes from the library NULL operation, not from a constructed Camera_C.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Camera_C CreateDefault()
        {
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Camera_C result;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Camera_C>(out result);
            return result;
        }
    }
}
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete
{
    [VL.Core.ElementAttribute(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public static class _Operations_
    {
        /// <summary>
        /// With the bounds constraint off, the user's Min_Zoom_In passes through unchanged. With it
        /// on, the minimum comes from the content-to-panel fit and is optionally capped at 1, so a
        /// zoom of 1 is never below the minimum.
        /// </summary>
        public static void SelectFinalMinZoom(bool Constrain_Zoom_to_Bounds_In, float Min_Zoom_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Zoom_Min_From_Bounds_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Guarantee_Zoom_at_One_In, out float Final_Zoom_Min_Out)
        {
            float finalZoomMin;
            if (Constrain_Zoom_to_Bounds_In)
            {
                float one = 1f;
                float zoomMin = Zoom_Min_From_Bounds_In;
                if (Guarantee_Zoom_at_One_In)
                {
                    // Example: a bounds-derived minimum of 2.5 becomes 1, while 0.4 stays 0.4.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(Zoom_Min_From_Bounds_In, one, out zoomMin);
                }

                finalZoomMin = zoomMin;
            }
            else
            {
                finalZoomMin = Min_Zoom_In;
            }

            Final_Zoom_Min_Out = finalZoomMin;
        }
        /// <summary>
        /// Always reports the computed offset range, even when Constrain_Position_In is false and
        /// the position passes through unclamped. The range depends on Zoom_In, so the caller must
        /// supply the zoom it actually applies.
        /// </summary>
        public static void ManagePosition(Stride.Core.Mathematics.Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Zoom_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Constrain_Position_In, Stride.Core.Mathematics.RectangleF Panel_Bounds_In, Stride.Core.Mathematics.RectangleF Content_Bounds_In, bool Align_To_Origin_on_Constrained_Zoom_In, out Stride.Core.Mathematics.Vector2 Position_Out, out Stride.Core.Mathematics.Vector2 Final_Pos_Min_Out, out Stride.Core.Mathematics.Vector2 Final_Pos_Max_Out)
        {
            Stride.Core.Mathematics.Vector2 posMin, posMax;
            EvaluatePositionConstraints(Panel_Bounds_In, Content_Bounds_In, Align_To_Origin_on_Constrained_Zoom_In, Zoom_In, out posMin, out posMax);
            Stride.Core.Mathematics.Vector2 position = Position_In;
            if (Constrain_Position_In)
            {
                _CoreLibBasics_._2D.Vector2._Operations_.Clamp(Position_In, posMin, posMax, out position);
            }

            Position_Out = position;
            Final_Pos_Min_Out = posMin;
            Final_Pos_Max_Out = posMax;
        }
        /// <summary>
        /// The bounds-derived minimum is computed on every call but only used when fitting or
        /// constraining is enabled.
        /// </summary>
        public static void ManageZoom(float Zoom_In, Stride.Core.Mathematics.RectangleF Content_Bounds_In, Stride.Core.Mathematics.RectangleF Panel_Bounds_In, bool Zoom_Constrained_InboundsDOutbounds_In, bool Constrain_Zoom_to_Bounds_In, float Final_Zoom_Max_In, float Min_Zoom_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Guarantee_Zoom_at_One_In, bool Fit_Within_Panel_Bounds_In, out float Zoom_Out, out float Final_Zoom_Min_Out)
        {
            float zoomMinFromBounds;
            GetMinZoomFromBounds(Content_Bounds_In, Panel_Bounds_In, Zoom_Constrained_InboundsDOutbounds_In, out zoomMinFromBounds);
            float finalZoomMin;
            // The single '|' evaluates both flags without short-circuit. Either flag switches
            // SelectFinalMinZoom to the bounds-derived minimum.
            SelectFinalMinZoom(Fit_Within_Panel_Bounds_In | Constrain_Zoom_to_Bounds_In, Min_Zoom_In, zoomMinFromBounds, Guarantee_Zoom_at_One_In, out finalZoomMin);
            float zoom;
            ClampZoom(Zoom_In, Fit_Within_Panel_Bounds_In, finalZoomMin, Final_Zoom_Max_In, out zoom);
            Zoom_Out = zoom;
            Final_Zoom_Min_Out = finalZoomMin;
        }
        /// <summary>
        /// Computes the zoom at which the content exactly matches the panel along one axis.
        /// Example: panel 800x400 (aspect 2) and content 200x200 (aspect 1) make the content
        /// narrower. The height gives 400/200 = 2, which fits the content inside the panel; the
        /// width gives 800/200 = 4, which covers the panel.
        /// </summary>
        public static void GetMinZoomFromBounds(Stride.Core.Mathematics.RectangleF Content_Bounds_In, Stride.Core.Mathematics.RectangleF Panel_Bounds_In, bool Zoom_Constrained_InboundsDOutbounds_In, out float Zoom_Min_Out)
        {
            float panelHeight = Panel_Bounds_In.Height;
            float panelWidth = Panel_Bounds_In.Width;
            // Float division does not throw, so a zero panel or content height or width produces
            // infinity or NaN here, and that value flows into the aspect test and the result.
            float panelAspect = panelWidth / panelHeight;
            float contentHeight = Content_Bounds_In.Height;
            float zoomByHeight = panelHeight / contentHeight;
            float contentWidth = Content_Bounds_In.Width;
            bool contentIsNarrower = contentWidth / contentHeight < panelAspect;
            // XOR lets the constrained flag invert the choice of axis, switching between the ratio
            // that makes the content fit inside the panel and the one that makes it fill the
            // panel.
            bool useHeight = Zoom_Constrained_InboundsDOutbounds_In ^ contentIsNarrower;
            float zoomByWidth = panelWidth / contentWidth;
            float zoomMin;
            // Switch_Boolean selects one of the two ratios by the flag.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(useHeight, zoomByHeight, zoomByWidth, out zoomMin);
            Zoom_Min_Out = zoomMin;
        }
        /// <summary>
        /// Builds the allowed offset range from the leftover space between the panel and the zoomed
        /// content. Example: panel 800x400, content 200x200 at zoom 3 scales to 600x600, giving a
        /// slack of (200,-200). The minimum is then (0,-200) and the unaligned maximum (200,0). On
        /// X the content can slide within the spare 200; on Y it can scroll back by up to 200.
        /// </summary>
        public static void EvaluatePositionConstraints(Stride.Core.Mathematics.RectangleF Panel_Bounds_In, Stride.Core.Mathematics.RectangleF Content_Bounds_In, bool Align_To_Origin_on_Constrained_Zoom_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Zoom_In, out Stride.Core.Mathematics.Vector2 Final_Pos_Min_Out, out Stride.Core.Mathematics.Vector2 Final_Pos_Max_Out)
        {
            Stride.Core.Mathematics.Vector2 contentSize;
            VL.Lib.Mathematics.RectangleNodes.Size(ref Content_Bounds_In, out contentSize);
            Stride.Core.Mathematics.Vector2 scaledContentSize;
            VL.Lib.Mathematics.Vector2Nodes.Scale(ref contentSize, out scaledContentSize, Zoom_In);
            Stride.Core.Mathematics.Vector2 panelSize;
            VL.Lib.Mathematics.RectangleNodes.Size(ref Panel_Bounds_In, out panelSize);
            Stride.Core.Mathematics.Vector2 slack;
            Stride.Core.Mathematics.Vector2.Subtract(ref panelSize, ref scaledContentSize, out slack);
            Stride.Core.Mathematics.Vector2 zeroForMin = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Stride.Core.Mathematics.Vector2 posMin;
            // Negative slack means the content overflows that axis, and it becomes how far the
            // offset may go below the default vector.
            _CoreLibBasics_._2D.Vector2._Operations_.Min(slack, zeroForMin, out posMin);
            Stride.Core.Mathematics.Vector2 zeroForMax = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Stride.Core.Mathematics.Vector2 slackMax;
            _CoreLibBasics_._2D.Vector2._Operations_.Max(slack, zeroForMax, out slackMax);
            Stride.Core.Mathematics.Vector2 origin = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Stride.Core.Mathematics.Vector2 posMax;
            // The flag chooses between the positive slack and the default vector as the upper
            // limit. With the default vector, an axis where the content fits collapses to a single
            // allowed offset.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Stride.Core.Mathematics.Vector2>(Align_To_Origin_on_Constrained_Zoom_In, slackMax, origin, out posMax);
            Final_Pos_Min_Out = posMin;
            Final_Pos_Max_Out = posMax;
        }
        /// <summary>
        /// Assumes uniform scale, since only the X component of the decomposed scale is returned.
        /// Of the Euler angles, only roll is kept as the 2D rotation.
        /// </summary>
        public static void DecomposeTransform(Stride.Core.Mathematics.Matrix Input_In, out float Scale_Out, out float Rotation_Out, out Stride.Core.Mathematics.Vector2 Position_Out)
        {
            Stride.Core.Mathematics.Vector3 scale;
            Stride.Core.Mathematics.Quaternion rotation;
            Stride.Core.Mathematics.Vector3 translation;
            Input_In.Decompose(out scale, out rotation, out translation);
            float scaleX = scale.X;
            float yaw, pitch, roll;
            VL.Lib.Mathematics.QuaternionNodes.QuaternionToEulerYawPitchRoll(rotation, out yaw, out pitch, out roll);
            // The explicit conversion keeps X and Y of the translation and drops Z.
            Stride.Core.Mathematics.Vector2 position = (Stride.Core.Mathematics.Vector2)translation;
            Scale_Out = scaleX;
            Rotation_Out = roll;
            Position_Out = position;
        }
        /// <summary>
        /// Builds the counterpart of DecomposeTransform: equal X/Y scale with Z scale 1, rotation
        /// only about the third Euler component, and translation at Z = 0.
        /// </summary>
        public static void ComposeTransform(float Scale_In, float Rotation_In, Stride.Core.Mathematics.Vector2 Position_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            Stride.Core.Mathematics.Vector2 scale2D = new Stride.Core.Mathematics.Vector2(Scale_In, Scale_In);
            float scaleZ = 1f;
            Stride.Core.Mathematics.Vector3 scale = VL.Lib.Mathematics.Vector2Nodes.ToVector3(ref scale2D, scaleZ);
            float rotationX = 0f;
            float rotationY = 0f;
            Stride.Core.Mathematics.Vector3 rotation = new Stride.Core.Mathematics.Vector3(rotationX, rotationY, Rotation_In);
            float positionZ = 0f;
            Stride.Core.Mathematics.Vector3 translation = VL.Lib.Mathematics.Vector2Nodes.ToVector3(ref Position_In, positionZ);
            Stride.Core.Mathematics.Matrix transform;
            // The scale, rotation and translation are applied to the library's default matrix.
            _CoreLibBasics_._3D.Transform._Operations_.TransformSRT(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), scale, rotation, translation, out transform);
            Output_Out = transform;
        }
        /// <summary>
        /// Reads M11 and M22 directly as width and height, which matches the scale only when the
        /// matrix has no rotation. MatrixToRectangle relies on the same reading.
        /// </summary>
        public static void GetWidthHeight(Stride.Core.Mathematics.Matrix Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            float m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, m41, m42, m43, m44;
            VL.Lib.Mathematics.MatrixNodes.MatrixSplit(ref Input_In, out m11, out m12, out m13, out m14, out m21, out m22, out m23, out m24, out m31, out m32, out m33, out m34, out m41, out m42, out m43, out m44);
            Stride.Core.Mathematics.Vector2 size = new Stride.Core.Mathematics.Vector2(m11, m22);
            Output_Out = size;
        }
        /// <summary>
        /// Like the camera default, this comes from the NULL operation, not from a constructed
        /// ControlProperties_C.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.ControlProperties_C CreateDefault()
        {
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.ControlProperties_C result;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.ControlProperties_C>(out result);
            return result;
        }
        /// <summary>
        /// Clamps the requested zoom into the final range. The fit flag then chooses between that
        /// clamped value and the final minimum itself, so fitting can override the user's zoom
        /// entirely.
        /// </summary>
        public static void ClampZoom(float Zoom_In, bool Fit_Within_Panel_Bounds_In, float Final_Zoom_Min_In, float Final_Zoom_Max_In, out float Zoom_Out)
        {
            float clampedZoom;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, _Operations_.__WITNESS__>(Zoom_In, Final_Zoom_Min_In, Final_Zoom_Max_In, out clampedZoom);
            float zoom;
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(Fit_Within_Panel_Bounds_In, clampedZoom, Final_Zoom_Min_In, out zoom);
            Zoom_Out = zoom;
        }
        /// <summary>
        /// Supplies float comparisons, Min and Max to the generic range operations (Min, Clamp)
        /// that this class calls with it as the type argument.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>
        {
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool result = Input_In < Input_2_In;
                Result_Out = result;
            }
            /// <summary>
            /// Min and Max call back into the generic range operations with this same witness.
            /// </summary>
            public void Min(float Input_In, float Input_2_In, out float Output_Out)
            {
                float result;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(Input_In, Input_2_In, out result);
                Output_Out = result;
            }
            public void Max(float Input_In, float Input_2_In, out float Output_Out)
            {
                float result;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(Input_In, Input_2_In, out result);
                Output_Out = result;
            }
            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool result = Input_In > Input_2_In;
                Result_Out = result;
            }
        }
        }
}
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.IPanelController.Advanced.Obsolete
{
    /// <summary>
    /// A panel controller that does nothing: the content, bounds, context and properties it
    /// receives are ignored, and it returns itself from every call.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 330105u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "KFEkI8vVw84LY8zPEKdpnV")]
    public class DefaultPanelController_C : VL.Core.VLObject, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I, VL.Core.IVLObject, System.IDisposable
    {
        public DefaultPanelController_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__,__identity__)
        {
        }
        /// <summary>
        /// The values dictionary is ignored; the call returns the same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
        {
            return __WITH__();
        }
        /// <summary>
        /// The context's immutability flag is read but the same instance is returned in both cases.
        /// </summary>
        internal DefaultPanelController_C __WITH__()
        {
            bool isImmutable = base.__GetContext__().IsImmutable;
            return this;
        }
        /// <summary>
        /// Creates the controller with a mutable copy of the given context and a new identity, then
        /// runs __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static DefaultPanelController_C Create(VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            DefaultPanelController_C instance = new DefaultPanelController_C(Node_Context,VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        public DefaultPanelController_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before the
            // instance is handed out.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        /// <summary>
        /// The content and bounds are discarded.
        /// </summary>
        public DefaultPanelController_C SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content_In, Stride.Core.Mathematics.RectangleF Global_Bounds_In)
        {
            return this;
        }
        public DefaultPanelController_C SetPanelControlData_(_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.ControlProperties_C Panel_Properties_In)
        {
            return this;
        }
        /// <summary>
        /// Passes the elementum straight through, so this controller never wraps or replaces
        /// content.
        /// </summary>
        public DefaultPanelController_C GetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            Elementum_Out=Elementum_In;
            return this;
        }
        /// <summary>
        /// Unlike Create, this uses the current context directly and skips the stack check in
        /// __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static DefaultPanelController_C CreateDefault()
        {
            DefaultPanelController_C instance = new DefaultPanelController_C(VL.Core.NodeContext.Current.WithIsImmutable(false),VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        public DefaultPanelController_C __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        /// <summary>
        /// Each explicit interface member makes the instance's own context current before it runs
        /// or delegates.
        /// </summary>
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.SetContentElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Content_Elementum_In)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Returns the library's default Skia layer, so this controller draws nothing of its
            // own.
            Layer_Out=_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.GetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetElementum_(Elementum_In,out Elementum_Out);
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Notifications are never reported as handled, so they pass on to whatever handles
            // them next.
            Handled_Out=false;
            return this;
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.SetPanelControlData(_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.ControlProperties_C Panel_Properties_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetPanelControlData_(Panel_Properties_In);
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.SetGlobalBounds(Stride.Core.Mathematics.RectangleF Panel_Bounds_In)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I.GetPriority(out float Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            // A priority of 0 is reported for every call.
            Priority_Out=0f;
            return this;
        }
        void System.IDisposable.Dispose()
        {
            // The context is made current before the public Dispose, which releases nothing.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        }
    [VL.Core.ElementAttribute(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public static partial class _Operations_
    {
        /// <summary>
        /// Builds a child context from the current one and goes through Create, so this default is
        /// a fresh mutable controller rather than the NULL default used for the other obsolete
        /// types.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static DefaultPanelController_C CreateDefault()
        {
            return DefaultPanelController_C.Create(VL.Core.NodeContext.Current.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "S5aaZuqgmUnDICjFpFEPlY", 330221u, typeof(_Operations_.__WITNESS__)));
        }
        /// <summary>
        /// Has no members; its type is passed when building the child context.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }
}
