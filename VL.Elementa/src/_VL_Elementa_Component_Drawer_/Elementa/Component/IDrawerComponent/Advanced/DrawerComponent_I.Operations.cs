/*
 * Supplies the default drawer component. Asking for an IDrawerComponent_I with no arguments yields
 * a DefaultDrawerComponent_C, created in a sub-context of the current node.
 * DrawerComponentProcessor_C calls this to fill its Drawer field before any lookup has run.
 */
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using VL.Lib.Animations;
using VL.Lib.Basics.Imaging;
using VL.Lib.Reactive.IO.FileSystem;
using VL.Lang;

namespace _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent.Advanced
{
	/// <summary>
	/// Operations of Type IDrawerComponent_I
	/// </summary>
	#region PIN DOCUMENTATION
	/// <summary>
	/// operation CreateDefault() : (Output_Out: _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent.Advanced.IDrawerComponent_I)
	/// </summary>
	#endregion
	[VL.Core.ElementAttribute(TracingId = 217017u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0")]
	public static partial class _Operations_
	{
		private struct __WITNESS__ { }
		
		/// <summary>
		/// Marks this as the operation used to create a default value of the interface type.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static IDrawerComponent_I CreateDefault()
		{
			return DefaultDrawerComponent_C.Create(VL.Core.NodeContext.Current.CreateSubContext("Mgl2jHn0ArwNCp1epCa2o0", "N5dRgS5YmzsPuAxTzH2WLy", 218428U, typeof(__WITNESS__)));
		}
	}
}
