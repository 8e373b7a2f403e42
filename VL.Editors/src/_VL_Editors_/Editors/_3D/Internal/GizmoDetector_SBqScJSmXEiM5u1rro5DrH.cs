/*
 * Picks which part of a 3D transform gizmo a pick ray points at. Each Update first resets the
 * model's active component, then runs translate-axis, scale-axis and rotate-axis detection in that
 * order. Each stage reads model data from the model the previous stage returned, and takes over
 * only when its hit is strictly nearer than the best distance so far. A final center check runs
 * last and, when it hits, overrides whatever axis was chosen. No state is kept per call; the only
 * shared value is a static slot read at the start of each Update.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;

namespace _VL_Editors_.Editors._3D.Internal
{
	[VL.Core.ElementAttribute(TracingId = 151007u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SBqScJSmXEiM5u1rro5DrH")]
	[System.Serializable]
	public class GizmoDetector_SBqScJSmXEiM5u1rro5DrH : VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Shared by all instances. The static constructor sets it to -1, and Update passes it as
		/// the component index when it resets the active components.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 152341u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "D7FgH0gXEwUQDxp0xrs4qs")]
		public static int __slot_D7FgH0gXEwUQDxp0xrs4qs;

		static GizmoDetector_SBqScJSmXEiM5u1rro5DrH()
		{
			__slot_D7FgH0gXEwUQDxp0xrs4qs = -1;
		}

		public GizmoDetector_SBqScJSmXEiM5u1rro5DrH(VL.Core.NodeContext __context__, uint __identity__)
			: base(__context__, __identity__)
		{

		}

		/// <summary>
		/// Both branches of __WITH__ return this, so the values dictionary is ignored and the same
		/// instance comes back.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__();
		}

		internal GizmoDetector_SBqScJSmXEiM5u1rro5DrH __WITH__()
		{
			if (__GetContext__().IsImmutable)
			{
				return this;
			}
			else
			{
				return this;
			}
		}

		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static GizmoDetector_SBqScJSmXEiM5u1rro5DrH Create(VL.Core.NodeContext Node_Context)
		{
			// Each instance gets a fresh identity from VLObject.NewIdentity before __Create__
			// finishes setup.
			var instance = new GizmoDetector_SBqScJSmXEiM5u1rro5DrH(Node_Context, VL.Core.VLObject.NewIdentity());
			return instance.__Create__(Node_Context);
		}

		public GizmoDetector_SBqScJSmXEiM5u1rro5DrH __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when too little stack remains.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;

		}

		/// <summary>
		/// Gizmo_Out is always assigned. With Enable_In false every branch is skipped and it is
		/// Gizmo_Model_In unchanged. The four flags from GetEnabledComponents gate, in order, the
		/// center, translate, scale and rotate checks, and their component indices are 0, 1, 2 and
		/// 3.
		/// </summary>
		public GizmoDetector_SBqScJSmXEiM5u1rro5DrH Update(Stride.Core.Mathematics.Ray PickRay_In, _VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Model_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enable_In, out _VL_Editors_.Editors._3D.Advanced.GizmoModel_R Gizmo_Out)
		{
			var op31 = __slot_D7FgH0gXEwUQDxp0xrs4qs;
			bool op10;
			bool op11;
			bool op12;
			bool op13;
			Gizmo_Model_In.GetEnabledComponents(out op10, out op11, out op12, out op13);
			var op14 = op11 && Enable_In;
			// This is the starting best distance, so any translate hit beats it. For example, a
			// hit at 4.2 passes because 3.4e38 > 4.2.
			float op16 = float.MaxValue;
			var op17 = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			var op26 = Gizmo_Model_In;
			// The reset happens before any detection, so a miss on every stage leaves the default
			// vector and the static slot index as the active component.
			if (Enable_In)
			{
				op26 = Gizmo_Model_In.SetActiveComponents(op17, op31);
			}
			float op32;
			_VL_Editors_.Editors._3D.Advanced.GizmoModel_R op35;
			float op37;
			_VL_Editors_.Editors._3D.Advanced.GizmoModel_R op36;
			if (op14)
			{
				var op51 = 1;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op52;
				float op53;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op54;
				float op55;
				VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> op56;
				VL.Lib.Mathematics.OrientedBoundingBox op57;
				Stride.Core.Mathematics.Vector3 op58;
				Stride.Core.Mathematics.Vector3 op59;
				op26.GetModelData(out op52, out op53, out op54, out op55, out op56, out op57, out op58, out op59);
				float op60;
				Stride.Core.Mathematics.Vector3 op61;
				bool op62;
				// Tests the first box spread from GetModelData against the ray, using the last
				// vector output. It returns a hit distance, a hit axis and whether anything was
				// hit.
				_Operations_.TranslateAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(op52, PickRay_In, op59, out op60, out op61, out op62);
				// The comparison is strict, so a hit whose distance equals the current best is not
				// taken.
				var op63 = op16 > op60 && op62;
				var op65 = op26;
				if (op63)
				{
					op65 = op26.SetActiveComponents(op61, op51);
				}
				op35 = op65;
				float op66;
				// The distance handed to the scale stage is picked from op16 and op60 by the same
				// flag that chose the model.
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(op63, op16, op60, out op66);
				op32 = op66;
			}
			else
			{
				op32 = op16;
				op35 = op26;
			}
			if (op12 && Enable_In)
			{
				var op72 = 2;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op73;
				float op74;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op75;
				float op76;
				VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> op77;
				VL.Lib.Mathematics.OrientedBoundingBox op78;
				Stride.Core.Mathematics.Vector3 op79;
				Stride.Core.Mathematics.Vector3 op80;
				op35.GetModelData(out op73, out op74, out op75, out op76, out op77, out op78, out op79, out op80);
				float op81;
				Stride.Core.Mathematics.Vector3 op82;
				bool op83;
				// Scale tests the second box spread instead of the first, with the same ray and
				// the same last vector.
				_Operations_.ScaleAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(op75, PickRay_In, op80, out op81, out op82, out op83);
				// Scale is accepted only if it hits and is nearer than the best distance from
				// translate.
				var op84 = op32 > op81 && op83;
				var op85 = op35;
				if (op84)
				{
					op85 = op35.SetActiveComponents(op82, op72);
				}
				op36 = op85;
				float op86;
				// Selects between op81 and op32 by op84, giving the distance the rotate stage must
				// beat.
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(op84, op81, op32, out op86);
				op37 = op86;
			}
			else
			{
				op37 = op32;
				op36 = op35;
			}
			float op15;
			_VL_Editors_.Editors._3D.Advanced.GizmoModel_R op27;
			if (op13 && Enable_In)
			{
				var op88 = 3;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op89;
				float op90;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op91;
				float op92;
				VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> op93;
				VL.Lib.Mathematics.OrientedBoundingBox op94;
				Stride.Core.Mathematics.Vector3 op95;
				Stride.Core.Mathematics.Vector3 op96;
				op36.GetModelData(out op89, out op90, out op91, out op92, out op93, out op94, out op95, out op96);
				float op97;
				Stride.Core.Mathematics.Vector3 op98;
				bool op99;
				float op100;
				// Rotation is tested against the plane spread rather than boxes, and also takes
				// both vectors and both floats from the model data.
				_Operations_.RotateAxisDetection<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane>>(PickRay_In, op93, op96, op95, op90, op92, out op97, out op98, out op99, out op100);
				// A rotate hit wins only if it is strictly nearer than the distance carried from
				// the scale stage.
				var op101 = op37 > op97 && op99;
				var op103 = op36;
				if (op101)
				{
					op103 = op36.SetActiveComponents(op98, op88);
				}
				op27 = op103;
				float op104;
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(op101, op97, op37, out op104);
				op15 = op104;
			}
			else
			{
				op15 = op37;
				op27 = op36;
			}
			// The center stage starts from the model the rotate stage produced, so without a
			// center hit any earlier axis selection is kept.
			var op1 = op27;
			if (op10 && Enable_In)
			{
				int op4 = 0;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op5;
				float op6;
				VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> op7;
				float op8;
				VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> op9;
				VL.Lib.Mathematics.OrientedBoundingBox op2;
				Stride.Core.Mathematics.Vector3 op3;
				Stride.Core.Mathematics.Vector3 op0;
				op1.GetModelData(out op5, out op6, out op7, out op8, out op9, out op2, out op3, out op0);
				float op20;
				bool op21;
				// Tests the single oriented box from the model data against the ray.
				_Operations_.CenterDetection(op2, PickRay_In, out op20, out op21);
				var op22 = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
				var op23 = op1;
				// There is no distance comparison here, so a center hit replaces any axis chosen
				// earlier. For example, a translate hit at 1.0 and a center hit at 5.0 still end
				// with component 0 active.
				if (op21)
				{
					op23 = op1.SetActiveComponents(op22, op4);
				}
				op27 = op23;
				float op24;
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(op21, op15, op20, out op24);
			}
			else
			{
				op27 = op1;
			}
			Gizmo_Out = op27;

			return this;
		}

		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static GizmoDetector_SBqScJSmXEiM5u1rro5DrH CreateDefault()
		{
			// Unlike Create, the context comes from NodeContext.Current and no stack check runs.
			var instance = new GizmoDetector_SBqScJSmXEiM5u1rro5DrH(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
			return instance.__CreateDefault__();
		}

		public GizmoDetector_SBqScJSmXEiM5u1rro5DrH __CreateDefault__()
		{
			return this;
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Makes the instance's node context current before running the public Dispose, which does
		/// nothing itself.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
	}
}
