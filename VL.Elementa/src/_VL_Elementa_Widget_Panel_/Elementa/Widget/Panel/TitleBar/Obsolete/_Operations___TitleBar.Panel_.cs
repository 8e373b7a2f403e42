/*
 * Supplies the default TitleBar_C value, marked with CreateDefault, by letting the core library's
 * NULL operation fill an out variable and returning it unchanged.
 */
using System;
using VL.Lang;
using _CoreLibBasics_.Primitive.Object.Advanced;
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.TitleBar.Obsolete
{
	[global::VL.Core.Element(TracingId = 313671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
	public static class _Operations_
	{
		[global::VL.Core.CompilerServices.CreateDefault]
		public static global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.TitleBar_C CreateDefault()
		{
			global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.TitleBar_C value;
			// The out parameter assigns value, so the declaration above needs no initializer.
			global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.TitleBar_C>(out value);
			return value;
		}
	}
}
