using System;
using VL.Core;

#pragma warning disable 1591 // Missing XML comment

namespace _VL_Elementa_.Elementa.Overlay.OverlayCaller.Advanced
{
    /// <summary>
    /// The state tests behind OverlayCaller_C: an overlay caller holds its overlay in a reference, which is empty
    /// while nothing is open.
    /// </summary>
    [VL.Core.ElementAttribute(DocumentId = "RFpVcPNN2izOKCgwQWWU6Q")]
    public static class _Operations_
    {
        /// <summary>
        /// Active: the reference holds an overlay.
        /// </summary>
        public static void IsThisOverlayActive(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I> Overlay_Reference_In, out _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I> Overlay_Reference_Out, out bool Is_Overlay_Active_Out, out _VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I Overlay_Out)
        {
            Overlay_Reference_In.Data_(out var overlay);
            Overlay_Reference_Out = Overlay_Reference_In;
            Is_Overlay_Active_Out = overlay != null;
            Overlay_Out = overlay;
        }

        /// <summary>
        /// Active in the overlay provider: the reference holds an overlay and the context's overlay provider still
        /// holds that overlay (the provider closes overlays on its own, for example on a click outside).
        /// </summary>
        public static void IsThisOverlayActiveInOverlayProvider(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I> Overlay_Reference_In, out bool Is_Active_In_Overlay_Provider_Out, out _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I> Overlay_Reference_Out, out _VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I Overlay_Out)
        {
            IsThisOverlayActive(Overlay_Reference_In, out Overlay_Reference_Out, out var isActive, out Overlay_Out);
            var isInProvider = false;
            if (isActive && Context_In != null)
            {
                Context_In.GetOverlayProvider(out var overlayProvider);
                if (overlayProvider != null)
                {
                    overlayProvider.GetOverlays(out var overlays);
                    foreach (var overlay in overlays)
                    {
                        if (ReferenceEquals(overlay, Overlay_Out))
                        {
                            isInProvider = true;
                            break;
                        }
                    }
                }
            }
            Is_Active_In_Overlay_Provider_Out = isInProvider;
        }

        /// <summary>
        /// Empties the reference: the caller no longer has an open overlay.
        /// </summary>
        public static void DeactivateOverlay(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlay_I> Overlay_Reference_In)
        {
            Overlay_Reference_In.SetData(null);
        }
    }
}
