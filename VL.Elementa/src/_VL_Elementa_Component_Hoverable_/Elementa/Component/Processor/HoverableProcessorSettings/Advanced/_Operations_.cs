/*
 * Builds the default settings object by handing a factory lambda, a false reset flag and a default
 * stop behavior to SingleInstance, then returning the value it writes to its out parameter. The
 * factory makes the captured node context current, creates a settings instance under a sub-context
 * of it, applies fixed flag values through Update and returns Update's result.
 */
namespace _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.HoverableProcessorSettings.Advanced
{
	[VL.Core.ElementAttribute(TracingId = 204418u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH")]
	public static class _Operations_
	{
		private struct __WITNESS__ { }
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableProcessorSettings_C CreateDefault()
		{
			// Stays at its default of false, so this method never asks SingleInstance for a reset.
			System.Boolean __Reset__2 = default(System.Boolean);
			VL.Lib.Experimental.SingleInstanceBehaviorOnStop SingleInstanceBehavior = default(VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
			// Captured outside the lambda so the factory can make the caller's context current
			// again before the sub-context is created from it.
			VL.Core.NodeContext __nodeContext___2 = VL.Core.NodeContext.Current;
			_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableProcessorSettings_C SingleInstanceResult ;
			_VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableProcessorSettings_C>(
				__Reset__2, 
				() =>
				{
					// The using block limits the switched context to the creation and update
					// steps.
					using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___2.MakeCurrent())
					{
						_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableProcessorSettings_C __HOLDER__ = _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableProcessorSettings_C.Create((VL.Core.NodeContext.Current.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "EMCSm7PNi89Ap6T8MvajZy", 212950u ,typeof(__WITNESS__))));
						
						// Passed to Update in this order: automatic updating on, hover overwrite
						// off, highlight overwrite on.
						System.Boolean Automatic_Updating_Automatic_Pin_In = true;
						System.Boolean Overwrite_Hover = false;
						System.Boolean Overwrite_Highlight = true;
						
						// The factory's result is what Update returns, not __HOLDER__ itself.
						var _temp_Update =  __HOLDER__.Update((Automatic_Updating_Automatic_Pin_In), (Overwrite_Hover), (Overwrite_Highlight));
						return _temp_Update;
					}
				}, 
				SingleInstanceBehavior, out SingleInstanceResult);
			// Whatever SingleInstance wrote to its out parameter is returned.
			return SingleInstanceResult;
		}
	}
}
