/*
 * Tracks mouse input across frames. Update takes one notification object per call and casts it to
 * position, button, wheel and general notification types. It folds whatever it finds into the
 * held-button set, positions, drag values and the wheel total kept in this object's fields.
 * Per-frame flags such as Down, Up, Mouse_Move and the per-button edge flags are recomputed on
 * every Update, while Buttons, Wheel and the FlipFlop_, SPH_ and FrameDifference_ helpers carry
 * state from one call to the next. The Get, Check and Split methods only read the fields that the
 * last Update or TransformPositionInWorld wrote, so they reflect the most recent call. Static
 * button and kind constants are filled once by the static constructor and shared by every
 * instance.
 */
using System;
using VL.Core;
using Stride.Core.Mathematics;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Forms;
using VL.Lib.Mathematics;
using VL.Lib.IO.Notifications;
using System.Runtime.CompilerServices;


namespace _VL_Elementa_Core_.Elementa.Core.Device.Advanced
{
    /// <summary>
    /// The object either changes in place or is copied, depending on whether its NodeContext is
    /// immutable (see __WITH__). Create and CreateDefault both make the context mutable, so for
    /// those instances Update writes fields directly and returns the same object.
    /// </summary>
    [Serializable]
    [Element(TracingId = 208183u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "N8k74UFK7ikMLJWODYrJ9a")]
    public class MouseState_C : VLObject, IDisposable
    {
        /// <summary>
        /// Tested against Buttons to compute Left_Pressed. It is set once in the static
        /// constructor, but it is public and static, so reassigning it changes Left_Pressed for
        /// every instance at the next Update.
        /// </summary>
        [Element(TracingId = 208232u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "O8Si3sGc1XkMYHufHuXAe9")]
        public static MouseButtons LeftButton;
        /// <summary>
        /// Tested against Buttons for Middle_Pressed, under the same shared, reassignable rule as
        /// LeftButton.
        /// </summary>
        [Element(TracingId = 208264u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "QqPf94JG8qNL9vLxE0TzVh")]
        public static MouseButtons MiddleButton;
        /// <summary>
        /// Tested against Buttons for Right_Pressed, under the same shared, reassignable rule as
        /// LeftButton.
        /// </summary>
        [Element(TracingId = 208288u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "FDdiVR8wBQFPHZB6ZieeJl")]
        public static MouseButtons RightButton;
        /// <summary>
        /// Divisor that turns the accumulated Wheel into Wheel_State; the static constructor sets
        /// it to 120. Integer division truncates toward zero, so a Wheel of 250 gives 2 and -250
        /// gives -2. A value of zero would make Update throw DivideByZeroException at the division.
        /// </summary>
        [Element(TracingId = 208312u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "CSAZk1yEMJMOumFwQRahyc")]
        public static int WheelStep;
        /// <summary>
        /// World-space distance between the previous and the current Position_In_World, recomputed
        /// by every Update. It is 0 whenever the notification carries no position, because the old
        /// position is then kept. Only GetMouseMoveWithThreshold reads it.
        /// </summary>
        [Element(TracingId = 212937u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "HwXM1x2LNk4M0oucl2jgIA")]
        public float __slot_HwXM1x2LNk4M0oucl2jgIA;
        /// <summary>
        /// Tested against Buttons for XButton1_Pressed, in the same way LeftButton is used for
        /// Left_Pressed.
        /// </summary>
        [Element(TracingId = 213341u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LLyfx7TXSVTOJqDRt8UEtr")]
        public static MouseButtons XButton1Button;
        /// <summary>
        /// Tested against Buttons for XButton2_Pressed, in the same way LeftButton is used for
        /// Left_Pressed.
        /// </summary>
        [Element(TracingId = 213437u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "DZbyPVEf7o8M0f2O7v3ZBQ")]
        public static MouseButtons XButton2Button;
        /// <summary>
        /// The Gesture constants are what CheckGestureButton tests the caller's button against.
        /// They get the same parsed values as the LeftButton family, but they are separate fields,
        /// so reassigning one affects only that method.
        /// </summary>
        [Element(TracingId = 213950u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "HZPCgWjwkLWNxlfj05SjJ6")]
        public static MouseButtons GestureLeftButton;
        [Element(TracingId = 214028u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "MmNbA7Ii7oXK97w5sptjRW")]
        public static MouseButtons GestureRightButton;
        [Element(TracingId = 214096u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "VEvTw7a7PM6LXPkpBhx82g")]
        public static MouseButtons GestureMiddleButton;
        [Element(TracingId = 214144u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Dax1VCFsi20LBiMZQzCqs8")]
        public static MouseButtons GestureXButton1;
        [Element(TracingId = 214234u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "DLnS6ycjk00OXygyAXZ2ax")]
        public static MouseButtons GestureXButton2;
        /// <summary>
        /// The Kind constants are the MouseEventKind values CheckGestureKind tests the requested
        /// kind against, one for each state flag that method can match.
        /// </summary>
        [Element(TracingId = 214291u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "OBi04BQuNffQatevGsKVrf")]
        public static global::Elementa.MouseEventKind DownKind;
        [Element(TracingId = 214503u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LrSBKXtBAidLd6RxVmtC5X")]
        public static global::Elementa.MouseEventKind UpKind;
        [Element(TracingId = 214520u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Natyv6lstyBOQgnfCoAfiF")]
        public static global::Elementa.MouseEventKind PressedKind;
        [Element(TracingId = 214537u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AOHvgGURheKNMuFlXXcNLW")]
        public static global::Elementa.MouseEventKind MoveKind;
        /// <summary>
        /// Lets CheckGestureButton match a request for no button when no button is held, pressed or
        /// released in the last Update.
        /// </summary>
        [Element(TracingId = 215159u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LhbwlRBpOlrMrkZ9oR7dF7")]
        public static MouseButtons GestureNoButton;
        [Element(TracingId = 215503u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "O7Eug042umINRADjJHreOf")]
        public static global::Elementa.MouseEventKind DoubleClickKind;
        [Element(TracingId = 215628u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Mo4HsAKJJFQMHzbBI6alTz")]
        public static global::Elementa.MouseEventKind IsLostKind;
        /// <summary>
        /// Buttons currently held, carried across Update calls. A button is added on a down
        /// notification, removed on an up, and the whole set is cleared when any notification
        /// reports mouse loss. As an ImmutableHashSet, each change produces a new set, so a set
        /// read earlier keeps its contents. It stays null until __CreateDefault__ runs.
        /// </summary>
        [Element(TracingId = 208350u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "K9gvQFw5dTaOoe63odRIHA")]
        public ImmutableHashSet<MouseButtons> Buttons;
        /// <summary>
        /// Running sum of every WheelDelta seen so far. Update never resets it; only
        /// __CreateDefault__ or __WITH__ set it back.
        /// </summary>
        [Element(TracingId = 208381u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "QMSdoPz1onOOAnm4iZElq4")]
        public int Wheel;
        /// <summary>
        /// Sender of the last notification that carried a position. Notifications without a
        /// position leave it unchanged.
        /// </summary>
        [Element(TracingId = 208669u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "IPsg8cAuQxVMtZvafPtf4A")]
        public object Sender;
        /// <summary>
        /// Like Sender, it is replaced only by notifications that carry a position and otherwise
        /// keeps its last value.
        /// </summary>
        [Element(TracingId = 208715u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "QGUO9JgDEAuNSKWqi5nukI", Name = "Normalized Position")]
        public Vector2 Normalized_Position;
        /// <summary>
        /// Like Sender, it is replaced only by notifications that carry a position and otherwise
        /// keeps its last value.
        /// </summary>
        [Element(TracingId = 208695u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "VwKQR1NHaCvNAlEPGhxPzQ", Name = "Position In Projection")]
        public Vector2 Position_In_Projection;
        /// <summary>
        /// World position from the last position notification, or from TransformPositionInWorld if
        /// that ran since. Update reads it as the previous point for the move distance, the drag
        /// holder and the world difference.
        /// </summary>
        [Element(TracingId = 208745u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Upfar8tQdugMNwjCT3hMiU", Name = "Position In World")]
        public Vector2 Position_In_World;
        /// <summary>
        /// True while Buttons contains LeftButton after the last Update. Unlike Left_Down, it stays
        /// true across calls until an up or a loss notification removes the button.
        /// </summary>
        [Element(TracingId = 208770u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "O9hQtzNT6yoNUzsTcYT7nZ", Name = "Left Pressed")]
        public bool Left_Pressed;
        [Element(TracingId = 208777u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "BnXUD2nd0xNOhx0dIA0vZd", Name = "Middle Pressed")]
        public bool Middle_Pressed;
        [Element(TracingId = 208790u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PhtI7ae7LCWOWbLDOxDVYP", Name = "Right Pressed")]
        public bool Right_Pressed;
        /// <summary>
        /// Wheel divided by WheelStep using integer division, recomputed on every Update even when
        /// no wheel notification arrives.
        /// </summary>
        [Element(TracingId = 208800u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "GHEqml6bBCnLZVLAferslk", Name = "Wheel State")]
        public int Wheel_State;
        /// <summary>
        /// WheelDelta of this call's wheel notification, or 0 when the call carries none.
        /// </summary>
        [Element(TracingId = 212314u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PKGYxSnSsj9LlnWXFNFgXf", Name = "Wheel Delta")]
        public int Wheel_Delta;
        /// <summary>
        /// True only for the Update whose button notification was a down; the next call resets it
        /// to false unless it is another down.
        /// </summary>
        [Element(TracingId = 212343u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "JFkF8EPppUfNXmYCxqz3Xk")]
        public bool Down;
        /// <summary>
        /// True only for the Update whose button notification was an up; any button's release sets
        /// it.
        /// </summary>
        [Element(TracingId = 212350u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "OkM2nLmGiuKMiD5TzUOz5f")]
        public bool Up;
        /// <summary>
        /// True only when this call's position notification is a move, and always false when the
        /// call carries no position.
        /// </summary>
        [Element(TracingId = 212406u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "QzeZ14GnqHBOnpULcKeurv", Name = "Mouse Move")]
        public bool Mouse_Move;
        /// <summary>
        /// Set from this call's button notification. It is true for a double click of any button;
        /// the per-button fields below split it by button.
        /// </summary>
        [Element(TracingId = 212428u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "SOYO0yfjW7SLAPaWWLQSrQ", Name = "Double Click")]
        public bool Double_Click;
        /// <summary>
        /// Set only from a button notification reporting loss. The clearing of Buttons in Update
        /// uses a broader test that accepts any INotification.
        /// </summary>
        [Element(TracingId = 212493u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "DhHiGuMPa07OVzznpaVDfb")]
        public bool IsLost;
        /// <summary>
        /// Per-button edge flags like this one are true only in the Update whose button
        /// notification names exactly this button with the matching event, and false on every other
        /// call.
        /// </summary>
        [Element(TracingId = 212517u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "I9fBYWELNiqPrJnf7m8w3k", Name = "Left Down")]
        public bool Left_Down;
        [Element(TracingId = 212524u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "IaFwNbqEpmULNBd5bJqbrq", Name = "Left Up")]
        public bool Left_Up;
        [Element(TracingId = 212562u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "RS4dx1qrf3PNgHvubdr4Os", Name = "Right Down")]
        public bool Right_Down;
        [Element(TracingId = 212569u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "H0FP0jPkBusPpdPfgEaG89", Name = "Right Up")]
        public bool Right_Up;
        [Element(TracingId = 212615u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "LXvZT1wsez0M0WSxRGETRN", Name = "Middle Down")]
        public bool Middle_Down;
        [Element(TracingId = 212622u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "MycVMct2yFuMXagTXRm3zA", Name = "Middle Up")]
        public bool Middle_Up;
        [Element(TracingId = 213288u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "CGEYAW3Fq17M7q1IAC1367", Name = "XButton1 Down")]
        public bool XButton1_Down;
        [Element(TracingId = 213297u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "A27sf6DksIXNXzaWWaptpB", Name = "XButton1 Up")]
        public bool XButton1_Up;
        [Element(TracingId = 213308u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "TR7mypIioP6MmbSXtEtIo2", Name = "XButton2 Down")]
        public bool XButton2_Down;
        [Element(TracingId = 213315u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "TyrNVr8SBLHOyr6XeatoV1", Name = "XButton2 Up")]
        public bool XButton2_Up;
        /// <summary>
        /// True while Buttons contains XButton1Button; it persists across calls like Left_Pressed.
        /// </summary>
        [Element(TracingId = 213417u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "FRbHqM0NdOXP5aK2lapXfE", Name = "XButton1 Pressed")]
        public bool XButton1_Pressed;
        [Element(TracingId = 213512u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AaKLj8rR7m7PcikYONBpKv", Name = "XButton2 Pressed")]
        public bool XButton2_Pressed;
        /// <summary>
        /// True when this call's double-click notification names the left button; the other
        /// Double_Clic fields follow the same rule for their buttons.
        /// </summary>
        [Element(TracingId = 215734u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "FO7JQoTFz91PvsO2TJzKkt", Name = "Left Double Clic")]
        public bool Left_Double_Clic;
        [Element(TracingId = 215747u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "SWyWvFlyUxyOLWB259Ks67", Name = "Right Double Clic")]
        public bool Right_Double_Clic;
        [Element(TracingId = 215767u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "FjRXVREIdRXLObCQc3witA", Name = "Middle Double Clic")]
        public bool Middle_Double_Clic;
        [Element(TracingId = 215787u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "JzWz0FD72RbLHJkWfmTtTm", Name = "XButton1 Double Clic")]
        public bool XButton1_Double_Clic;
        [Element(TracingId = 215804u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Qbmvvf5GadgPrRLX0erRNi", Name = "XButton2 Double Clic")]
        public bool XButton2_Double_Clic;
        /// <summary>
        /// Rectangle built by JoinPoints from the drag start point and the current world position.
        /// It is written on every Update, whether or not a drag is active.
        /// </summary>
        [Element(TracingId = 215978u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AJNJOrxjeFEOKAlEaoFpEU", Name = "Drag Rectangle")]
        public RectangleF Drag_Rectangle;
        /// <summary>
        /// Last_Drag_Vector multiplied by 1 while dragging and by 0 otherwise, so it reads (0,0)
        /// outside a drag.
        /// </summary>
        [Element(TracingId = 216063u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PN3wkN9AXHGNVcTQc1QiIL", Name = "Drag Vector")]
        public Vector2 Drag_Vector;
        /// <summary>
        /// Value the Vector2 FrameDifference helper reports for the current world position, written
        /// on every Update.
        /// </summary>
        [Element(TracingId = 216161u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "BSAxfozZAr9OjvyEtZATi1", Name = "Position In World Difference")]
        public Vector2 Position_In_World_Difference;
        /// <summary>
        /// State read from the flip-flop after this Update: a down of any button sets it and an up
        /// of any button resets it.
        /// </summary>
        [Element(TracingId = 216234u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AkQhj4SNwCaPTIqUtSyuak")]
        public bool Dragging;
        /// <summary>
        /// Position_In_World_Difference multiplied by the same 0 or 1 drag factor, so it is (0,0)
        /// outside a drag.
        /// </summary>
        [Element(TracingId = 216265u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Q7xwgMEQXbjPgJdkzwE2bi", Name = "Drag Vector Diff")]
        public Vector2 Drag_Vector_Diff;
        /// <summary>
        /// Value the int FrameDifference helper reports for Wheel_State. GetWheelData and Split
        /// expose it.
        /// </summary>
        [Element(TracingId = 216468u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "B7rCvUKjcMsPHPSx03vBS2", Name = "Wheel Increment")]
        public int Wheel_Increment;
        /// <summary>
        /// Current world position minus the drag start point, written on every Update even when
        /// Dragging is false.
        /// </summary>
        [Element(TracingId = 216484u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "H25gvOba3COM1fyL3nh9bQ", Name = "Last Drag Vector")]
        public Vector2 Last_Drag_Vector;
        /// <summary>
        /// Holds the dragging state between Update calls. __Create__ builds it on its own
        /// sub-context, and Dispose releases it.
        /// </summary>
        [Element(TracingId = 215835u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Ou4kvFLgGqjZN49CA6LkvJ", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY;
        /// <summary>
        /// Update gives it the world position with the down flag on every call, and the value read
        /// back from it serves as the drag start point.
        /// </summary>
        [Element(TracingId = 215891u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Trj10RGOj0BS9AgFhoYEGi", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_Trz03XHGh4YL9HxQmxEMCi;
        /// <summary>
        /// Stepped with the world position on each Update; it subtracts and creates defaults
        /// through Witness.
        /// </summary>
        [Element(TracingId = 216172u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Vyg0xHiIgRHFAU6GJUYEHS", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2> FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA;
        /// <summary>
        /// Stepped with Wheel_State on each Update; it subtracts and creates defaults through
        /// Witness.
        /// </summary>
        [Element(TracingId = 216428u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "Q9pQ2jJR6SJBf8gwsIs1vj", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int> FrameDifference_Q9dR8nPO1WBOt6sftGp4gs;

        /// <summary>
        /// The private Notification constants classify the button named by an incoming button
        /// notification. They are separate from the public LeftButton family, so reassigning those
        /// changes the Pressed flags but not which edge flags fire.
        /// </summary>
        private static MouseButtons NotificationLeftButton;
        private static MouseButtons NotificationRightButton;
        private static MouseButtons NotificationMiddleButton;
        private static MouseButtons NotificationXButton1;
        private static MouseButtons NotificationXButton2;

        /// <summary>
        /// Only stores the values given. It creates no helpers and does not run __CreateDefault__,
        /// so an instance built with just a context and identity has null Buttons and null helpers,
        /// which Update would dereference. Create and CreateDefault call it that way and then fill
        /// in the fields.
        /// </summary>
        public MouseState_C(NodeContext __context__, uint __identity__, float __slot_HwXM1x2LNk4M0oucl2jgIA = 0f, ImmutableHashSet<MouseButtons> Buttons = null, int Wheel = 0, object Sender = null, Vector2 Normalized_Position = default, Vector2 Position_In_Projection = default, Vector2 Position_In_World = default, bool Left_Pressed = false, bool Middle_Pressed = false, bool Right_Pressed = false, int Wheel_State = 0, int Wheel_Delta = 0, bool Down = false, bool Up = false, bool Mouse_Move = false, bool Double_Click = false, bool IsLost = false, bool Left_Down = false, bool Left_Up = false, bool Right_Down = false, bool Right_Up = false, bool Middle_Down = false, bool Middle_Up = false, bool XButton1_Down = false, bool XButton1_Up = false, bool XButton2_Down = false, bool XButton2_Up = false, bool XButton1_Pressed = false, bool XButton2_Pressed = false, bool Left_Double_Clic = false, bool Right_Double_Clic = false, bool Middle_Double_Clic = false, bool XButton1_Double_Clic = false, bool XButton2_Double_Clic = false, RectangleF Drag_Rectangle = default, Vector2 Drag_Vector = default, Vector2 Position_In_World_Difference = default, bool Dragging = false, Vector2 Drag_Vector_Diff = default, int Wheel_Increment = 0, Vector2 Last_Drag_Vector = default, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = null, _CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_Trz03XHGh4YL9HxQmxEMCi = null, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2> FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = null, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int> FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = null)
            : base(__context__, __identity__)
        {
            this.__slot_HwXM1x2LNk4M0oucl2jgIA = __slot_HwXM1x2LNk4M0oucl2jgIA;
            this.Buttons = Buttons;
            this.Wheel = Wheel;
            this.Sender = Sender;
            this.Normalized_Position = Normalized_Position;
            this.Position_In_Projection = Position_In_Projection;
            this.Position_In_World = Position_In_World;
            this.Left_Pressed = Left_Pressed;
            this.Middle_Pressed = Middle_Pressed;
            this.Right_Pressed = Right_Pressed;
            this.Wheel_State = Wheel_State;
            this.Wheel_Delta = Wheel_Delta;
            this.Down = Down;
            this.Up = Up;
            this.Mouse_Move = Mouse_Move;
            this.Double_Click = Double_Click;
            this.IsLost = IsLost;
            this.Left_Down = Left_Down;
            this.Left_Up = Left_Up;
            this.Right_Down = Right_Down;
            this.Right_Up = Right_Up;
            this.Middle_Down = Middle_Down;
            this.Middle_Up = Middle_Up;
            this.XButton1_Down = XButton1_Down;
            this.XButton1_Up = XButton1_Up;
            this.XButton2_Down = XButton2_Down;
            this.XButton2_Up = XButton2_Up;
            this.XButton1_Pressed = XButton1_Pressed;
            this.XButton2_Pressed = XButton2_Pressed;
            this.Left_Double_Clic = Left_Double_Clic;
            this.Right_Double_Clic = Right_Double_Clic;
            this.Middle_Double_Clic = Middle_Double_Clic;
            this.XButton1_Double_Clic = XButton1_Double_Clic;
            this.XButton2_Double_Clic = XButton2_Double_Clic;
            this.Drag_Rectangle = Drag_Rectangle;
            this.Drag_Vector = Drag_Vector;
            this.Position_In_World_Difference = Position_In_World_Difference;
            this.Dragging = Dragging;
            this.Drag_Vector_Diff = Drag_Vector_Diff;
            this.Wheel_Increment = Wheel_Increment;
            this.Last_Drag_Vector = Last_Drag_Vector;
            this.FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY;
            this.SPH_Trz03XHGh4YL9HxQmxEMCi = SPH_Trz03XHGh4YL9HxQmxEMCi;
            this.FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA;
            this.FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = FrameDifference_Q9dR8nPO1WBOt6sftGp4gs;
        }

        /// <summary>
        /// Builds an updated state from a name-to-value map and passes the result through __WITH__.
        /// Each field is looked up by key with GetValueOrExisting, with its current value passed by
        /// ref as the fallback. The four helper entries are keyed by their type name plus the
        /// PersistentId from each field's Element attribute, not by the field name.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<float>(values, "__slot_HwXM1x2LNk4M0oucl2jgIA", ref __slot_HwXM1x2LNk4M0oucl2jgIA),
                CompilationHelper.GetValueOrExisting<ImmutableHashSet<MouseButtons>>(values, "Buttons", ref Buttons),
                CompilationHelper.GetValueOrExisting<int>(values, "Wheel", ref Wheel),
                CompilationHelper.GetValueOrExisting<object>(values, "Sender", ref Sender),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Normalized_Position", ref Normalized_Position),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Position_In_Projection", ref Position_In_Projection),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Position_In_World", ref Position_In_World),
                CompilationHelper.GetValueOrExisting<bool>(values, "Left_Pressed", ref Left_Pressed),
                CompilationHelper.GetValueOrExisting<bool>(values, "Middle_Pressed", ref Middle_Pressed),
                CompilationHelper.GetValueOrExisting<bool>(values, "Right_Pressed", ref Right_Pressed),
                CompilationHelper.GetValueOrExisting<int>(values, "Wheel_State", ref Wheel_State),
                CompilationHelper.GetValueOrExisting<int>(values, "Wheel_Delta", ref Wheel_Delta),
                CompilationHelper.GetValueOrExisting<bool>(values, "Down", ref Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "Up", ref Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "Mouse_Move", ref Mouse_Move),
                CompilationHelper.GetValueOrExisting<bool>(values, "Double_Click", ref Double_Click),
                CompilationHelper.GetValueOrExisting<bool>(values, "IsLost", ref IsLost),
                CompilationHelper.GetValueOrExisting<bool>(values, "Left_Down", ref Left_Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "Left_Up", ref Left_Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "Right_Down", ref Right_Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "Right_Up", ref Right_Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "Middle_Down", ref Middle_Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "Middle_Up", ref Middle_Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton1_Down", ref XButton1_Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton1_Up", ref XButton1_Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton2_Down", ref XButton2_Down),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton2_Up", ref XButton2_Up),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton1_Pressed", ref XButton1_Pressed),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton2_Pressed", ref XButton2_Pressed),
                CompilationHelper.GetValueOrExisting<bool>(values, "Left_Double_Clic", ref Left_Double_Clic),
                CompilationHelper.GetValueOrExisting<bool>(values, "Right_Double_Clic", ref Right_Double_Clic),
                CompilationHelper.GetValueOrExisting<bool>(values, "Middle_Double_Clic", ref Middle_Double_Clic),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton1_Double_Clic", ref XButton1_Double_Clic),
                CompilationHelper.GetValueOrExisting<bool>(values, "XButton2_Double_Clic", ref XButton2_Double_Clic),
                CompilationHelper.GetValueOrExisting<RectangleF>(values, "Drag_Rectangle", ref Drag_Rectangle),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Drag_Vector", ref Drag_Vector),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Position_In_World_Difference", ref Position_In_World_Difference),
                CompilationHelper.GetValueOrExisting<bool>(values, "Dragging", ref Dragging),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Drag_Vector_Diff", ref Drag_Vector_Diff),
                CompilationHelper.GetValueOrExisting<int>(values, "Wheel_Increment", ref Wheel_Increment),
                CompilationHelper.GetValueOrExisting<Vector2>(values, "Last_Drag_Vector", ref Last_Drag_Vector),
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_Ou4kvFLgGqjZN49CA6LkvJ", ref FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY),
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>>(values, "SPH_Trj10RGOj0BS9AgFhoYEGi", ref SPH_Trz03XHGh4YL9HxQmxEMCi),
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2>>(values, "FrameDifference_Vyg0xHiIgRHFAU6GJUYEHS", ref FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA),
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int>>(values, "FrameDifference_Q9pQ2jJR6SJBf8gwsIs1vj", ref FrameDifference_Q9dR8nPO1WBOt6sftGp4gs));
        }

        /// <summary>
        /// On an immutable context it returns this when every argument matches the current field.
        /// Otherwise it returns a new instance with the same context and identity and leaves this
        /// one untouched. On a mutable context it overwrites all fields in place and returns this.
        /// Buttons, Sender and the helpers are compared by reference, so an equal but distinct set
        /// still yields a new instance. The vectors use value equality, and Drag_Rectangle uses the
        /// default comparer.
        /// </summary>
        internal MouseState_C __WITH__(float __slot_HwXM1x2LNk4M0oucl2jgIA, ImmutableHashSet<MouseButtons> Buttons, int Wheel, object Sender, Vector2 Normalized_Position, Vector2 Position_In_Projection, Vector2 Position_In_World, bool Left_Pressed, bool Middle_Pressed, bool Right_Pressed, int Wheel_State, int Wheel_Delta, bool Down, bool Up, bool Mouse_Move, bool Double_Click, bool IsLost, bool Left_Down, bool Left_Up, bool Right_Down, bool Right_Up, bool Middle_Down, bool Middle_Up, bool XButton1_Down, bool XButton1_Up, bool XButton2_Down, bool XButton2_Up, bool XButton1_Pressed, bool XButton2_Pressed, bool Left_Double_Clic, bool Right_Double_Clic, bool Middle_Double_Clic, bool XButton1_Double_Clic, bool XButton2_Double_Clic, RectangleF Drag_Rectangle, Vector2 Drag_Vector, Vector2 Position_In_World_Difference, bool Dragging, Vector2 Drag_Vector_Diff, int Wheel_Increment, Vector2 Last_Drag_Vector, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY, _CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_Trz03XHGh4YL9HxQmxEMCi, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2> FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int> FrameDifference_Q9dR8nPO1WBOt6sftGp4gs)
        {
            if (__GetContext__().IsImmutable)
            {
                bool unchanged = __slot_HwXM1x2LNk4M0oucl2jgIA == this.__slot_HwXM1x2LNk4M0oucl2jgIA
                    && (object)Buttons == (object)this.Buttons
                    && Wheel == this.Wheel
                    && Sender == this.Sender
                    && Normalized_Position == this.Normalized_Position
                    && Position_In_Projection == this.Position_In_Projection
                    && Position_In_World == this.Position_In_World
                    && Left_Pressed == this.Left_Pressed
                    && Middle_Pressed == this.Middle_Pressed
                    && Right_Pressed == this.Right_Pressed
                    && Wheel_State == this.Wheel_State
                    && Wheel_Delta == this.Wheel_Delta
                    && Down == this.Down
                    && Up == this.Up
                    && Mouse_Move == this.Mouse_Move
                    && Double_Click == this.Double_Click
                    && IsLost == this.IsLost
                    && Left_Down == this.Left_Down
                    && Left_Up == this.Left_Up
                    && Right_Down == this.Right_Down
                    && Right_Up == this.Right_Up
                    && Middle_Down == this.Middle_Down
                    && Middle_Up == this.Middle_Up
                    && XButton1_Down == this.XButton1_Down
                    && XButton1_Up == this.XButton1_Up
                    && XButton2_Down == this.XButton2_Down
                    && XButton2_Up == this.XButton2_Up
                    && XButton1_Pressed == this.XButton1_Pressed
                    && XButton2_Pressed == this.XButton2_Pressed
                    && Left_Double_Clic == this.Left_Double_Clic
                    && Right_Double_Clic == this.Right_Double_Clic
                    && Middle_Double_Clic == this.Middle_Double_Clic
                    && XButton1_Double_Clic == this.XButton1_Double_Clic
                    && XButton2_Double_Clic == this.XButton2_Double_Clic
                    && EqualityComparer<RectangleF>.Default.Equals(Drag_Rectangle, this.Drag_Rectangle)
                    && Drag_Vector == this.Drag_Vector
                    && Position_In_World_Difference == this.Position_In_World_Difference
                    && Dragging == this.Dragging
                    && Drag_Vector_Diff == this.Drag_Vector_Diff
                    && Wheel_Increment == this.Wheel_Increment
                    && Last_Drag_Vector == this.Last_Drag_Vector
                    && (object)FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY == (object)this.FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY
                    && (object)SPH_Trz03XHGh4YL9HxQmxEMCi == (object)this.SPH_Trz03XHGh4YL9HxQmxEMCi
                    && (object)FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA == (object)this.FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA
                    && (object)FrameDifference_Q9dR8nPO1WBOt6sftGp4gs == (object)this.FrameDifference_Q9dR8nPO1WBOt6sftGp4gs;
                // Reusing this instance when nothing differs avoids allocating an identical copy.
                if (unchanged)
                    return this;

                // The copy keeps the context and identity of this instance, so both refer to the
                // same node.
                return new MouseState_C(__GetContext__(), __GetIdentity__(), __slot_HwXM1x2LNk4M0oucl2jgIA, Buttons, Wheel, Sender, Normalized_Position, Position_In_Projection, Position_In_World, Left_Pressed, Middle_Pressed, Right_Pressed, Wheel_State, Wheel_Delta, Down, Up, Mouse_Move, Double_Click, IsLost, Left_Down, Left_Up, Right_Down, Right_Up, Middle_Down, Middle_Up, XButton1_Down, XButton1_Up, XButton2_Down, XButton2_Up, XButton1_Pressed, XButton2_Pressed, Left_Double_Clic, Right_Double_Clic, Middle_Double_Clic, XButton1_Double_Clic, XButton2_Double_Clic, Drag_Rectangle, Drag_Vector, Position_In_World_Difference, Dragging, Drag_Vector_Diff, Wheel_Increment, Last_Drag_Vector, FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY, SPH_Trz03XHGh4YL9HxQmxEMCi, FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA, FrameDifference_Q9dR8nPO1WBOt6sftGp4gs);
            }
            // Mutable path: there is no comparison, and every field is written even when its value
            // is unchanged.
            this.__slot_HwXM1x2LNk4M0oucl2jgIA = __slot_HwXM1x2LNk4M0oucl2jgIA;
            this.Buttons = Buttons;
            this.Wheel = Wheel;
            this.Sender = Sender;
            this.Normalized_Position = Normalized_Position;
            this.Position_In_Projection = Position_In_Projection;
            this.Position_In_World = Position_In_World;
            this.Left_Pressed = Left_Pressed;
            this.Middle_Pressed = Middle_Pressed;
            this.Right_Pressed = Right_Pressed;
            this.Wheel_State = Wheel_State;
            this.Wheel_Delta = Wheel_Delta;
            this.Down = Down;
            this.Up = Up;
            this.Mouse_Move = Mouse_Move;
            this.Double_Click = Double_Click;
            this.IsLost = IsLost;
            this.Left_Down = Left_Down;
            this.Left_Up = Left_Up;
            this.Right_Down = Right_Down;
            this.Right_Up = Right_Up;
            this.Middle_Down = Middle_Down;
            this.Middle_Up = Middle_Up;
            this.XButton1_Down = XButton1_Down;
            this.XButton1_Up = XButton1_Up;
            this.XButton2_Down = XButton2_Down;
            this.XButton2_Up = XButton2_Up;
            this.XButton1_Pressed = XButton1_Pressed;
            this.XButton2_Pressed = XButton2_Pressed;
            this.Left_Double_Clic = Left_Double_Clic;
            this.Right_Double_Clic = Right_Double_Clic;
            this.Middle_Double_Clic = Middle_Double_Clic;
            this.XButton1_Double_Clic = XButton1_Double_Clic;
            this.XButton2_Double_Clic = XButton2_Double_Clic;
            this.Drag_Rectangle = Drag_Rectangle;
            this.Drag_Vector = Drag_Vector;
            this.Position_In_World_Difference = Position_In_World_Difference;
            this.Dragging = Dragging;
            this.Drag_Vector_Diff = Drag_Vector_Diff;
            this.Wheel_Increment = Wheel_Increment;
            this.Last_Drag_Vector = Last_Drag_Vector;
            this.FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY;
            this.SPH_Trz03XHGh4YL9HxQmxEMCi = SPH_Trz03XHGh4YL9HxQmxEMCi;
            this.FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA;
            this.FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = FrameDifference_Q9dR8nPO1WBOt6sftGp4gs;
            return this;
        }

        /// <summary>
        /// Builds a new node state. It forces the context mutable so that later calls change this
        /// instance in place, assigns a fresh identity, and then runs __Create__ to reset the
        /// fields and build the helpers.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static MouseState_C Create(NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            var state = new MouseState_C(Node_Context, VLObject.NewIdentity());
            return state.__Create__(Node_Context);
        }

        /// <summary>
        /// Resets every field through __CreateDefault__ first, then replaces the four helpers with
        /// instances built on sub-contexts of Node_Context, each tagged with document id,
        /// persistent id and tracing id. The order matters: running __CreateDefault__ afterwards
        /// would put context-free default helpers back.
        /// </summary>
        public MouseState_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any field is touched.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            __CreateDefault__();

            FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(
                Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Ou4kvFLgGqjZN49CA6LkvJ", 215835u, typeof(Witness)));

            NodeContext holderContext = Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Trj10RGOj0BS9AgFhoYEGi", 215891u, typeof(Witness));
            Vector2 initialValue = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // The holder starts from the default Vector2.
            SPH_Trz03XHGh4YL9HxQmxEMCi = _CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.Create(holderContext, initialValue);

            FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2>.Create<Witness>(
                Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Vyg0xHiIgRHFAU6GJUYEHS", 216172u, typeof(Witness)));

            FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int>.Create<Witness>(
                Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Q9pQ2jJR6SJBf8gwsIs1vj", 216428u, typeof(Witness)));
            return this;
        }

        /// <summary>
        /// Folds one notification into the state. The input is cast separately to
        /// NotificationWithPosition, MouseButtonNotification, INotification and
        /// MouseWheelNotification. Where a cast fails, that part keeps its carried state and its
        /// per-frame flags come out false. The drag holder, flip-flop and both difference helpers
        /// are still stepped on every call.
        /// </summary>
        public MouseState_C Update(object Notifications_In)
        {
            // Previous values are captured before any field is written. The fields are overwritten
            // below, and both the position fallback and the move distance need the old values.
            Vector2 lastPositionInWorld = Position_In_World;
            Vector2 lastPositionInProjection = Position_In_Projection;
            object lastSender = Sender;
            Vector2 lastNormalizedPosition = Normalized_Position;
            ImmutableHashSet<MouseButtons> lastButtons = Buttons;
            int lastWheel = Wheel;

            // position
            NotificationWithPosition positionNotification;
            bool hasPosition;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<NotificationWithPosition>(Notifications_In, null, out positionNotification, out hasPosition);

            Vector2 positionInWorld;
            Vector2 positionInProjection;
            object sender;
            Vector2 normalizedPosition;
            bool mouseMove;
            // A position notification replaces all four position-related values together, so
            // Sender and the positions always come from the same notification.
            if (hasPosition)
            {
                sender = ((INotification)positionNotification).Sender;
                positionInProjection = positionNotification.PositionInProjectionSpace;
                normalizedPosition = positionNotification.PositionInNormalizedProjectionSpace;
                positionInWorld = positionNotification.PositionInWorldSpace;
                mouseMove = NotificationHelpers.IsMouseMove(positionNotification);
            }
            else
            {
                // Without a position, the previous values are kept, so wheel or button
                // notifications do not move the pointer.
                positionInWorld = lastPositionInWorld;
                positionInProjection = lastPositionInProjection;
                sender = lastSender;
                normalizedPosition = lastNormalizedPosition;
                mouseMove = false;
            }

            Vector2 moveDelta;
            // Example: a previous point of (0,0) and a current one of (3,4) give moveDelta (3,4)
            // and a stored distance of 5. When the position was kept, both points are equal and
            // the distance is 0.
            Vector2.Subtract(ref positionInWorld, ref lastPositionInWorld, out moveDelta);
            __slot_HwXM1x2LNk4M0oucl2jgIA = moveDelta.Length();

            // buttons
            MouseButtonNotification buttonNotification;
            bool hasButton;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<MouseButtonNotification>(Notifications_In, null, out buttonNotification, out hasButton);

            // Starts from the set held after the previous call. The edge flags default to false,
            // so each Update reports only the events of this notification.
            ImmutableHashSet<MouseButtons> buttons = lastButtons;
            bool down = false, up = false, doubleClick = false, lost = false;
            bool leftDown = false, leftUp = false, rightDown = false, rightUp = false;
            bool middleDown = false, middleUp = false;
            bool xButton1Down = false, xButton1Up = false, xButton2Down = false, xButton2Up = false;
            bool leftDoubleClick = false, rightDoubleClick = false, middleDoubleClick = false;
            bool xButton1DoubleClick = false, xButton2DoubleClick = false;
            if (hasButton)
            {
                // Buttons is compared by equality below, not tested bit by bit. Only a
                // notification naming exactly one of the five buttons sets that button's edge
                // flags.
                MouseButtons button = buttonNotification.Buttons;
                down = NotificationHelpers.IsMouseDown(buttonNotification);
                // Adding a button already in the set leaves the set as it is, and removing one
                // that is not held does the same. Repeated downs or a stray up therefore leave the
                // held set consistent.
                if (down)
                    buttons = buttons.Add(button);
                up = NotificationHelpers.IsMouseUp(buttonNotification);
                if (up)
                    buttons = buttons.Remove(button);
                doubleClick = NotificationHelpers.IsMouseDoubleClick(buttonNotification);

                // Example: a left down gives isLeft true and down true, so leftDown is true and
                // every other per-button flag stays false.
                bool isLeft = button == NotificationLeftButton;
                bool isRight = button == NotificationRightButton;
                bool isMiddle = button == NotificationMiddleButton;
                bool isXButton1 = button == NotificationXButton1;
                bool isXButton2 = button == NotificationXButton2;

                leftDown = isLeft & down;
                leftUp = isLeft & up;
                leftDoubleClick = isLeft & doubleClick;
                rightDown = isRight & down;
                rightUp = isRight & up;
                rightDoubleClick = isRight & doubleClick;
                middleDown = isMiddle & down;
                middleUp = isMiddle & up;
                middleDoubleClick = isMiddle & doubleClick;
                xButton1Down = isXButton1 & down;
                xButton1Up = isXButton1 & up;
                xButton1DoubleClick = isXButton1 & doubleClick;
                xButton2Down = isXButton2 & down;
                xButton2Up = isXButton2 & up;
                xButton2DoubleClick = isXButton2 & doubleClick;
                // Lost is taken only from button notifications here. The broader check further
                // down decides whether the held set is cleared.
                lost = NotificationHelpers.IsMouseLost(buttonNotification);
            }

            // drag
            Down = down;
            // SetValue runs before GetValue, so the start point read back already reflects this
            // call's position and down flag.
            SPH_Trz03XHGh4YL9HxQmxEMCi = SPH_Trz03XHGh4YL9HxQmxEMCi.SetValue(positionInWorld, down);
            Vector2 dragStart;
            SPH_Trz03XHGh4YL9HxQmxEMCi = SPH_Trz03XHGh4YL9HxQmxEMCi.GetValue(out dragStart);

            RectangleF dragRectangle;
            // Built on every call, so the rectangle follows the pointer even when no drag is
            // active.
            RectangleNodes.JoinPoints(ref dragStart, ref positionInWorld, out dragRectangle);
            Vector2 lastDragVector;
            // Example: a start of (1,1) and a current position of (4,5) give lastDragVector (3,4).
            Vector2.Subtract(ref positionInWorld, ref dragStart, out lastDragVector);

            // Set runs before Reset. If down and up were both true in one call, Reset would be
            // applied last.
            if (down)
                FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY.Set();
            Up = up;
            if (up)
                FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY.Reset();
            bool dragging;
            FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY.GetState(out dragging);

            // Convert.ToSingle maps true to 1 and false to 0, turning the drag state into a
            // multiplier. While dragging, a lastDragVector of (3,4) becomes a dragVector of (3,4);
            // otherwise it becomes (0,0).
            float dragFactor = Convert.ToSingle(dragging);
            Vector2 dragVector;
            Vector2Nodes.Scale(ref lastDragVector, out dragVector, dragFactor);
            Dragging = dragging;

            Vector2 worldDifference;
            // Stepped on every Update. A call without a position passes the same point again.
            FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA.Update<Witness>(positionInWorld, out worldDifference);
            Vector2 dragVectorDiff;
            // The same 0 or 1 factor applies, so the world difference counts toward
            // Drag_Vector_Diff only while dragging.
            Vector2Nodes.Scale(ref worldDifference, out dragVectorDiff, dragFactor);

            Position_In_World_Difference = worldDifference;
            Drag_Vector_Diff = dragVectorDiff;
            Drag_Vector = dragVector;
            Last_Drag_Vector = lastDragVector;
            Drag_Rectangle = dragRectangle;
            Position_In_World = positionInWorld;
            Position_In_Projection = positionInProjection;
            Sender = sender;
            Normalized_Position = normalizedPosition;
            Mouse_Move = mouseMove;

            // lost
            INotification notification;
            bool isNotification;
            // This cast is to INotification, so any notification type that reports mouse loss
            // clears the held set, not only button notifications.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<INotification>(Notifications_In, null, out notification, out isNotification);
            if (isNotification && NotificationHelpers.IsMouseLost(notification))
                buttons = buttons.Clear();

            // Written after the loss check, so a loss leaves no button held and every Pressed flag
            // computed below comes out false.
            Buttons = buttons;
            Double_Click = doubleClick;
            IsLost = lost;
            Left_Down = leftDown;
            Left_Up = leftUp;
            Right_Down = rightDown;
            Right_Up = rightUp;
            Middle_Down = middleDown;
            Middle_Up = middleUp;
            XButton1_Down = xButton1Down;
            XButton1_Up = xButton1Up;
            XButton2_Down = xButton2Down;
            XButton2_Up = xButton2Up;
            Left_Double_Clic = leftDoubleClick;
            Right_Double_Clic = rightDoubleClick;
            Middle_Double_Clic = middleDoubleClick;
            XButton1_Double_Clic = xButton1DoubleClick;
            XButton2_Double_Clic = xButton2DoubleClick;

            // wheel
            MouseWheelNotification wheelNotification;
            bool hasWheel;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<MouseWheelNotification>(Notifications_In, null, out wheelNotification, out hasWheel);
            // A call without a wheel notification counts as delta 0, so Wheel keeps its value.
            int wheelDelta = hasWheel ? wheelNotification.WheelDelta : 0;
            // Example: a Wheel of 120 plus a WheelDelta of 120 gives 240; with a WheelStep of 120,
            // Wheel_State becomes 2.
            int wheel = wheelDelta + lastWheel;
            Wheel = wheel;
            Wheel_Delta = wheelDelta;

            // Pressed flags come from the held set after this call's additions, removals and loss
            // clearing, tested with the public LeftButton family.
            Left_Pressed = buttons.Contains(LeftButton);
            Middle_Pressed = buttons.Contains(MiddleButton);
            Right_Pressed = buttons.Contains(RightButton);
            // Truncating division: any Wheel from -119 to 119 gives 0, and 240 gives 2.
            int wheelState = wheel / WheelStep;
            Wheel_State = wheelState;
            XButton1_Pressed = buttons.Contains(XButton1Button);
            XButton2_Pressed = buttons.Contains(XButton2Button);

            int wheelIncrement;
            // The int helper is given the step count, not the raw Wheel, so raw deltas smaller
            // than WheelStep change its input only when they cross a step.
            FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = FrameDifference_Q9dR8nPO1WBOt6sftGp4gs.Update<Witness>(wheelState, out wheelIncrement);
            Wheel_Increment = wheelIncrement;
            return this;
        }

        /// <summary>
        /// Copies the state left by the last Update into out parameters in one call; Mouse_Down_Out
        /// and Mouse_Up_Out come from Down and Up. The per-button double-click flags and drag
        /// values are not included; the per-button getters and GetDragGesture provide them.
        /// </summary>
        public MouseState_C Split(out Vector2 Position_In_World_Out, out Vector2 Position_In_Projection_Out, out object Sender_Out, out Vector2 Normalized_Position_Out, out bool Mouse_Move_Out, out bool Mouse_Down_Out, out bool Mouse_Up_Out, out bool Double_Click_Out, out bool IsLost_Out, out bool Left_Down_Out, out bool Left_Pressed_Out, out bool Left_Up_Out, out bool Right_Down_Out, out bool Right_Pressed_Out, out bool Right_Up_Out, out bool Middle_Down_Out, out bool Middle_Pressed_Out, out bool Middle_Up_Out, out bool XButton1_Down_Out, out bool XButton1_Pressed_Out, out bool XButton1_Up_Out, out bool XButton2_Down_Out, out bool XButton2_Pressed_Out, out bool XButton2_Up_Out, out int Wheel_State_Out, out int Wheel_Increment_Out, out int Wheel_Delta_Out)
        {
            Position_In_World_Out = Position_In_World;
            Position_In_Projection_Out = Position_In_Projection;
            Sender_Out = Sender;
            Normalized_Position_Out = Normalized_Position;
            Mouse_Move_Out = Mouse_Move;
            Mouse_Down_Out = Down;
            Mouse_Up_Out = Up;
            Double_Click_Out = Double_Click;
            IsLost_Out = IsLost;
            Left_Down_Out = Left_Down;
            Left_Pressed_Out = Left_Pressed;
            Left_Up_Out = Left_Up;
            Right_Down_Out = Right_Down;
            Right_Pressed_Out = Right_Pressed;
            Right_Up_Out = Right_Up;
            Middle_Down_Out = Middle_Down;
            Middle_Pressed_Out = Middle_Pressed;
            Middle_Up_Out = Middle_Up;
            XButton1_Down_Out = XButton1_Down;
            XButton1_Pressed_Out = XButton1_Pressed;
            XButton1_Up_Out = XButton1_Up;
            XButton2_Down_Out = XButton2_Down;
            XButton2_Pressed_Out = XButton2_Pressed;
            XButton2_Up_Out = XButton2_Up;
            Wheel_State_Out = Wheel_State;
            Wheel_Increment_Out = Wheel_Increment;
            Wheel_Delta_Out = Wheel_Delta;
            return this;
        }

        public MouseState_C GetWorldPosition(out Vector2 Position_In_World_Out, out Vector2 Position_In_World_Difference_Out)
        {
            // The position reflects any TransformPositionInWorld call made since the last Update,
            // but the difference is the one Update computed from untransformed points.
            Position_In_World_Out = Position_In_World;
            Position_In_World_Difference_Out = Position_In_World_Difference;
            return this;
        }

        public MouseState_C GetMouseEventKind(out bool Mouse_Move_Out, out bool Mouse_Down_Out, out bool Mouse_Up_Out, out bool Double_Click_Out, out bool IsLost_Out)
        {
            // Reads only; like every getter here, it returns this so calls can be chained.
            Mouse_Move_Out = Mouse_Move;
            Mouse_Down_Out = Down;
            Mouse_Up_Out = Up;
            Double_Click_Out = Double_Click;
            IsLost_Out = IsLost;
            return this;
        }

        public MouseState_C GetMouseButtons(out bool Left_Down_Out, out bool Left_Pressed_Out, out bool Left_Up_Out, out bool Right_Down_Out, out bool Right_Pressed_Out, out bool Right_Up_Out, out bool Middle_Down_Out, out bool Middle_Pressed_Out, out bool Middle_Up_Out, out bool XButton1_Down_Out, out bool XButton1_Pressed_Out, out bool XButton1_Up_Out, out bool XButton2_Down_Out, out bool XButton2_Pressed_Out, out bool XButton2_Up_Out)
        {
            // Down and Up are the edges of the last Update, and Pressed is the held state after
            // it.
            Left_Down_Out = Left_Down;
            Left_Pressed_Out = Left_Pressed;
            Left_Up_Out = Left_Up;
            Right_Down_Out = Right_Down;
            Right_Pressed_Out = Right_Pressed;
            Right_Up_Out = Right_Up;
            Middle_Down_Out = Middle_Down;
            Middle_Pressed_Out = Middle_Pressed;
            Middle_Up_Out = Middle_Up;
            XButton1_Down_Out = XButton1_Down;
            XButton1_Pressed_Out = XButton1_Pressed;
            XButton1_Up_Out = XButton1_Up;
            XButton2_Down_Out = XButton2_Down;
            XButton2_Pressed_Out = XButton2_Pressed;
            XButton2_Up_Out = XButton2_Up;
            return this;
        }

        public MouseState_C TransformPositionInWorld(Matrix Transform_In)
        {
            // Maps the point through Transform_In with TransformCoordinate, which treats it as (x,
            // y, 0, 1) and divides by the resulting w. For example, a translation by (2,3) turns
            // (1,1) into (3,4). Only Position_In_World changes; the next Update measures the move
            // distance and world difference from the transformed point.
            Vector2 position = Position_In_World;
            Vector2 transformed;
            Vector2.TransformCoordinate(ref position, ref Transform_In, out transformed);
            Position_In_World = transformed;
            return this;
        }

        public MouseState_C GetRight(out bool Down_Out, out bool Pressed_Out, out bool Up_Out, out bool Double_Clic_Out)
        {
            // Maps the right-button fields to the generic Down, Pressed, Up and Double_Clic
            // outputs; GetLeft, GetMiddle and the XButton getters do the same for their buttons.
            Down_Out = Right_Down;
            Pressed_Out = Right_Pressed;
            Up_Out = Right_Up;
            Double_Clic_Out = Right_Double_Clic;
            return this;
        }

        public MouseState_C GetMouseMove(out bool Mouse_Move_Out)
        {
            // Reports whether the last Update's position notification was a move, without any
            // distance test.
            Mouse_Move_Out = Mouse_Move;
            return this;
        }

        public MouseState_C GetIsLost(out bool IsLost_Out)
        {
            // Exposes the lost flag taken from the last button notification.
            IsLost_Out = IsLost;
            return this;
        }

        public MouseState_C GetLeft(out bool Down_Out, out bool Pressed_Out, out bool Up_Out, out bool Double_Clic_Out)
        {
            Down_Out = Left_Down;
            Pressed_Out = Left_Pressed;
            Up_Out = Left_Up;
            Double_Clic_Out = Left_Double_Clic;
            return this;
        }

        /// <summary>
        /// true if the mouse moved further than the threshold since the last update
        /// </summary>
        public MouseState_C GetMouseMoveWithThreshold(float Threshold_In, out bool Resutt_Out)
        {
            // Strict comparison against the distance stored by Update: with a move of 5, a
            // threshold of 5 yields false and 4.9 yields true. Calls without a position store 0,
            // so any non-negative threshold then gives false.
            Resutt_Out = __slot_HwXM1x2LNk4M0oucl2jgIA > Threshold_In;
            return this;
        }

        /// <summary>
        /// test if a mouse state has a mouse event kind
        /// </summary>
        public MouseState_C CheckGestureKind(global::Elementa.MouseEventKind Mouse_Event_Kind_In, out bool Result_Out)
        {
            // Each kind constant is tested with HasFlag against the requested kind. The result is
            // true when at least one tested kind is reported and its state flag from the last
            // Update is set.
            int kind = (int)Mouse_Event_Kind_In;

            bool wantsDown;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)DownKind, kind, out wantsDown);
            bool wantsUp;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)UpKind, kind, out wantsUp);
            bool wantsPressed;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)PressedKind, kind, out wantsPressed);
            bool wantsMove;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)MoveKind, kind, out wantsMove);
            bool wantsDoubleClick;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)DoubleClickKind, kind, out wantsDoubleClick);
            bool wantsIsLost;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)IsLostKind, kind, out wantsIsLost);

            // Only left, middle and right count here, so an X button held alone does not satisfy
            // the Pressed kind.
            bool anyPressed = Left_Pressed | Middle_Pressed | Right_Pressed;
            // Non-short-circuit & and | evaluate every term, and one matching pair is enough.
            Result_Out = (wantsDown & Down)
                | (wantsUp & Up)
                | (wantsPressed & anyPressed)
                | (wantsMove & Mouse_Move)
                | (wantsDoubleClick & Double_Click)
                | (wantsIsLost & IsLost);
            return this;
        }

        /// <summary>
        /// Check if the mouse event button is the same as the mouse state buttons
        /// </summary>
        public MouseState_C CheckGestureButton(MouseButtons Mouse_Buttons_In, out bool Result_Out)
        {
            // Treats a button as active when it is held, or went down or up in the last Update, so
            // a release call still matches that button.
            int button = (int)Mouse_Buttons_In;

            bool leftActive = Left_Pressed | Left_Up | Left_Down;
            bool rightActive = Right_Pressed | Right_Up | Right_Down;
            bool middleActive = Middle_Pressed | Middle_Up | Middle_Down;
            bool xButton1Active = XButton1_Pressed | XButton1_Up | XButton1_Down;
            bool xButton2Active = XButton2_Pressed | XButton2_Up | XButton2_Down;
            // The no-button case below matches only when none of the five buttons is active in any
            // of the three ways.
            bool anyActive = leftActive | rightActive | middleActive | xButton1Active | xButton2Active;

            bool wantsLeft;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureLeftButton, button, out wantsLeft);
            bool wantsRight;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureRightButton, button, out wantsRight);
            bool wantsNone;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureNoButton, button, out wantsNone);
            bool wantsMiddle;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureMiddleButton, button, out wantsMiddle);
            bool wantsXButton1;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureXButton1, button, out wantsXButton1);
            bool wantsXButton2;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag((int)GestureXButton2, button, out wantsXButton2);

            // One satisfied pair makes the result true; for example, a request containing right
            // while only the left button is held yields false.
            Result_Out = (wantsNone & !anyActive)
                | (wantsLeft & leftActive)
                | (wantsRight & rightActive)
                | (wantsMiddle & middleActive)
                | (wantsXButton1 & xButton1Active)
                | (wantsXButton2 & xButton2Active);
            return this;
        }

        public MouseState_C GetMiddle(out bool Down_Out, out bool Pressed_Out, out bool Up_Out, out bool Double_Clic_Out)
        {
            // Copies the middle-button edge, held and double-click flags from the last Update.
            Down_Out = Middle_Down;
            Pressed_Out = Middle_Pressed;
            Up_Out = Middle_Up;
            Double_Clic_Out = Middle_Double_Clic;
            return this;
        }

        public MouseState_C GetXButton1(out bool Down_Out, out bool Pressed_Out, out bool Up_Out, out bool Double_Clic_Out)
        {
            // Copies the XButton1 edge, held and double-click flags from the last Update.
            Down_Out = XButton1_Down;
            Pressed_Out = XButton1_Pressed;
            Up_Out = XButton1_Up;
            Double_Clic_Out = XButton1_Double_Clic;
            return this;
        }

        public MouseState_C GetXButton2(out bool Down_Out, out bool Pressed_Out, out bool Up_Out, out bool Double_Clic_Out)
        {
            // Copies the XButton2 edge, held and double-click flags from the last Update.
            Down_Out = XButton2_Down;
            Pressed_Out = XButton2_Pressed;
            Up_Out = XButton2_Up;
            Double_Clic_Out = XButton2_Double_Clic;
            return this;
        }

        //mouse wheel data
        public MouseState_C GetWheelData(out int Wheel_State_Out, out int Wheel_Increment_Out, out int Wheel_Delta_Out)
        {
            // Wheel_State counts whole steps, Wheel_Increment is the int helper's result for that
            // count, and Wheel_Delta is the raw value from this call's notification.
            Wheel_State_Out = Wheel_State;
            Wheel_Increment_Out = Wheel_Increment;
            Wheel_Delta_Out = Wheel_Delta;
            return this;
        }

        //drag gesture 
        public MouseState_C GetDragGesture(out bool Dragging_Out, out RectangleF Drag_Rectangle_Out, out Vector2 Last_Drag_Vector_Out, out Vector2 Drag_Vector_Out, out Vector2 Drag_Vector_Diff_Out)
        {
            // Drag_Vector and Drag_Vector_Diff are zero unless Dragging is true, while
            // Drag_Rectangle and Last_Drag_Vector are reported regardless.
            Dragging_Out = Dragging;
            Drag_Rectangle_Out = Drag_Rectangle;
            Last_Drag_Vector_Out = Last_Drag_Vector;
            Drag_Vector_Out = Drag_Vector;
            Drag_Vector_Diff_Out = Drag_Vector_Diff;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static MouseState_C CreateDefault()
        {
            // Uses the current NodeContext made mutable and a fresh identity. Unlike Create, it
            // keeps the helpers from __CreateDefault__, which are created without sub-contexts.
            var state = new MouseState_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity());
            return state.__CreateDefault__();
        }

        /// <summary>
        /// Puts every field in its starting state: an empty held set, zero wheel values, default
        /// vectors and rectangle, all flags false and freshly created helpers. It writes fields
        /// directly, without going through __WITH__.
        /// </summary>
        public MouseState_C __CreateDefault__()
        {
            __slot_HwXM1x2LNk4M0oucl2jgIA = 0f;
            Buttons = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<MouseButtons>();
            Wheel = 0;
            Sender = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
            Normalized_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Position_In_Projection = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Position_In_World = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Left_Pressed = false;
            Middle_Pressed = false;
            Right_Pressed = false;
            Wheel_State = 0;
            Wheel_Delta = 0;
            Down = false;
            Up = false;
            Mouse_Move = false;
            Double_Click = false;
            IsLost = false;
            Left_Down = false;
            Left_Up = false;
            Right_Down = false;
            Right_Up = false;
            Middle_Down = false;
            Middle_Up = false;
            XButton1_Down = false;
            XButton1_Up = false;
            XButton2_Down = false;
            XButton2_Up = false;
            XButton1_Pressed = false;
            XButton2_Pressed = false;
            Left_Double_Clic = false;
            Right_Double_Clic = false;
            Middle_Double_Clic = false;
            XButton1_Double_Clic = false;
            XButton2_Double_Clic = false;
            Drag_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Drag_Vector = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Position_In_World_Difference = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Dragging = false;
            Drag_Vector_Diff = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Wheel_Increment = 0;
            Last_Drag_Vector = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            SPH_Trz03XHGh4YL9HxQmxEMCi = _CoreLibBasics_.Control.SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.CreateDefault();
            FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Vector2>.CreateDefault<Witness>();
            FrameDifference_Q9dR8nPO1WBOt6sftGp4gs = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<int>.CreateDefault<Witness>();
            return this;
        }

        public void Dispose()
        {
            // Only the four helper fields are passed to SafeDispose; the held set and Sender are
            // left as they are.
            CompilationHelper.SafeDispose((object)FlipFlop_Ou6ibOSrJeeOQ63DW2DzhY);
            CompilationHelper.SafeDispose((object)SPH_Trz03XHGh4YL9HxQmxEMCi);
            CompilationHelper.SafeDispose((object)FrameDifference_Vyb4lVeQoLBMCH2IGBFSUA);
            CompilationHelper.SafeDispose((object)FrameDifference_Q9dR8nPO1WBOt6sftGp4gs);
        }

        void IDisposable.Dispose()
        {
            // Calls made through IDisposable first make this instance's context current and then
            // run the public Dispose. Calling Dispose on the class type directly skips
            // MakeCurrent.
            __GetContext__().MakeCurrent();
            Dispose();
        }

        static MouseState_C()
        {
            // Fills the shared constants once per type by parsing enum names. LeftButton,
            // GestureLeftButton and NotificationLeftButton receive the same parsed value but
            // remain independent fields.
            LeftButton = CompilationHelper.DeserializeString<MouseButtons>("Left");
            MiddleButton = CompilationHelper.DeserializeString<MouseButtons>("Middle");
            RightButton = CompilationHelper.DeserializeString<MouseButtons>("Right");
            WheelStep = 120;
            XButton1Button = CompilationHelper.DeserializeString<MouseButtons>("XButton1");
            XButton2Button = CompilationHelper.DeserializeString<MouseButtons>("XButton2");
            GestureLeftButton = CompilationHelper.DeserializeString<MouseButtons>("Left");
            GestureRightButton = CompilationHelper.DeserializeString<MouseButtons>("Right");
            GestureMiddleButton = CompilationHelper.DeserializeString<MouseButtons>("Middle");
            GestureXButton1 = CompilationHelper.DeserializeString<MouseButtons>("XButton1");
            GestureXButton2 = CompilationHelper.DeserializeString<MouseButtons>("XButton2");
            DownKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("Down");
            UpKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("Up");
            PressedKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("Pressed");
            MoveKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("Move");
            GestureNoButton = CompilationHelper.DeserializeString<MouseButtons>("None");
            DoubleClickKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("DoubleClick");
            IsLostKind = CompilationHelper.DeserializeString<global::Elementa.MouseEventKind>("IsLost");
            NotificationLeftButton = CompilationHelper.DeserializeString<MouseButtons>("Left");
            NotificationRightButton = CompilationHelper.DeserializeString<MouseButtons>("Right");
            NotificationMiddleButton = CompilationHelper.DeserializeString<MouseButtons>("Middle");
            NotificationXButton1 = CompilationHelper.DeserializeString<MouseButtons>("XButton1");
            NotificationXButton2 = CompilationHelper.DeserializeString<MouseButtons>("XButton2");
        }

        /// <summary>
        /// Supplies default values and subtraction for Vector2 and int to the FrameDifference
        /// helpers, which receive it as a type argument in Create, CreateDefault and Update.
        /// </summary>
        private struct Witness :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Vector2>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Vector2>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>
        {
            public void CreateDefault(out Vector2 Output_Out)
            {
                Output_Out = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            }

            public void CreateDefault(out int Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out Output_Out);
            }

            public void OperatorMinus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
            {
                // Subtracts Input_2_In from Input_In component by component; for example, (4,5)
                // minus (1,1) is (3,4).
                Vector2.Subtract(ref Input_In, ref Input_2_In, out Output_Out);
            }

            public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
            {
                // Plain int subtraction; for example, a Wheel_State of 3 minus 1 gives 2.
                Output_Out = Input_In - Input_2_In;
            }
        }
    }
}
