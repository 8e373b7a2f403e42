/*
 * Picks the first panel controller in a spread that can be cast to Scrollbar_C and returns it as
 * that type. The spread is searched with a predicate that tries the cast on each item; the item
 * found, or a default panel controller when the predicate holds for none, is then cast once more
 * to produce the output.
 */
using System;

using VL.Lib.IO;
using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lang.PublicAPI;
using static VL.Lang.PublicAPI.PublicAPI;

namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
	[VL.Core.ElementAttribute(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
	public static class _Operations_
	{
		public static void GetScrollbarController(VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> Input_In, out global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C Result_Out)
		{
			// Used as the fallback item for FirstOrDefault_Predicate when the predicate holds for
			// no element.
			var default_ = global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.IPanelController.Advanced.Obsolete._Operations_.CreateDefault();
			
			// Captured here so the predicate below can restore this node context on each call.
			var nodeContext = VL.Core.NodeContext.Current;
			VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> value_;
			global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I FirstOrDefault_Item;
			global::_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault_Predicate<VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>
				(Input_In, default_, input =>
					
					{
						// Makes the captured context current for the duration of each predicate
						// call, and disposes the scope afterwards.
						using(var nodeContextScope = nodeContext.MakeCurrent()) {
							
							global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C castResult_;
							bool castSuccess_;
							// Only castSuccess_ decides the match; castResult_ is not returned
							// from the predicate.
							global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C>(input, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C.CreateDefault(), out castResult_, out castSuccess_);
							
							return castSuccess_;
						}
					}
					
				, out value_, out FirstOrDefault_Item);
			
			
			global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C result_;
			bool success_;
			// The found item is cast again to get its Scrollbar_C typed value, with a fresh
			// Scrollbar_C default supplied as the fallback.
			global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C>(FirstOrDefault_Item, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.Scrollbar_C.CreateDefault(), out result_, out success_);
			
			
			Result_Out = result_;
		}
	}
}
