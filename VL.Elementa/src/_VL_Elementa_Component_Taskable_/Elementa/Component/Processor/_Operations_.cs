/*
 * Registers, on an Elementa factory under the name "TaskableComponentProcessor", a delegate that
 * builds TaskableComponentProcessor_C instances. The delegate captures the node context current at
 * registration and restores it while constructing.
 */
using Stride.Core.Mathematics;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Processor
{
	[VL.Core.ElementAttribute(TracingId = 259336u, DocumentId = "VvZhqfSzNevP8edZKzFDRF")]
	public static partial class _Operations_
	{
		/// <summary>
		/// Empty type passed to CreateSubContext as the witness type for this class.
		/// </summary>
		private struct __WITNESS__ { }
		public static void RegisterTaskableComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
		{
			var componentName_In = "TaskableComponentProcessor";
			var __nodeContext___1 = NodeContext.Current;
			var componentProcessorCtor___2 = new System.Func<_VL_Elementa_Component_Taskable_.Elementa.Component.Processor.TaskableComponentProcessor_C>(() =>
			{
				// Restoring the captured context makes NodeContext.Current below the
				// registration-time context, whenever the delegate is invoked.
				using (var subscription = __nodeContext___1.MakeCurrent())
				{
					return _VL_Elementa_Component_Taskable_.Elementa.Component.Processor.TaskableComponentProcessor_C.Create(VL.Core.NodeContext.Current.CreateSubContext("VvZhqfSzNevP8edZKzFDRF", "Jh8mSTo2fAUA5uQSciJggm", 265501u, typeof(_VL_Elementa_Component_Taskable_.Elementa.Component.Processor._Operations_.__WITNESS__)));
				}					
			});
			
			Input_In.AddComponentProcessorConstructor(@componentName_In, @componentProcessorCtor___2);
			// The output is the same factory instance as the input.
			Output_Out = Input_In;
		}
	}
}
