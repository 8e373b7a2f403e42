/*
 * Keeps the pan and zoom state of a panel view and the limits it is held to. The state is a
 * content rectangle, a panel rectangle, a position, a uniform zoom and a rotation, plus flags that
 * choose how the limits are derived. The bounds setters, SetToDefault and Update's recompute
 * branch run ManageZoom and then ManagePosition, which rewrite the stored zoom, position and the
 * derived limits Final_Zoom_Min, Final_Pos_Min and Final_Pos_Max. SetZoom, OffsetZoom,
 * SetPosition, OffsetPosition and ZoomCenter then read those limits, so their clamping depends on
 * whichever recompute ran last. Update recomputes only when its settings tuple differs from the
 * one held by a cache-region manager; otherwise it carries the previous limits forward. __WITH__
 * either copies or mutates the instance, depending on whether the node context is immutable.
 */
#pragma warning disable 109 // standard symbols must not be declared new

using System;
using System.Collections.Generic;
using System.Linq;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;


namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
    using Stride.Core.Mathematics;
    using System.Runtime.CompilerServices;
    using _CoreLibBasics_.Control;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using VL.Lib.Primitive.CacheRegion;


    /// <summary>
    /// Holds every stored field plus six stateful helper nodes, which Update drives and Dispose
    /// releases. The Element attributes tie each member to a tracing id and a persistent id within
    /// one document id.
    /// </summary>
    [Serializable]
    [Element(TracingId = 330402u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "F92tipjgA6tLTrMNG5ZSGB")]
    public class ControlProperties_C : VLObject, IDisposable
    {

    /// <summary>
    /// Makes a mutable copy of the given context, so __WITH__ on this instance assigns in place. It
    /// then pairs that context with a fresh identity and lets __Create__ fill the fields from the
    /// initial zoom.
    /// </summary>
    [CreateNew()]public static ControlProperties_C Create( NodeContext Node_Context, [SerializedDefaultValue("1", false)] float Initial_Zoom_In ){Node_Context = Node_Context.WithIsImmutable(false);var @__instance__ = new ControlProperties_C(Node_Context, VLObject.NewIdentity() );return @__instance__.__Create__(Node_Context,Initial_Zoom_In);}

    /// <summary>
    /// Runs in four stages: reset every field, copy the static slot settings, build the two
    /// rectangles, then replace the placeholder helpers with ones created under sub-contexts. A
    /// later stage overwrites an earlier one, so reordering the stages changes the initial state.
    /// </summary>
    public ControlProperties_C __Create__(NodeContext Node_Context, [SerializedDefaultValue("1", false)] float Initial_Zoom_In){
        // Throws InsufficientExecutionStackException when little stack remains, so a deep chain of
        // nested creations stops with a catchable error instead of overflowing the stack.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

        // This block repeats __CreateDefault__ field by field, so nothing passed to the
        // constructor survives. Fields without a real initial value keep these resets.
        __slot_KONa1W35cjwNTEZNRrEIef = false;

        Content_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

        Panel_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

        Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Zoom = 0.0F;

        Rotation = 0.0F;

        Final_Pos_Min = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Final_Pos_Max = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Zoom_Min = 0.0F;

        Final_Zoom_Min = 0.0F;

        Final_Zoom_Max = 0.0F;

        Zoom_Constrained_InboundsDOutbounds = false;

        Constrain_Zoom_to_Bounds = false;

        Guarantee_Zoom_at_One = false;

        Align_To_Origin_on_Constrained_Zoom = false;

        Default_Pos = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Default_Zoom = 0.0F;

        Constrain_Position = false;

        Fit_To_Panel_Bounds = false;

        __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();

        // Placeholder helper nodes; the Create calls near the end of this method replace each one.
        SetOnChange_BW45PeCOS9DQAvxU7xE5nX = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float>.CreateDefault<__WITNESS__>();

        SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2>.CreateDefault<__WITNESS__>();

        // The cache manager is keyed on the ten Update settings and has an empty ValueTuple as its
        // output, so it serves only to detect whether the settings changed.
        __cache_F6k47KaeJUXMRPZQGL3fAV = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple, __WITNESS__>();

        TogEdge_GklE4SlW2dLL6y4gzlnBqr = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();

        MonoFlop_CSFcm5HMUviOQB1LMaTcQa = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();

        OnOpen_HXlmGr4NL1ONfym5HgjaYf = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();

        // Reads the static slots: zoom range 0.1 to 10; guarantee zoom at one, constrain position
        // and align to origin on; the other flags off; default position (0,0); content size 1000
        // by 1000. The slots are public and static, so changing one affects every later Create.
        float zoomMin = __slot_Q7MjovUxBgwOkq8nfb9woN;
        float zoomMax = __slot_CV93w83En3INhsdgzrFJsy;
        bool zoomConstrainedInboundsOutbounds = __slot_JiqSOpv0EnONQh3ke8kGeO;
        bool guaranteeZoomAtOne = __slot_AxtJMQQqPgaQCRNt8NGpng;
        bool constrainZoomToBounds = __slot_ECiL46dgF6cP2bP1gdWn4B;
        Vector2 defaultPos = __slot_Tg8qYJ3asprLV1EoKiFAOW;
        bool constrainPosition = __slot_MJermaYLblAQBS1PKCzcHC;
        bool alignToOrigin = __slot_Kvuvl195XDEQR1LMImL5Za;
        bool fitToPanelBounds = __slot_HSaItezaNVWNmdMvi28cHh;
        Vector2 contentSize = __slot_Fy5S6iTIW43LWWbKEvSDJw;

        // The initial zoom becomes both the default and the current zoom without passing through
        // ManageZoom or ClampZoom. It stays unclamped until a bounds setter, SetZoom, SetToDefault
        // or Update's recompute branch rewrites it.
        Default_Zoom = Initial_Zoom_In;
        Zoom = Initial_Zoom_In;
        Zoom_Min = zoomMin;
        Final_Zoom_Max = zoomMax;
        Zoom_Constrained_InboundsDOutbounds = zoomConstrainedInboundsOutbounds;
        Guarantee_Zoom_at_One = guaranteeZoomAtOne;
        Constrain_Zoom_to_Bounds = constrainZoomToBounds;
        Default_Pos = defaultPos;
        Constrain_Position = constrainPosition;
        Align_To_Origin_on_Constrained_Zoom = alignToOrigin;
        Fit_To_Panel_Bounds = fitToPanelBounds;
        // Final_Zoom_Min starts equal to Zoom_Min. Final_Pos_Min and Final_Pos_Max keep their
        // reset values, so SetPosition and OffsetPosition clamp against those until a recompute
        // writes real limits.
        Final_Zoom_Min = zoomMin;


        // The panel starts as a rectangle of size __Size36 (1 by 1) at the default position with
        // the default anchor, joined into a RectangleF.
        Vector2 panelPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
        Vector2 panelSize = __Size36;
        VL.Lib.Mathematics.RectangleNodes.Join(ref panelPosition, ref panelSize, _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault(), out RectangleF panelBounds);

        Panel_Bounds = panelBounds;


        // The content rectangle is built the same way from the content-size slot, giving 1000 by
        // 1000 at the default position unless the slot was changed.
        Vector2 contentPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
        VL.Lib.Mathematics.RectangleNodes.Join(ref contentPosition, ref contentSize, _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault(), out RectangleF contentBounds);

        Content_Bounds = contentBounds;



        // Each helper is created under a sub-context keyed by the document id and its own
        // persistent id. The tracing id passed here equals the one on the matching field's Element
        // attribute.
        SetOnChange_BW45PeCOS9DQAvxU7xE5nX = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float>.Create<__WITNESS__>(
        
        Node_Context.CreateSubContext(@"U6qXfSVLd5UPwwMu7YvkHx", @"BW45PeCOS9DQAvxU7xE5nX", 331754u, typeof(__WITNESS__))

        );
        // This Vector2 variant handles the position in Update: it receives the negated default
        // position and the position from before the call.
        SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2>.Create<__WITNESS__>(
        
        Node_Context.CreateSubContext(@"U6qXfSVLd5UPwwMu7YvkHx", @"Rz7uKTwxpIZLJwtDLIzV7S", 331805u, typeof(__WITNESS__))

        );
        // The edge detector is fed Fit_To_Panel_Bounds in Update; only its FALSE output is used,
        // and that selects the zoom source.
        TogEdge_GklE4SlW2dLL6y4gzlnBqr = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(
        
        Node_Context.CreateSubContext(@"U6qXfSVLd5UPwwMu7YvkHx", @"GklE4SlW2dLL6y4gzlnBqr", 334771u, typeof(__WITNESS__))

        );
        // The MonoFlop gets a default clock; Update drives it with a duration of 1.0 and takes its
        // Done output as the force input of the zoom on-change helper.
        MonoFlop_CSFcm5HMUviOQB1LMaTcQa = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(
        Node_Context.CreateSubContext(@"U6qXfSVLd5UPwwMu7YvkHx", @"CSFcm5HMUviOQB1LMaTcQa", 336542u, typeof(__WITNESS__))

        , _CoreLibBasics_.Animation.IClock.Advanced._Operations_.CreateDefault()
        );


        // Update feeds this node's opened output into the MonoFlop trigger.
        OnOpen_HXlmGr4NL1ONfym5HgjaYf = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(
        
        Node_Context.CreateSubContext(@"U6qXfSVLd5UPwwMu7YvkHx", @"HXlmGr4NL1ONfym5HgjaYf", 336574u, typeof(__WITNESS__))

        );

        return this;

    }

    /// <summary>
    /// Stores the requested position clamped between Final_Pos_Min and Final_Pos_Max, but only
    /// while Constrain_Position is set; otherwise the input is stored unchanged. For example, with
    /// limits (-500,-500) to (0,0) and input (100,-200), the stored position is (0,-200). Zoom and
    /// limits are left alone.
    /// </summary>
    public ControlProperties_C SetPosition( Vector2 Position_In ){
        Vector2 posMin = Final_Pos_Min;
        Vector2 posMax = Final_Pos_Max;
        bool constrainPosition = Constrain_Position;
        Vector2 result = Position_In;
        if (constrainPosition){_CoreLibBasics_._2D.Vector2._Operations_.Clamp(Position_In, posMin, posMax, out result );}
        Position = result;

        return this;
    }

    /// <summary>
    /// Stores the new panel rectangle, then re-derives zoom and position from it. Zoom_Min, not
    /// Final_Zoom_Min, goes into ManageZoom, so the derived minimum is always rebuilt from the
    /// configured one.
    /// </summary>
    public ControlProperties_C SetPanelBounds( RectangleF Panel_Bounds_In ){
        float zoom = Zoom;
        RectangleF contentBounds = Content_Bounds;
        bool zoomConstrainedInboundsOutbounds = Zoom_Constrained_InboundsDOutbounds;
        bool constrainZoomToBounds = Constrain_Zoom_to_Bounds;
        float zoomMax = Final_Zoom_Max;
        float zoomMin = Zoom_Min;
        bool guaranteeZoomAtOne = Guarantee_Zoom_at_One;
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        Vector2 position = Position;
        bool constrainPosition = Constrain_Position;
        bool alignToOrigin = Align_To_Origin_on_Constrained_Zoom;
        // The field is written first, but both calls take Panel_Bounds_In directly, so moving this
        // line would not change their results.
        Panel_Bounds = Panel_Bounds_In;
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManageZoom(zoom, contentBounds, Panel_Bounds_In, zoomConstrainedInboundsOutbounds, constrainZoomToBounds, zoomMax, zoomMin, guaranteeZoomAtOne, fitToPanelBounds, out float Zoom_Out, out float Final_Zoom_Min_Out );
        Zoom = Zoom_Out;
        // ManagePosition receives Zoom_Out, not the stored zoom captured above. This way the
        // position limits match the zoom that ends up stored; passing the old zoom would clamp
        // against limits for a scale that is no longer current.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManagePosition(position, Zoom_Out, constrainPosition, Panel_Bounds_In, contentBounds, alignToOrigin, out Vector2 Position_Out, out Vector2 Final_Pos_Min_Out, out Vector2 Final_Pos_Max_Out );
        Position = Position_Out;
        Final_Pos_Min = Final_Pos_Min_Out;
        Final_Pos_Max = Final_Pos_Max_Out;

        // Final_Zoom_Min is written last; ManagePosition does not take it, so its place among
        // these writes has no effect on the result.
        Final_Zoom_Min = Final_Zoom_Min_Out;

        return this;
    }

    /// <summary>
    /// Called with the current settings. It stores them all and records Default_Pos negated, then
    /// asks the cache manager whether the ten settings differ from last time. The rectangles are
    /// not in that tuple, so a bounds change alone takes the else branch. On a change it recomputes
    /// zoom and limits; otherwise it keeps the old limits and takes position and zoom from the
    /// on-change helpers.
    /// </summary>
    public ControlProperties_C Update( [SerializedDefaultValue("1", false)] float Default_Zoom_In, [SerializedDefaultValue("0.1", false)] float Zoom_Min_In, [SerializedDefaultValue("10", false)] float Zoom_Max_In, [SerializedDefaultValue("True", false)] bool Constrain_Zoom_to_Bounds_In, [SerializedDefaultValue("False", false)] bool Zoom_Constrained_InboundsDOutbounds_In, [SerializedDefaultValue("True", false)] bool Guarantee_Zoom_at_One_In, bool Fit_To_Panel_Bounds_In, Vector2 Default_Pos_In, [SerializedDefaultValue("True", false)] bool Constrain_Position_In, [SerializedDefaultValue("True", false)] bool Align_To_Origin_on_Constrained_Zoom_In ){
        // Snapshots are taken before any field is written, so the else branch can restore the
        // limits. The helpers also see the position and zoom from before this call.
        float previousFinalZoomMin = Final_Zoom_Min;
        Vector2 previousFinalPosMin = Final_Pos_Min;
        Vector2 previousFinalPosMax = Final_Pos_Max;
        Vector2 previousPosition = Position;
        float previousZoom = Zoom;
        RectangleF contentBounds = Content_Bounds;
        // Update never writes either rectangle, so these copies equal the fields; the bounds
        // setters are what change them.
        RectangleF panelBounds = Panel_Bounds;
        // The recompute branch uses the new maximum, matching the cache inputs, which use
        // Zoom_Max_In.
        float zoomMax = Zoom_Max_In;

        // Settings are stored whether or not they changed. Zoom_Min and Final_Zoom_Max are
        // therefore updated even when the else branch later restores Final_Zoom_Min from the
        // snapshot.
        Default_Zoom = Default_Zoom_In;
        Zoom_Min = Zoom_Min_In;
        Final_Zoom_Max = Zoom_Max_In;
        Constrain_Zoom_to_Bounds = Constrain_Zoom_to_Bounds_In;
        Zoom_Constrained_InboundsDOutbounds = Zoom_Constrained_InboundsDOutbounds_In;
        Guarantee_Zoom_at_One = Guarantee_Zoom_at_One_In;
        Fit_To_Panel_Bounds = Fit_To_Panel_Bounds_In;

        // The default position is stored negated: an input of (100,50) is stored as (-100,-50).
        // SetToDefault hands this stored value to ManagePosition as the position, and the position
        // on-change helper below receives it as well.
        Vector2.Negate(ref Default_Pos_In, out Vector2 negatedDefaultPos);

        Default_Pos = negatedDefaultPos;
        

        Constrain_Position = Constrain_Position_In;
        Align_To_Origin_on_Constrained_Zoom = Align_To_Origin_on_Constrained_Zoom_In;

        // Both values are fixed, so inputsChanged comes only from the manager's InputsChanged, and
        // the cached outputs are passed on without being disposed.
        int forceUpdate = 0;
        bool disposeCachedOutputs = false;
        Manager<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple> cache = __cache_F6k47KaeJUXMRPZQGL3fAV;
        // The cache key holds the ten settings as passed in, with the default position already
        // negated. The last three sit in a nested tuple because ValueTuple holds seven plain items
        // before its rest slot.
        ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>> cacheInputs = new ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>(Default_Zoom_In, Zoom_Min_In, Constrain_Zoom_to_Bounds_In, Zoom_Constrained_InboundsDOutbounds_In, Guarantee_Zoom_at_One_In, Constrain_Position_In, Align_To_Origin_on_Constrained_Zoom_In, new ValueTuple<float, Vector2, bool>(Zoom_Max_In, negatedDefaultPos, Fit_To_Panel_Bounds_In));
        
        // The outputs are an empty ValueTuple; nothing is cached except the knowledge that the
        // inputs changed.
        ValueTuple cacheOutputs = cache.Outputs;
        bool inputsChanged = forceUpdate != 0 || cache.InputsChanged(cacheInputs);
        if(inputsChanged)
        {
            if (disposeCachedOutputs)
            {
                cache.DisposeOutputs();
            }
            // Keeps the manager's existing state object when it has one and creates a fresh object
            // otherwise, then stores the new inputs with empty outputs.
            var state = cache.State ?? new object();
            cacheOutputs = ValueTuple.Create();
            // Update may return a different manager; it is assigned to the field below so the next
            // call compares against these inputs.
            cache = cache.Update(cacheInputs, base.__GetContext__().IsImmutable, disposeCachedOutputs, state, cacheOutputs);
        }else
        {
          // With unchanged inputs the manager is still updated with the key and the context's
          // immutability flag, but the returned value is not kept.
          cache.Update(cacheInputs, base.__GetContext__().IsImmutable, disposeCachedOutputs);
        }
        __cache_F6k47KaeJUXMRPZQGL3fAV = cache;
        // Records whether this call saw changed settings; creation resets it to false.
        __slot_KONa1W35cjwNTEZNRrEIef = inputsChanged;


        // The force input of the position helper is always false here, unlike the zoom helper,
        // which is forced by the MonoFlop's Done output.
        bool forcePosition = false;

        // Receives the negated default position and the position from before this call. Its output
        // position is used by both branches below: it seeds ManagePosition when the settings
        // changed and is stored directly otherwise.
        var positionOnChange = SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S.Update(negatedDefaultPos, previousPosition, forcePosition, out Vector2 position);

        SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = positionOnChange;

        // The edge detector sees Fit_To_Panel_Bounds each call; its TRUE output is not read.
        var fitToggleEdge = TogEdge_GklE4SlW2dLL6y4gzlnBqr.Update(Fit_To_Panel_Bounds_In, out bool TRUE_Out, out bool FALSE_Out);

        TogEdge_GklE4SlW2dLL6y4gzlnBqr = fitToggleEdge;
        // FALSE_Out converts to 0 or 1 and indexes the two-item spread built below. Index 0 picks
        // the zoom from the on-change helper; index 1 picks Default_Zoom_In. So when FALSE_Out is
        // true, the default zoom wins for that call.
        int switchIndex = System.Convert.ToInt32( FALSE_Out  );

        // Simulate is fixed to false, so only the node's own opened output drives the MonoFlop.
        bool simulateOpen = false;

        var onOpen = OnOpen_HXlmGr4NL1ONfym5HgjaYf.Update(simulateOpen, out bool opened);

        OnOpen_HXlmGr4NL1ONfym5HgjaYf = onOpen;

        // The MonoFlop runs for 1.0 in its clock's units, can be retriggered, and is never reset
        // from here.
        float monoFlopTime = 1.0F;

        bool retriggerable = true;

        bool monoFlopReset = false;

        // Only Done_Out is used; Running_Out is not read.
        var monoFlop = MonoFlop_CSFcm5HMUviOQB1LMaTcQa.Update(opened, monoFlopTime, retriggerable, monoFlopReset, out bool Done_Out, out bool Running_Out);

        MonoFlop_CSFcm5HMUviOQB1LMaTcQa = monoFlop;


        // Receives Default_Zoom_In, the zoom from before this call, and Done_Out as the force
        // flag. Its output zoom is item 0 of the switch.
        var zoomOnChange = SetOnChange_BW45PeCOS9DQAvxU7xE5nX.Update(Default_Zoom_In, previousZoom, Done_Out, out float zoom);

        SetOnChange_BW45PeCOS9DQAvxU7xE5nX = zoomOnChange;
        // The builder starts from the previous spread with room for two items. Storing the
        // committed spread in the field lets the next call start from it.
        var builder = CollectionBuilders.GetBuilder<float>(__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB, 2);

        builder.Add( zoom );

        builder.Add( Default_Zoom_In );


        Spread<float> switchInputs = builder.Commit() ;

        __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = switchInputs;

        // Selects switchedZoom by switchIndex: 0 gives the helper's zoom, 1 gives Default_Zoom_In.
        _CoreLibBasics_.Control._Operations_.Switch<float, __WITNESS__>(switchIndex, switchInputs, out float switchedZoom );
        // On changed settings this follows the same path as SetPanelBounds, but with the switched
        // zoom and the new settings taken straight from the parameters. ManagePosition again uses
        // Zoom_Out so the position limits fit the stored zoom.
        if (inputsChanged)
        {
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManageZoom(switchedZoom, contentBounds, panelBounds, Zoom_Constrained_InboundsDOutbounds_In, Constrain_Zoom_to_Bounds_In, zoomMax, Zoom_Min_In, Guarantee_Zoom_at_One_In, Fit_To_Panel_Bounds_In, out float Zoom_Out, out float Final_Zoom_Min_Out );
            _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManagePosition(position, Zoom_Out, Constrain_Position_In, panelBounds, contentBounds, Align_To_Origin_on_Constrained_Zoom_In, out Vector2 Position_Out, out Vector2 Final_Pos_Min_Out, out Vector2 Final_Pos_Max_Out );
            Final_Zoom_Min = Final_Zoom_Min_Out;
            Final_Pos_Min = Final_Pos_Min_Out;
            Final_Pos_Max = Final_Pos_Max_Out;
            Position = Position_Out;
            Zoom = Zoom_Out;
        }
        else
        {
            // With unchanged settings the limits are restored from the snapshots. Position and
            // zoom take the helper and switch outputs without being clamped against those limits.
            Final_Zoom_Min = previousFinalZoomMin;
            Final_Pos_Min = previousFinalPosMin;
            Final_Pos_Max = previousFinalPosMax;
            Position = position;
            Zoom = switchedZoom;
        }

        return this;
    }

    /// <summary>
    /// Zooms around Center_In by a factor relative to the current zoom. The target zoom is (1 +
    /// offset) times zoom, clamped to the derived range. The current transform is then scaled about
    /// the center point and decomposed back into zoom and position. Zoom and position are clamped
    /// again and Final_Pos_Min and Final_Pos_Max recomputed; Final_Zoom_Min is left unchanged.
    /// </summary>
    public ControlProperties_C ZoomCenter(float Zoom_Offset_In, Vector2 Center_In){
        float zoom = Zoom;
        float zoomMin = Final_Zoom_Min;
        float zoomMax = Final_Zoom_Max;
        float rotation = Rotation;
        Vector2 position = Position;
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        bool constrainPosition = Constrain_Position;
        RectangleF panelBounds = Panel_Bounds;
        RectangleF contentBounds = Content_Bounds;
        bool alignToOrigin = Align_To_Origin_on_Constrained_Zoom;
        // For example, zoom 2 with an offset of 0.5 targets 3, which is inside 0.1 to 10 and stays
        // 3. An offset of 5 targets 12, which clamps to 10.
        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>((Zoom_Offset_In + 1.0F) * zoom, zoomMin, zoomMax, out float clampedZoom);

        // Ratio of the clamped target to the current zoom: 3 / 2 = 1.5 in the example above. Both
        // axes get it, so the scaling stays uniform.
        var scaleFactor = clampedZoom  /  zoom ;
        var centerScale = new Vector2( scaleFactor ,  scaleFactor);
        var currentScale = new Vector2(zoom, zoom);

        
         // Rebuilds the current view matrix from zoom, rotation and position, the same
         // construction GetTransform uses.
         _CoreLibBasics_._2D.Transform._Operations_.TransformSRT(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(),  currentScale,  rotation,  position, out Matrix transform);




        // Scaling about Center_In keeps that point where it is while everything else moves toward
        // or away from it; this is what shifts the position.
        _CoreLibBasics_._2D.Transform._Operations_.Scale_Center(transform, centerScale, Center_In, out Matrix scaledTransform);

        // Only the scale and position are used; Rotation_Out is discarded, so the Rotation field
        // is not changed.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.DecomposeTransform(scaledTransform, out float Scale_Out, out float Rotation_Out, out Vector2 Position_Out);

        // The decomposed scale passes through ClampZoom with the fit flag and the derived range
        // before being stored.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ClampZoom(Scale_Out, fitToPanelBounds, zoomMin, zoomMax, out float newZoom);

        // The position limits are recomputed for the new zoom, and the decomposed position is
        // constrained through ManagePosition.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManagePosition(Position_Out, newZoom, constrainPosition, panelBounds, contentBounds, alignToOrigin, out Vector2 newPosition, out Vector2 newPosMin, out Vector2 newPosMax );
        Position = newPosition;
        Final_Pos_Min = newPosMin;
        Final_Pos_Max = newPosMax;
        Zoom = newZoom;

        return this;
    }

    /// <summary>
    /// Reads the stored position without changing state.
    /// </summary>
    public ControlProperties_C GetPosition(out Vector2 Position_Out ){
        Vector2 position = Position;
        Position_Out = position;

        return this;
    }

    /// <summary>
    /// Mirrors SetPanelBounds with the content rectangle as the changed input. Zoom is re-derived
    /// from the current zoom, the new content and the stored panel, then the position and its
    /// limits are re-derived from the new zoom.
    /// </summary>
    public ControlProperties_C SetContentBounds( RectangleF Content_Bounds_In ){
        float zoom = Zoom;
        RectangleF panelBounds = Panel_Bounds;
        bool zoomConstrainedInboundsOutbounds = Zoom_Constrained_InboundsDOutbounds;
        bool constrainZoomToBounds = Constrain_Zoom_to_Bounds;
        float zoomMax = Final_Zoom_Max;
        float zoomMin = Zoom_Min;
        bool guaranteeZoomAtOne = Guarantee_Zoom_at_One;
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        Vector2 position = Position;
        bool constrainPosition = Constrain_Position;
        bool alignToOrigin = Align_To_Origin_on_Constrained_Zoom;
        Content_Bounds = Content_Bounds_In;
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManageZoom(zoom, Content_Bounds_In, panelBounds, zoomConstrainedInboundsOutbounds, constrainZoomToBounds, zoomMax, zoomMin, guaranteeZoomAtOne, fitToPanelBounds, out float Zoom_Out, out float Final_Zoom_Min_Out );
        Zoom = Zoom_Out;
        // Again the freshly derived Zoom_Out, not the stored zoom, drives the position limits.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManagePosition(position, Zoom_Out, constrainPosition, panelBounds, Content_Bounds_In, alignToOrigin, out Vector2 Position_Out, out Vector2 Final_Pos_Min_Out, out Vector2 Final_Pos_Max_Out );
        Position = Position_Out;
        Final_Pos_Min = Final_Pos_Min_Out;
        Final_Pos_Max = Final_Pos_Max_Out;

        Final_Zoom_Min = Final_Zoom_Min_Out;

        return this;
    }

    /// <summary>
    /// Returns both rectangles as stored, with no recompute.
    /// </summary>
    public ControlProperties_C GetContextBounds(out RectangleF Content_Bounds_Out, out RectangleF Panel_Bounds_Out ){
        RectangleF contentBounds = Content_Bounds;
        RectangleF panelBounds = Panel_Bounds;
        Content_Bounds_Out = contentBounds;
        Panel_Bounds_Out = panelBounds;

        return this;
    }

    public ControlProperties_C GetZoom(out float Zoom_Out ){
        float zoom = Zoom;
        Zoom_Out = zoom;

        return this;
    }

    /// <summary>
    /// Stores Zoom_In after ClampZoom against Final_Zoom_Min and Final_Zoom_Max with the fit flag.
    /// Position and its limits are not recomputed, so a later position call still clamps to limits
    /// derived for the old zoom.
    /// </summary>
    public ControlProperties_C SetZoom( [SerializedDefaultValue("1", false)] float Zoom_In ){
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        float zoomMin = Final_Zoom_Min;
        float zoomMax = Final_Zoom_Max;
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ClampZoom(Zoom_In, fitToPanelBounds, zoomMin, zoomMax, out float clampedZoom );
        Zoom = clampedZoom;

        return this;
    }

    /// <summary>
    /// Adds the offset to the zoom rather than multiplying: zoom 2 with offset 0.5 becomes 2.5,
    /// whereas ZoomCenter with the same offset gives 3. The result is clamped the same way as in
    /// SetZoom.
    /// </summary>
    public ControlProperties_C OffsetZoom( float Offset_In ){
        float zoom = Zoom;
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        float zoomMin = Final_Zoom_Min;
        float zoomMax = Final_Zoom_Max;
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ClampZoom(zoom + Offset_In, fitToPanelBounds, zoomMin, zoomMax, out float clampedZoom );
        Zoom = clampedZoom;

        return this;
    }

    /// <summary>
    /// Adds the offset to the stored position and clamps the sum only while Constrain_Position is
    /// set. For example, (10,0) plus (5,5) gives (15,5); with a maximum of (12,20) the stored
    /// position is (12,5).
    /// </summary>
    public ControlProperties_C OffsetPosition( Vector2 Offset_In ){
        Vector2 position = Position;
        Vector2 posMin = Final_Pos_Min;
        Vector2 posMax = Final_Pos_Max;
        bool constrainPosition = Constrain_Position;
        Vector2.Add(ref position, ref Offset_In, out Vector2 offsetPosition );
        Vector2 result = offsetPosition;
        if (constrainPosition){_CoreLibBasics_._2D.Vector2._Operations_.Clamp(offsetPosition, posMin, posMax, out result );}
        Position = result;

        return this;
    }

    /// <summary>
    /// Builds the view matrix from a uniform scale of zoom, the rotation and the position as
    /// translation. ZoomCenter builds its starting matrix the same way, so the two agree.
    /// </summary>
    public ControlProperties_C GetTransform(out Matrix Output_Out ){
        float zoom = Zoom;
        float rotation = Rotation;
        Vector2 position = Position;
        var scale = new Vector2(zoom, zoom);

        
         _CoreLibBasics_._2D.Transform._Operations_.TransformSRT( _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(),  scale,  rotation,  position, out Matrix transform);
        Output_Out = transform;

        return this;
    }

    /// <summary>
    /// Re-derives zoom from Default_Zoom and position from Default_Pos, using the stored bounds and
    /// flags. After Update, Default_Pos holds the negated input; after Create it holds the slot
    /// value as given.
    /// </summary>
    public ControlProperties_C SetToDefault(){
        float defaultZoom = Default_Zoom;
        RectangleF contentBounds = Content_Bounds;
        RectangleF panelBounds = Panel_Bounds;
        bool zoomConstrainedInboundsOutbounds = Zoom_Constrained_InboundsDOutbounds;
        bool constrainZoomToBounds = Constrain_Zoom_to_Bounds;
        float zoomMax = Final_Zoom_Max;
        float zoomMin = Zoom_Min;
        bool guaranteeZoomAtOne = Guarantee_Zoom_at_One;
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        Vector2 defaultPos = Default_Pos;
        bool constrainPosition = Constrain_Position;
        bool alignToOrigin = Align_To_Origin_on_Constrained_Zoom;
        // Zoom_Min goes in as the lower limit, so the derived minimum is rebuilt instead of
        // reusing the previous Final_Zoom_Min.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManageZoom(defaultZoom, contentBounds, panelBounds, zoomConstrainedInboundsOutbounds, constrainZoomToBounds, zoomMax, zoomMin, guaranteeZoomAtOne, fitToPanelBounds, out float Zoom_Out, out float Final_Zoom_Min_Out );
        Zoom = Zoom_Out;
        Final_Zoom_Min = Final_Zoom_Min_Out;
        // The position is derived with the new Zoom_Out, so its limits match the stored zoom.
        _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.ControlProperties.Obsolete._Operations_.ManagePosition(defaultPos, Zoom_Out, constrainPosition, panelBounds, contentBounds, alignToOrigin, out Vector2 Position_Out, out Vector2 Final_Pos_Min_Out, out Vector2 Final_Pos_Max_Out );
        Position = Position_Out;
        Final_Pos_Min = Final_Pos_Min_Out;
        Final_Pos_Max = Final_Pos_Max_Out;

        return this;
    }

    /// <summary>
    /// Reads the derived minimum zoom, the position and the position limits together, without
    /// changing state.
    /// </summary>
    public ControlProperties_C Split(out float Final_Zoom_Min_Out, out Vector2 Position_Out, out Vector2 Final_Pos_Min_Out, out Vector2 Final_Pos_Max_Out ){
        float finalZoomMin = Final_Zoom_Min;
        Vector2 position = Position;
        Vector2 finalPosMin = Final_Pos_Min;
        Vector2 finalPosMax = Final_Pos_Max;
        Final_Zoom_Min_Out = finalZoomMin;
        Position_Out = position;
        Final_Pos_Min_Out = finalPosMin;
        Final_Pos_Max_Out = finalPosMax;

        return this;
    }

    public ControlProperties_C GetFitToPanelBounds(out bool Fit_To_Panel_Bounds_Out ){
        bool fitToPanelBounds = Fit_To_Panel_Bounds;
        Fit_To_Panel_Bounds_Out = fitToPanelBounds;

        return this;
    }

    /// <summary>
    /// Zoom_Min_Out carries Final_Zoom_Min, the derived minimum, not the configured Zoom_Min. This
    /// is the range that SetZoom, OffsetZoom and ZoomCenter clamp against.
    /// </summary>
    public ControlProperties_C GetZoomBounds(out float Zoom_Min_Out, out float Final_Zoom_Max_Out ){
        float zoomMin = Final_Zoom_Min;
        float zoomMax = Final_Zoom_Max;
        Zoom_Min_Out = zoomMin;
        Final_Zoom_Max_Out = zoomMax;

        return this;
    }

    /// <summary>
    /// Uses NodeContext.Current made mutable and a fresh identity, then resets fields only. It
    /// skips the slot settings, the rectangles and the sub-context helpers that Create sets up, so
    /// zoom and its range stay 0 until a setter or Update writes them.
    /// </summary>
    [CreateDefault()]public static ControlProperties_C CreateDefault(){var @__instance__ = new ControlProperties_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity() );return @__instance__.__CreateDefault__();}public ControlProperties_C __CreateDefault__(){

        // Same reset sequence as the start of __Create__; the helpers stay in their CreateDefault
        // form.
        __slot_KONa1W35cjwNTEZNRrEIef = false;

        Content_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

        Panel_Bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

        Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Zoom = 0.0F;

        Rotation = 0.0F;

        Final_Pos_Min = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Final_Pos_Max = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Zoom_Min = 0.0F;

        Final_Zoom_Min = 0.0F;

        Final_Zoom_Max = 0.0F;

        Zoom_Constrained_InboundsDOutbounds = false;

        Constrain_Zoom_to_Bounds = false;

        Guarantee_Zoom_at_One = false;

        Align_To_Origin_on_Constrained_Zoom = false;

        Default_Pos = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

        Default_Zoom = 0.0F;

        Constrain_Position = false;

        Fit_To_Panel_Bounds = false;

        __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();

        SetOnChange_BW45PeCOS9DQAvxU7xE5nX = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float>.CreateDefault<__WITNESS__>();

        SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2>.CreateDefault<__WITNESS__>();

        __cache_F6k47KaeJUXMRPZQGL3fAV = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple, __WITNESS__>();

        TogEdge_GklE4SlW2dLL6y4gzlnBqr = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();

        MonoFlop_CSFcm5HMUviOQB1LMaTcQa = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();

        OnOpen_HXlmGr4NL1ONfym5HgjaYf = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();

        return this;
    }



    /// <summary>
    /// Releases the six helper nodes one by one through SafeDispose; the value fields and the
    /// spread need no release.
    /// </summary>
    public void Dispose(){ 
        CompilationHelper.SafeDispose( SetOnChange_BW45PeCOS9DQAvxU7xE5nX);
         
        CompilationHelper.SafeDispose( SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S);
         
        CompilationHelper.SafeDispose( __cache_F6k47KaeJUXMRPZQGL3fAV);
         
        CompilationHelper.SafeDispose( TogEdge_GklE4SlW2dLL6y4gzlnBqr);
         
        CompilationHelper.SafeDispose( MonoFlop_CSFcm5HMUviOQB1LMaTcQa);
         
        CompilationHelper.SafeDispose( OnOpen_HXlmGr4NL1ONfym5HgjaYf);
         
    }

    /// <summary>
    /// Makes this node's own context current before delegating, so disposal runs under the context
    /// the node was created with.
    /// </summary>
    void IDisposable.Dispose()
    {
        base.__GetContext__().MakeCurrent();
        Dispose();
    }


    #region ProcessNodeBoilerplate
    /// <summary>
    /// Assigns each argument to its field. Every argument has a default, so the factories can pass
    /// just the context and identity and fill the fields afterwards.
    /// </summary>
    public ControlProperties_C(NodeContext __context__, global::System.UInt32 __identity__
    , bool __slot_KONa1W35cjwNTEZNRrEIef = default
    , RectangleF Content_Bounds = default
    , RectangleF Panel_Bounds = default
    , Vector2 Position = default
    , float Zoom = default
    , float Rotation = default
    , Vector2 Final_Pos_Min = default
    , Vector2 Final_Pos_Max = default
    , float Zoom_Min = default
    , float Final_Zoom_Min = default
    , float Final_Zoom_Max = default
    , bool Zoom_Constrained_InboundsDOutbounds = default
    , bool Constrain_Zoom_to_Bounds = default
    , bool Guarantee_Zoom_at_One = default
    , bool Align_To_Origin_on_Constrained_Zoom = default
    , Vector2 Default_Pos = default
    , float Default_Zoom = default
    , bool Constrain_Position = default
    , bool Fit_To_Panel_Bounds = default
    , VL.Lib.Collections.Spread<float> __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = default
    , SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float> SetOnChange_BW45PeCOS9DQAvxU7xE5nX = default
    , SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2> SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = default
    , Manager<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple> __cache_F6k47KaeJUXMRPZQGL3fAV = default
    , TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_GklE4SlW2dLL6y4gzlnBqr = default
    , MonoFlop_GeOV3KtNF5BPYMkYFPPAst MonoFlop_CSFcm5HMUviOQB1LMaTcQa = default
    , OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_HXlmGr4NL1ONfym5HgjaYf = default
) : base(__context__, __identity__)
    {
        this.__slot_KONa1W35cjwNTEZNRrEIef = __slot_KONa1W35cjwNTEZNRrEIef;
        this.Content_Bounds = Content_Bounds;
        this.Panel_Bounds = Panel_Bounds;
        this.Position = Position;
        this.Zoom = Zoom;
        this.Rotation = Rotation;
        this.Final_Pos_Min = Final_Pos_Min;
        this.Final_Pos_Max = Final_Pos_Max;
        this.Zoom_Min = Zoom_Min;
        this.Final_Zoom_Min = Final_Zoom_Min;
        this.Final_Zoom_Max = Final_Zoom_Max;
        this.Zoom_Constrained_InboundsDOutbounds = Zoom_Constrained_InboundsDOutbounds;
        this.Constrain_Zoom_to_Bounds = Constrain_Zoom_to_Bounds;
        this.Guarantee_Zoom_at_One = Guarantee_Zoom_at_One;
        this.Align_To_Origin_on_Constrained_Zoom = Align_To_Origin_on_Constrained_Zoom;
        this.Default_Pos = Default_Pos;
        this.Default_Zoom = Default_Zoom;
        this.Constrain_Position = Constrain_Position;
        this.Fit_To_Panel_Bounds = Fit_To_Panel_Bounds;
        this.__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB;
        this.SetOnChange_BW45PeCOS9DQAvxU7xE5nX = SetOnChange_BW45PeCOS9DQAvxU7xE5nX;
        this.SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S;
        this.__cache_F6k47KaeJUXMRPZQGL3fAV = __cache_F6k47KaeJUXMRPZQGL3fAV;
        this.TogEdge_GklE4SlW2dLL6y4gzlnBqr = TogEdge_GklE4SlW2dLL6y4gzlnBqr;
        this.MonoFlop_CSFcm5HMUviOQB1LMaTcQa = MonoFlop_CSFcm5HMUviOQB1LMaTcQa;
        this.OnOpen_HXlmGr4NL1ONfym5HgjaYf = OnOpen_HXlmGr4NL1ONfym5HgjaYf;        
    }

    /// <summary>
    /// Applies a full set of field values. A mutable context assigns them in place and returns
    /// this. An immutable context returns this when nothing differs, and otherwise returns a new
    /// instance with the same context and identity.
    /// </summary>
    internal ControlProperties_C __WITH__(bool __slot_KONa1W35cjwNTEZNRrEIef, RectangleF Content_Bounds, RectangleF Panel_Bounds, Vector2 Position, float Zoom, float Rotation, Vector2 Final_Pos_Min, Vector2 Final_Pos_Max, float Zoom_Min, float Final_Zoom_Min, float Final_Zoom_Max, bool Zoom_Constrained_InboundsDOutbounds, bool Constrain_Zoom_to_Bounds, bool Guarantee_Zoom_at_One, bool Align_To_Origin_on_Constrained_Zoom, Vector2 Default_Pos, float Default_Zoom, bool Constrain_Position, bool Fit_To_Panel_Bounds, VL.Lib.Collections.Spread<float> __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB, SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float> SetOnChange_BW45PeCOS9DQAvxU7xE5nX, SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2> SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S, Manager<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple> __cache_F6k47KaeJUXMRPZQGL3fAV, TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_GklE4SlW2dLL6y4gzlnBqr, MonoFlop_GeOV3KtNF5BPYMkYFPPAst MonoFlop_CSFcm5HMUviOQB1LMaTcQa, OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_HXlmGr4NL1ONfym5HgjaYf)
    {
        if (base.__GetContext__().IsImmutable)
        {
            // Value fields are compared with == or the default equality comparer. The spread and
            // the helper nodes are compared by reference, so an equal but different helper object
            // still forces a copy. A NaN zoom is never equal to itself under ==, so it always
            // produces a new instance.
            if (__slot_KONa1W35cjwNTEZNRrEIef == this.__slot_KONa1W35cjwNTEZNRrEIef 
            && EqualityComparer<RectangleF>.Default.Equals(Content_Bounds, this.Content_Bounds) 
            && EqualityComparer<RectangleF>.Default.Equals(Panel_Bounds, this.Panel_Bounds) 
            && !(Position != this.Position) 
            && Zoom == this.Zoom 
            && Rotation == this.Rotation 
            && !(Final_Pos_Min != this.Final_Pos_Min) 
            && !(Final_Pos_Max != this.Final_Pos_Max) 
            && Zoom_Min == this.Zoom_Min 
            && Final_Zoom_Min == this.Final_Zoom_Min 
            && Final_Zoom_Max == this.Final_Zoom_Max 
            && Zoom_Constrained_InboundsDOutbounds == this.Zoom_Constrained_InboundsDOutbounds 
            && Constrain_Zoom_to_Bounds == this.Constrain_Zoom_to_Bounds 
            && Guarantee_Zoom_at_One == this.Guarantee_Zoom_at_One 
            && Align_To_Origin_on_Constrained_Zoom == this.Align_To_Origin_on_Constrained_Zoom 
            && !(Default_Pos != this.Default_Pos) 
            && Default_Zoom == this.Default_Zoom 
            && Constrain_Position == this.Constrain_Position 
            && Fit_To_Panel_Bounds == this.Fit_To_Panel_Bounds 
            && (object)__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB == (object)this.__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB 
            && (object)SetOnChange_BW45PeCOS9DQAvxU7xE5nX == (object)this.SetOnChange_BW45PeCOS9DQAvxU7xE5nX 
            && (object)SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S == (object)this.SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S 
            && (object)__cache_F6k47KaeJUXMRPZQGL3fAV == (object)this.__cache_F6k47KaeJUXMRPZQGL3fAV 
            && (object)TogEdge_GklE4SlW2dLL6y4gzlnBqr == (object)this.TogEdge_GklE4SlW2dLL6y4gzlnBqr 
            && (object)MonoFlop_CSFcm5HMUviOQB1LMaTcQa == (object)this.MonoFlop_CSFcm5HMUviOQB1LMaTcQa 
            && (object)OnOpen_HXlmGr4NL1ONfym5HgjaYf == (object)this.OnOpen_HXlmGr4NL1ONfym5HgjaYf 
            )
                return this;
            else
                return new ControlProperties_C(base.__GetContext__(), base.__GetIdentity__(), __slot_KONa1W35cjwNTEZNRrEIef , Content_Bounds , Panel_Bounds , Position , Zoom , Rotation , Final_Pos_Min , Final_Pos_Max , Zoom_Min , Final_Zoom_Min , Final_Zoom_Max , Zoom_Constrained_InboundsDOutbounds , Constrain_Zoom_to_Bounds , Guarantee_Zoom_at_One , Align_To_Origin_on_Constrained_Zoom , Default_Pos , Default_Zoom , Constrain_Position , Fit_To_Panel_Bounds , __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB , SetOnChange_BW45PeCOS9DQAvxU7xE5nX , SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S , __cache_F6k47KaeJUXMRPZQGL3fAV , TogEdge_GklE4SlW2dLL6y4gzlnBqr , MonoFlop_CSFcm5HMUviOQB1LMaTcQa , OnOpen_HXlmGr4NL1ONfym5HgjaYf );
        }
        else
        {
            // In the mutable case every field is overwritten, even those that did not change.
            this.__slot_KONa1W35cjwNTEZNRrEIef = __slot_KONa1W35cjwNTEZNRrEIef;
            this.Content_Bounds = Content_Bounds;
            this.Panel_Bounds = Panel_Bounds;
            this.Position = Position;
            this.Zoom = Zoom;
            this.Rotation = Rotation;
            this.Final_Pos_Min = Final_Pos_Min;
            this.Final_Pos_Max = Final_Pos_Max;
            this.Zoom_Min = Zoom_Min;
            this.Final_Zoom_Min = Final_Zoom_Min;
            this.Final_Zoom_Max = Final_Zoom_Max;
            this.Zoom_Constrained_InboundsDOutbounds = Zoom_Constrained_InboundsDOutbounds;
            this.Constrain_Zoom_to_Bounds = Constrain_Zoom_to_Bounds;
            this.Guarantee_Zoom_at_One = Guarantee_Zoom_at_One;
            this.Align_To_Origin_on_Constrained_Zoom = Align_To_Origin_on_Constrained_Zoom;
            this.Default_Pos = Default_Pos;
            this.Default_Zoom = Default_Zoom;
            this.Constrain_Position = Constrain_Position;
            this.Fit_To_Panel_Bounds = Fit_To_Panel_Bounds;
            this.__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB = __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB;
            this.SetOnChange_BW45PeCOS9DQAvxU7xE5nX = SetOnChange_BW45PeCOS9DQAvxU7xE5nX;
            this.SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S = SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S;
            this.__cache_F6k47KaeJUXMRPZQGL3fAV = __cache_F6k47KaeJUXMRPZQGL3fAV;
            this.TogEdge_GklE4SlW2dLL6y4gzlnBqr = TogEdge_GklE4SlW2dLL6y4gzlnBqr;
            this.MonoFlop_CSFcm5HMUviOQB1LMaTcQa = MonoFlop_CSFcm5HMUviOQB1LMaTcQa;
            this.OnOpen_HXlmGr4NL1ONfym5HgjaYf = OnOpen_HXlmGr4NL1ONfym5HgjaYf;
            return this;
        }
    }

    /// <summary>
    /// Passes each field, by reference and with its name as the key, to GetValueOrExisting, then
    /// hands all the results to __WITH__. That method's copy-or-mutate rule applies to this path
    /// too.
    /// </summary>
    protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(CompilationHelper.GetValueOrExisting<bool>(values, "__slot_KONa1W35cjwNTEZNRrEIef", ref __slot_KONa1W35cjwNTEZNRrEIef)
    , CompilationHelper.GetValueOrExisting<RectangleF>(values, "Content_Bounds", ref Content_Bounds)
    , CompilationHelper.GetValueOrExisting<RectangleF>(values, "Panel_Bounds", ref Panel_Bounds)
    , CompilationHelper.GetValueOrExisting<Vector2>(values, "Position", ref Position)
    , CompilationHelper.GetValueOrExisting<float>(values, "Zoom", ref Zoom)
    , CompilationHelper.GetValueOrExisting<float>(values, "Rotation", ref Rotation)
    , CompilationHelper.GetValueOrExisting<Vector2>(values, "Final_Pos_Min", ref Final_Pos_Min)
    , CompilationHelper.GetValueOrExisting<Vector2>(values, "Final_Pos_Max", ref Final_Pos_Max)
    , CompilationHelper.GetValueOrExisting<float>(values, "Zoom_Min", ref Zoom_Min)
    , CompilationHelper.GetValueOrExisting<float>(values, "Final_Zoom_Min", ref Final_Zoom_Min)
    , CompilationHelper.GetValueOrExisting<float>(values, "Final_Zoom_Max", ref Final_Zoom_Max)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Zoom_Constrained_InboundsDOutbounds", ref Zoom_Constrained_InboundsDOutbounds)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Constrain_Zoom_to_Bounds", ref Constrain_Zoom_to_Bounds)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Guarantee_Zoom_at_One", ref Guarantee_Zoom_at_One)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Align_To_Origin_on_Constrained_Zoom", ref Align_To_Origin_on_Constrained_Zoom)
    , CompilationHelper.GetValueOrExisting<Vector2>(values, "Default_Pos", ref Default_Pos)
    , CompilationHelper.GetValueOrExisting<float>(values, "Default_Zoom", ref Default_Zoom)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Constrain_Position", ref Constrain_Position)
    , CompilationHelper.GetValueOrExisting<bool>(values, "Fit_To_Panel_Bounds", ref Fit_To_Panel_Bounds)
    , CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<float>>(values, "__pin_group_Input_JcBwUrAZXhVOuAedyWtFAB", ref __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB)
    , CompilationHelper.GetValueOrExisting<SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float>>(values, "SetOnChange_BW45PeCOS9DQAvxU7xE5nX", ref SetOnChange_BW45PeCOS9DQAvxU7xE5nX)
    , CompilationHelper.GetValueOrExisting<SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2>>(values, "SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S", ref SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S)
    , CompilationHelper.GetValueOrExisting<Manager<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple>>(values, "__cache_F6k47KaeJUXMRPZQGL3fAV", ref __cache_F6k47KaeJUXMRPZQGL3fAV)
    , CompilationHelper.GetValueOrExisting<TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_GklE4SlW2dLL6y4gzlnBqr", ref TogEdge_GklE4SlW2dLL6y4gzlnBqr)
    , CompilationHelper.GetValueOrExisting<MonoFlop_GeOV3KtNF5BPYMkYFPPAst>(values, "MonoFlop_CSFcm5HMUviOQB1LMaTcQa", ref MonoFlop_CSFcm5HMUviOQB1LMaTcQa)
    , CompilationHelper.GetValueOrExisting<OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_HXlmGr4NL1ONfym5HgjaYf", ref OnOpen_HXlmGr4NL1ONfym5HgjaYf)
);
    #endregion ProcessNodeBoilerplate

    /// <summary>
    /// Panel size used only by __Create__ to build the initial 1 by 1 panel rectangle.
    /// </summary>
    private static Vector2 __Size36 = CompilationHelper.DeserializeString<Vector2>("1, 1");

    /// <summary>
    /// Set false at creation, then set by each Update to whether its settings tuple changed.
    /// </summary>
    [Element(TracingId = 334762u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "KONa1W35cjwNTEZNRrEIef")]
    public bool __slot_KONa1W35cjwNTEZNRrEIef;

    /// <summary>
    /// Initial Zoom_Min and Final_Zoom_Min for Create.
    /// </summary>
    [Element(TracingId = 335885u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Q7MjovUxBgwOkq8nfb9woN")]
    public static float __slot_Q7MjovUxBgwOkq8nfb9woN = 0.1F;

    /// <summary>
    /// Initial Final_Zoom_Max for Create.
    /// </summary>
    [Element(TracingId = 335894u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "CV93w83En3INhsdgzrFJsy")]
    public static float __slot_CV93w83En3INhsdgzrFJsy = 10.0F;

    /// <summary>
    /// Initial Zoom_Constrained_InboundsDOutbounds for Create.
    /// </summary>
    [Element(TracingId = 335906u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JiqSOpv0EnONQh3ke8kGeO")]
    public static bool __slot_JiqSOpv0EnONQh3ke8kGeO = false;

    /// <summary>
    /// Initial Guarantee_Zoom_at_One for Create.
    /// </summary>
    [Element(TracingId = 335915u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "AxtJMQQqPgaQCRNt8NGpng")]
    public static bool __slot_AxtJMQQqPgaQCRNt8NGpng = true;

    /// <summary>
    /// Initial Constrain_Zoom_to_Bounds for Create.
    /// </summary>
    [Element(TracingId = 335922u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "ECiL46dgF6cP2bP1gdWn4B")]
    public static bool __slot_ECiL46dgF6cP2bP1gdWn4B = false;

    /// <summary>
    /// Initial Default_Pos for Create; unlike in Update, it is stored without negation.
    /// </summary>
    [Element(TracingId = 335933u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Tg8qYJ3asprLV1EoKiFAOW")]
    public static Vector2 __slot_Tg8qYJ3asprLV1EoKiFAOW = CompilationHelper.DeserializeString<Vector2>("0, 0");

    /// <summary>
    /// Initial Constrain_Position for Create.
    /// </summary>
    [Element(TracingId = 335940u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "MJermaYLblAQBS1PKCzcHC")]
    public static bool __slot_MJermaYLblAQBS1PKCzcHC = true;

    /// <summary>
    /// Initial Align_To_Origin_on_Constrained_Zoom for Create.
    /// </summary>
    [Element(TracingId = 335948u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Kvuvl195XDEQR1LMImL5Za")]
    public static bool __slot_Kvuvl195XDEQR1LMImL5Za = true;

    /// <summary>
    /// Initial Fit_To_Panel_Bounds for Create.
    /// </summary>
    [Element(TracingId = 335971u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "HSaItezaNVWNmdMvi28cHh")]
    public static bool __slot_HSaItezaNVWNmdMvi28cHh = false;

    /// <summary>
    /// Size of the initial content rectangle that Create places at the default position.
    /// </summary>
    [Element(TracingId = 336531u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Fy5S6iTIW43LWWbKEvSDJw")]
    public static Vector2 __slot_Fy5S6iTIW43LWWbKEvSDJw = CompilationHelper.DeserializeString<Vector2>("1000, 1000");

    /// <summary>
    /// Content rectangle fed to ManageZoom and ManagePosition; only SetContentBounds and the
    /// factories write it.
    /// </summary>
    [Element(TracingId = 330427u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "MrfyYVl3OQ2MGQcpKd8LHZ", Name = "Content Bounds")]
    public RectangleF Content_Bounds;

    /// <summary>
    /// Panel rectangle fed to ManageZoom and ManagePosition; only SetPanelBounds and the factories
    /// write it.
    /// </summary>
    [Element(TracingId = 330433u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "SAPj0TChN5IL6jcoaZJCit", Name = "Panel Bounds")]
    public RectangleF Panel_Bounds;

    /// <summary>
    /// Translation part of the view. Position setters clamp it to Final_Pos_Min and Final_Pos_Max
    /// while Constrain_Position is set.
    /// </summary>
    [Element(TracingId = 330463u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JSyHIvx9e10Nr4ZT5Fma8z")]
    public Vector2 Position;

    /// <summary>
    /// Uniform scale of the view. ZoomCenter divides by it, so its value sets the ratio used for
    /// centered zooming.
    /// </summary>
    [Element(TracingId = 330469u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "K2Wg0G8WpeVM7r261APBnn")]
    public float Zoom;

    /// <summary>
    /// Rotation used by GetTransform and ZoomCenter. It is reset to 0 at creation and none of the
    /// methods here change it.
    /// </summary>
    [Element(TracingId = 330643u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "NBhCWTFPHqKOw4SMvHZKrS")]
    public float Rotation;

    /// <summary>
    /// Lower position limit written by ManagePosition, or restored from the snapshot in Update's
    /// else branch.
    /// </summary>
    [Element(TracingId = 331167u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "VNtZ76iDkfmNYzvk7AgZWq", Name = "Final Pos Min")]
    public Vector2 Final_Pos_Min;

    [Element(TracingId = 331172u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JStay7NYYkAQEwMPd7vKsE", Name = "Final Pos Max")]
    public Vector2 Final_Pos_Max;

    /// <summary>
    /// Configured lower zoom limit, passed to ManageZoom as the base for Final_Zoom_Min.
    /// </summary>
    [Element(TracingId = 331191u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "ARrIKrBIOyEP7gOz8WqipX", Name = "Zoom Min")]
    public float Zoom_Min;

    /// <summary>
    /// Derived lower zoom limit from ManageZoom; SetZoom, OffsetZoom and ZoomCenter clamp against
    /// it.
    /// </summary>
    [Element(TracingId = 331199u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "AxydqgVdHTpO85AXiNjjvm", Name = "Final Zoom Min")]
    public float Final_Zoom_Min;

    /// <summary>
    /// Upper zoom limit, set directly from the slot or from Update's Zoom_Max_In, since ManageZoom
    /// returns no maximum.
    /// </summary>
    [Element(TracingId = 331210u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Bi6VREYLkytP3YAV7N64hy", Name = "Final Zoom Max")]
    public float Final_Zoom_Max;

    [Element(TracingId = 331228u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "QU6lllw87t9LQrIE6SSM9a", Name = "Zoom Constrained Inbounds/Outbounds")]
    public bool Zoom_Constrained_InboundsDOutbounds;

    [Element(TracingId = 331435u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "BgL7rjDBekSMNhrQV48k6B", Name = "Constrain Zoom to Bounds")]
    public bool Constrain_Zoom_to_Bounds;

    [Element(TracingId = 331441u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "KIGC0O6U4ZVNymRSEJmYEh", Name = "Guarantee Zoom at One")]
    public bool Guarantee_Zoom_at_One;

    [Element(TracingId = 331970u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "FYqOPKAkC9hNXbwJ0NxZ1A", Name = "Align To Origin on Constrained Zoom")]
    public bool Align_To_Origin_on_Constrained_Zoom;

    [Element(TracingId = 331901u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "UZjPDDX1cmBNwJJ3gFGs7M", Name = "Default Pos")]
    public Vector2 Default_Pos;

    [Element(TracingId = 331910u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "HTrNiDd4vsyNYUhTzHvJnu", Name = "Default Zoom")]
    public float Default_Zoom;

    [Element(TracingId = 331935u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "M6xm2vA8VyQOChMQ0MsBHs", Name = "Constrain Position")]
    public bool Constrain_Position;

    [Element(TracingId = 334837u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "FDTX6YUqvGhMM8hqmscKRE", Name = "Fit To Panel Bounds")]
    public bool Fit_To_Panel_Bounds;

    /// <summary>
    /// Two-item spread of zoom candidates, kept between Update calls so the next call's builder
    /// starts from it.
    /// </summary>
    [Element(TracingId = 636922272u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JcBwUrAZXhVOuAedyWtFABIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
    public VL.Lib.Collections.Spread<float> __pin_group_Input_JcBwUrAZXhVOuAedyWtFAB;

    /// <summary>
    /// Zoom on-change helper; its output is item 0 of Update's zoom switch.
    /// </summary>
    [Element(TracingId = 331754u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "BW45PeCOS9DQAvxU7xE5nX", IsManaged = true, IsAutoGenerated = true)]
    public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<float> SetOnChange_BW45PeCOS9DQAvxU7xE5nX;

    [Element(TracingId = 331805u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Rz7uKTwxpIZLJwtDLIzV7S", IsManaged = true, IsAutoGenerated = true)]
    public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<Vector2> SetOnChange_Rz7uKTwxpIZLJwtDLIzV7S;

    /// <summary>
    /// Cache-region manager that tells Update whether its settings tuple changed since the previous
    /// call.
    /// </summary>
    [Element(TracingId = 334625u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "F6k47KaeJUXMRPZQGL3fAV", IsManaged = true, IsAutoGenerated = true)]
    public Manager<ValueTuple<float, float, bool, bool, bool, bool, bool, ValueTuple<float, Vector2, bool>>, ValueTuple> __cache_F6k47KaeJUXMRPZQGL3fAV;

    [Element(TracingId = 334771u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "GklE4SlW2dLL6y4gzlnBqr", IsManaged = true, IsAutoGenerated = true)]
    public TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_GklE4SlW2dLL6y4gzlnBqr;

    [Element(TracingId = 336542u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "CSFcm5HMUviOQB1LMaTcQa", IsManaged = true, IsAutoGenerated = true)]
    public MonoFlop_GeOV3KtNF5BPYMkYFPPAst MonoFlop_CSFcm5HMUviOQB1LMaTcQa;

    [Element(TracingId = 336574u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "HXlmGr4NL1ONfym5HgjaYf", IsManaged = true, IsAutoGenerated = true)]
    public OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_HXlmGr4NL1ONfym5HgjaYf;

    /// <summary>
    /// Supplies the adaptive operations that the generic calls here need when given __WITNESS__ as
    /// a type argument: default values for float, Vector2 and the empty ValueTuple, plus float min,
    /// max and comparisons.
    /// </summary>
    private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>
    {
        public void CreateDefault(out float Output_Out){_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out float Output_Is);Output_Out = Output_Is;}

        public void CreateDefault(out Vector2 Output_Out){var Output_Is = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();Output_Out = Output_Is;}
        
        public void CreateDefault(out ValueTuple Output_Out){var Output_Is = _CoreLibBasics_.Primitive.ValueTuple__0_Items.Advanced._Operations_.CreateDefault();Output_Out = Output_Is;}

        /// <summary>
        /// Delegates to the generic Min with this witness, which in turn needs the comparison
        /// members below.
        /// </summary>
        public void Min(float Input_In, float Input_2_In, out float Output_Out){_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Input_In, Input_2_In, out float Output_Is);Output_Out = Output_Is;}

        /// <summary>
        /// Uses the float &lt; operator, so any comparison involving NaN yields false.
        /// </summary>
        public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out){bool Result_Is = Input_In < Input_2_In;Result_Out = Result_Is;}
        
        public void Max(float Input_In, float Input_2_In, out float Output_Out){_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Input_In, Input_2_In, out float Output_Is);Output_Out = Output_Is;}

        /// <summary>
        /// Uses the float &gt; operator; as with OperatorLess, NaN yields false.
        /// </summary>
        public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out){bool Result_Is = Input_In > Input_2_In;Result_Out = Result_Is;}
    
    }
    }
}


#pragma warning restore 109
