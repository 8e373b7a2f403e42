using System;
using System.Collections.Generic;
using VL.Core;
using SkiaSharp;
using VL.Model;
using VL.Skia;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_Skia_.Graphics.Skia
{
	/// <summary>
	/// Holds one VL.Skia.PictureRecorder in Renderer. Create allocates the recorder, and
	/// CreateDefault leaves Renderer null. Update hands each incoming layer to the recorder and
	/// returns the picture it produces. Dispose_ releases the recorder, and the IDisposable path
	/// calls Dispose_.
	/// </summary>
	[System.Serializable]
	[VL.AppServices.CompilerServices.Element(TracingId = 139119u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OQKzZnfyHL8LSGjBK5amv7", Name = "PictureRecorder")]
	[VL.Core.CompilerServices.Name("PictureRecorder")]
	[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
	public sealed class PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 : VL.Core.PatchedObject, System.IDisposable
	{
		/// <summary>
		/// Set only by __Create__, the copy constructor and __WITH__. It is null after
		/// __CreateDefault__. Copies made by the copy constructor hold the same recorder reference,
		/// so disposing through one instance affects the others.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(TracingId = 139125u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Qw5EOWb5Vy3Myu2Tsp62PH", Name = "Renderer")]
		public VL.Skia.PictureRecorder Renderer;

		#region Create
		/// <summary>
		/// Two-step construction: the base constructor gets the node context and a fresh identity,
		/// then __Create__ allocates the recorder and returns the same instance.
		/// </summary>
		[VL.Core.CompilerServices.CreateNew]
		[VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Sci7VmqfmhON6M7aGGxERz", Name = "Create")]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public static PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Create
		([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
		{
			var uninitialized = new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(Node_Context, VL.Core.PatchedObject.NewIdentity());
		
			return uninitialized.__Create__(Node_Context);
		}
		#endregion

		#region CreateDefault
		/// <summary>
		/// Uses NodeContext.Default instead of a caller-supplied context. Renderer stays null, so
		/// Update and Dispose_ need an instance built through Create.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefault]
		[VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public static PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 CreateDefault()
		{
			var uninitialized = new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
		
			return uninitialized.__CreateDefault__();
		}
		#endregion

		#region Update
		/// <summary>
		/// Returns this as the state output, so the caller keeps one instance across frames. The
		/// picture comes entirely from Renderer.Update for the given layer.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "B7qFoVfQOwkPNzdkx8C4kY", Name = "Update")]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Update
		(
			[VL.Core.CompilerServices.Pin("Layer", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] VL.Skia.ILayer Layer_In,
			[VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]out SkiaSharp.SKPicture Output_Out
		)
		{
			VL.Core.NodeContext Node_Context = base.__GetContext__();
			SkiaSharp.SKPicture Output_Out__Node_ = Renderer.Update(Layer_In);
			Output_Out = Output_Out__Node_;
			return this;
		}
		#endregion

		#region Constructors
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __Create__
		(
			[VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context
		)
		{
			// Throws InsufficientExecutionStackException when too little stack is left. A deeply
			// nested construction then fails with that exception rather than overflowing the
			// stack.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			
			var instance = new VL.Skia.PictureRecorder();		
		
			Renderer = instance;
			return this;
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the recorder but leaves the field pointing at it. A later Update on this
		/// instance would reach an already disposed recorder.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QxZf1I60VNHMzf7wHLTigJ", Name = "Dispose")]
		[VL.Core.CompilerServices.Name("Dispose")]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Dispose_()
		{
			VL.Core.NodeContext Node_Context = base.__GetContext__();
			Renderer.Dispose();
			return this;
		}
		#endregion

		#region CreateDefault
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)8)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __CreateDefault__()
		{
			var Node_Context = VL.Core.NodeContext.Default;
			Renderer = null;
			return this;
		}
		#endregion

		/// <summary>
		/// MakeCurrentIfNone installs this object's service registry only when none is current. The
		/// using block undoes that on exit, after Dispose_ has run.
		/// </summary>
		void System.IDisposable.Dispose() 
		{
			using (var s = __GetServiceRegistry__().MakeCurrentIfNone())
			{
				Dispose_();
			}
		}

		#region Constructors
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7()
		{
		}

		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}

		/// <summary>
		/// Copies the Renderer reference, not the recorder itself. It is used by __WITH__ to make
		/// the changed copy in an immutable context.
		/// </summary>
		public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 other) : base(other)
		{
			Renderer = other.Renderer;
		}
		#endregion

		#region With
		/// <summary>
		/// Reads the "Renderer" entry from values, passing the current field by reference, and
		/// hands the result to __WITH__. That method decides between updating in place and copying.
		/// </summary>
		protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => 
			__WITH__
			(
				VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Skia.PictureRecorder>(values, "Renderer", ref Renderer)
			);

		internal PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __WITH__
		(
			VL.Skia.PictureRecorder Renderer
		)
		{
			// In an immutable context the instance is never changed. If the given recorder equals
			// the current one, this is returned unchanged; otherwise a copy gets the new recorder.
			// In a mutable context the field is simply overwritten.
			if (__GetContext__().IsImmutable)
			{
				PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 This = this;
				if (!EqualityComparer<VL.Skia.PictureRecorder>.Default.Equals(Renderer, this.Renderer))
				{
					This = new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(this);
					This.Renderer = Renderer;
				}
				return This;
			}
			else
			{
				this.Renderer = Renderer;
				return this;
			}
		}
		#endregion
	}

#pragma warning restore IDE1006 // Naming Styles
}
#pragma warning disable IDE1006 // Naming Styles

namespace _VL_Skia_.Graphics.Skia
{
	#region Operations
	[VL.AppServices.CompilerServices.Element(TracingId = 110830u, Name = "_Operations_")]
	public static class _Operations_
	{
		/// <summary>
		/// Resolves the canvas and paint a drawing node needs. When the caller's RenderInfoHack
		/// delegate is assigned, the incoming paint is passed through it and the result is cast
		/// back to SkiaPaint_R. Otherwise the incoming paint is used as is. The chosen paint is
		/// then turned into a SkiaSharp SKPaint.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IgA0ZVXl3fELou1LJCnf3A", Name = "RenderingNodeHelper")]
		[VL.Core.CompilerServices.ShowCategory(false)]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell)16)]
		public static void RenderingNodeHelper
		(
			[VL.Core.CompilerServices.Pin("Caller", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] VL.Skia.CallerInfo Caller_In,
			[VL.Core.CompilerServices.Pin("Paint", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] _VL_Skia_.Graphics.Skia.SkiaPaint_R Paint_In,
			[VL.Core.CompilerServices.Pin("Canvas", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]out SkiaSharp.SKCanvas Canvas_Out,
			[VL.Core.CompilerServices.Pin("Paint", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]out SkiaSharp.SKPaint Paint_Out
		)
		{
			
			var context = VL.Core.NodeContext.Default;
			Func<Object, Object> callerInfoIn_RenderInfoHack = Caller_In.RenderInfoHack;
			// IsAssigned decides which branch runs, so an unassigned delegate is never invoked.
			_CoreLibBasics_.Primitive.Object.Advanced._Operations_.IsAssigned
			(
				(System.Object)(callerInfoIn_RenderInfoHack),
				out bool IsAssigned___ResultNode_,
				out bool IsAssigned___ResultNode__IsAssigned
			);
			// Func's input parameter is contravariant, so a delegate taking Object converts to one
			// taking SkiaPaint_R without a wrapper. This only compiles because SkiaPaint_R is a
			// reference type.
			Func<SkiaPaint_R, Object> delegate_Invoke___ResultNode_ = callerInfoIn_RenderInfoHack;
			SkiaPaint_R Paint__Node_;
			if (IsAssigned___ResultNode_)
			{
				_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<SkiaPaint_R, Object>
				(
					delegate_Invoke___ResultNode_,
					Paint_In,
					out Object Invoke___ResultNode_
				);
				// The delegate returns Object, so its result has to be cast back to SkiaPaint_R
				// before it can be turned into an SKPaint.
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Skia_.Graphics.Skia.SkiaPaint_R>
				(
					Invoke___ResultNode_,
					Paint_In,
					out SkiaPaint_R Cast___ResultNode_,
					out bool Cast___ResultNode__Cast
				);
				Paint__Node_ = Cast___ResultNode_;
			}
			else
			{
				Paint__Node_ = Paint_In;
			}
			// The canvas always comes straight from the caller; only the paint depends on the
			// delegate.
			SkiaSharp.SKCanvas CallerInfo_Output___ResultNode_ = Caller_In.Canvas;
			
			// Conversion happens after the optional delegate step, so the SKPaint reflects any
			// changes the delegate made.
			Paint__Node_.SKPaint(out SkiaSharp.SKPaint SKPaint_SKPaint);
			
			Canvas_Out = CallerInfo_Output___ResultNode_;
			Paint_Out = SKPaint_SKPaint;
		}
	}
	#endregion Operations
}

#pragma warning restore IDE1006 // Naming Styles
