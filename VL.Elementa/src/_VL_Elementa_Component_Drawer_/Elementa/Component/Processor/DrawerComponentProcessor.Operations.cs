/*
 * Registers the drawer processor with an ElementaFactory_C under the name
 * "DrawerComponentProcessor". It hands over a constructor delegate rather than an instance, so the
 * factory decides when processors are built. The same factory is returned unchanged as output.
 */
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using System.Reactive;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Drawer_.Elementa.Component.Processor
{
	/// <summary>
	/// Operations of Type DrawerComponentProcessor
	/// </summary>
	#region PIN DOCUMENTATION
	/// <param name="Input In">Default: ElementaFactory_C </param>
	/// <param name="Output Out">Default: ElementaFactory_C</param>
	/// <summary>
	/// operation RegisterDrawerComponentProcessor(Input_In: _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C=default(ElementaFactory_C)) : (Output_Out: _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C)
	/// </summary>
	#endregion
	[VL.Core.ElementAttribute(TracingId = 217017u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0")]
	public static partial class _Operations_
	{
		private struct __WITNESS__ { }
		
		public static void RegisterDrawerComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
		{
			VL.Core.NodeContext nodeContext;
			// The context is captured at registration and restored inside the delegate, so
			// processors built later are created under this node's context rather than whichever
			// context is current when the factory runs the delegate.
			nodeContext = VL.Core.NodeContext.Current;
			System.Func<DrawerComponentProcessor_C> constructor = delegate
			{
				using (nodeContext.MakeCurrent())
				{
					return DrawerComponentProcessor_C.Create(VL.Core.NodeContext.Current.CreateSubContext("Mgl2jHn0ArwNCp1epCa2o0", "JY0yknEjNfJFAiZ49dUDOI", 229890U, typeof(__WITNESS__)));
				}
			};
			// This name must stay equal to __slot_PqWP6s30BUXQVBYgEdfUkP, which the processor
			// reports from GetName.
			Input_In.AddComponentProcessorConstructor("DrawerComponentProcessor", constructor);
			Output_Out = Input_In;
		}
	}
}
