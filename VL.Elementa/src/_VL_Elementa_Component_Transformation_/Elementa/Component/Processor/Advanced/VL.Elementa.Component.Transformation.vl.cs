/*
 * Finds the nearest snapping guide for a one-dimensional position. Snapper_C measures one position
 * against one guide: Update stores the inputs, DistanceCheck computes a signed Delta and a
 * Distance and reports whether that distance is under a threshold, and the getters read the
 * results back. ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw.Update runs one Snapper_C per
 * guide on every call. It keeps those within the threshold that the caller's predicate also
 * accepts, and returns the kept one with the smallest Distance. The per-guide snappers persist
 * between calls in an If_1 state object, whose lifetime manager holds one ForEach_2 entry per
 * guide iteration.
 */
namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced
{
	/// <summary>
	/// Per-guide measurement state. Instances made by Create or CreateDefault get a mutable
	/// context, so Update and DistanceCheck overwrite fields in place and return the same object.
	/// Callers must run Update and then DistanceCheck before reading Distance, Delta or the delta
	/// vector, because Update leaves those two at the values from the previous check.
	/// </summary>
	[System.Serializable]
	[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "KbuPlzlwbbnPKFA0w82ikn", TracingId = 279149)]
	public class Snapper_C : VL.Core.VLObject, System.IDisposable
	{
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "QX5slE8x4BtLmzlvm78mzF", TracingId = 279186)]
		public float Pos;
		
		/// <summary>
		/// Written only by DistanceCheck; it is compared against the snap distance and used as the
		/// sort key when the nearest guide is chosen.
		/// </summary>
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "RVTrN1NTVbMMvrKAkrIoOT", TracingId = 279261)]
		public float Distance;
		
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "TCToZx0KdsVOdRpgFoJ1QX", TracingId = 279199)]
		public global::Elementa.Orientation Orientation;
		
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BmLiSUhreIkOt23Z7FntIp", TracingId = 279537)]
		public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
		
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "DNs1esZ2xhoOUJu5xgitWZ", TracingId = 279551)]
		public _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R Guide;
		
		/// <summary>
		/// For line guides, the signed offset from Pos to the guide's anchor; for cyclic guides,
		/// the delta returned by SnapToCyclicGuide.
		/// </summary>
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "SHxjSaLQzfFMuusUN1F6yz", TracingId = 280438)]
		public float Delta;
		
		/// <summary>
		/// Assigned once by the static constructor; GetDeltaVector compares Orientation against it.
		/// </summary>
		private static global::Elementa.Orientation VerticalOrientation;
		
		public Snapper_C(VL.Core.NodeContext __context__, uint __identity__, float Pos = 0F, float Distance = 0F, global::Elementa.Orientation Orientation = default(global::Elementa.Orientation), _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R Guide = default(_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R), float Delta = 0F) : base(__context__, __identity__)
		{
			this.Pos = Pos;
			this.Distance = Distance;
			this.Orientation = Orientation;
			this.Elementum = Elementum;
			this.Guide = Guide;
			this.Delta = Delta;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// Each field takes its value from the dictionary when present and keeps its current
			// value otherwise, then goes through __WITH__ so that an immutable context yields a
			// copy instead of a mutation.
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Pos", ref Pos), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Distance", ref Distance), VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.Orientation>(values, "Orientation", ref Orientation), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R>(values, "Guide", ref Guide), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Delta", ref Delta));
		}
		
		internal Snapper_C __WITH__(float Pos, float Distance, global::Elementa.Orientation Orientation, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R Guide, float Delta)
		{
			// In an immutable context this object is never changed: identical inputs return this,
			// and any difference yields a new instance with the same identity. Floats compare with
			// ==, so a NaN input never matches and always forces a new instance. Orientation uses
			// object.Equals, and Elementum and Guide compare by reference.
			if (__GetContext__().IsImmutable)
			{
				if ((((((Pos == this.Pos) && (Distance == this.Distance)) && (object.Equals(Orientation, this.Orientation))) && ((object)Elementum == (object)this.Elementum)) && ((object)Guide == (object)this.Guide)) && (Delta == this.Delta))
				{
					return this;
				}
				else
				{
					return new Snapper_C(__GetContext__(), __GetIdentity__(), Pos, Distance, Orientation, Elementum, Guide, Delta);
				}
			}
			
			// Mutable context: the fields are overwritten in place and the same object is
			// returned.
			this.Pos = Pos;
			this.Distance = Distance;
			this.Orientation = Orientation;
			this.Elementum = Elementum;
			this.Guide = Guide;
			this.Delta = Delta;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute]
		public static Snapper_C Create(VL.Core.NodeContext Node_Context)
		{
			// Forcing a mutable context here is what lets Update and DistanceCheck change this
			// instance in place.
			Node_Context = Node_Context.WithIsImmutable(false);
			var c = new Snapper_C(Node_Context, VL.Core.VLObject.NewIdentity(), 0F, 0F, default(global::Elementa.Orientation), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R), 0F);
			return c.__Create__(Node_Context);
		}
		
		public Snapper_C __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException instead of overflowing the stack when
			// creation nests too deeply.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			Pos = 0F;
			Distance = 0F;
			Orientation = default(global::Elementa.Orientation);
			// Replaces the default Elementum and Guide passed to the constructor with each type's
			// CreateDefault value.
			Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			Guide = _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R.CreateDefault();
			Delta = 0F;
			return this;
		}
		
		/// <summary>
		/// Stores the inputs only; Distance and Delta still hold the results of the last
		/// DistanceCheck until it runs again.
		/// </summary>
		public Snapper_C Update(float Pos_In, global::Elementa.Orientation Orientation_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R Guide_In)
		{
			Pos = Pos_In;
			Orientation = Orientation_In;
			Elementum = Elementum_In;
			Guide = Guide_In;
			return this;
		}
		
		public Snapper_C DistanceCheck(float Snap_Distance_In, out bool Keep_Out)
		{
			var guide = Guide;
			var cyclicPos = Pos;
			var linePos = Pos;
			float anchor_pos;
			float range_left;
			float range_right;
			string display_title;
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I guideElementum;
			bool cyclic;
			Stride.Core.Mathematics.RectangleF bounds;
			// Of the unpacked values, only anchor_pos, cyclic and range_left are used below.
			guide.Split(out anchor_pos, out cyclic, out range_left, out display_title, out guideElementum, out _, out bounds);
			// cyclic and line_guide are complements, so exactly one branch decides value3 and
			// delta3: the cyclic result from SnapToCyclicGuide, or the direct offset to the
			// anchor.
			var line_guide = !cyclic;
			float value;
			float delta;
			if (cyclic)
			{
				float value2;
				float delta2;
				_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Snapper.Advanced._Operations_.SnapToCyclicGuide(cyclicPos, anchor_pos, range_left, out value2, out delta2);
				value = value2;
				delta = delta2;
			}
			else
			{
				value = 0F;
				delta = 0F;
			}
			float value3;
			float delta3;
			if (line_guide)
			{
				// diff is the anchor minus the position, so Delta points from Pos toward the
				// anchor. Pos 3 with anchor 10 gives Delta 7, and Pos 10 with anchor 3 gives Delta
				// -7. Distance is the Length of that difference.
				var diff = anchor_pos - linePos;
				value3 = VL.Lib.Primitive.Float32Extensions.Length(diff);
				delta3 = diff;
			}
			else
			{
				value3 = value;
				delta3 = delta;
			}
			// The comparison is strict: with Snap_Distance_In 5, a distance of 4.9 is kept and a
			// distance of exactly 5 is not.
			var keep = value3 < Snap_Distance_In;
			// The results are stored even when keep is false, so GetDistance and GetDelta report
			// the last check either way.
			Delta = delta3;
			Distance = value3;
			Keep_Out = keep;
			return this;
		}
		
		public Snapper_C GetDistance(out float Distance_Out)
		{
			var _process_Output = Distance;
			Distance_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetDelta(out float Delta_Out)
		{
			var _process_Output = Delta;
			Delta_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetDeltaVector(out Stride.Core.Mathematics.Vector2 Delta_Vector_Out)
		{
			var _pin36_output = Orientation;
			var _pin37_Output = Delta;
			var _pin38_output = VerticalOrientation;
			// An Orientation equal to VerticalOrientation puts Delta in X; any other value puts it
			// in Y. With Delta 5, vertical gives (5, 0) and anything else gives (0, 5).
			var vertical = _pin36_output == _pin38_output;
			var horizontal = 0F;
			var _pin19_Output = new Stride.Core.Mathematics.Vector2(horizontal, _pin37_Output);
			Stride.Core.Mathematics.Vector2 _pin26_Output;
			if (vertical)
			{
				var vertical2 = 0F;
				_pin26_Output = new Stride.Core.Mathematics.Vector2(_pin37_Output, vertical2);
			}
			else
			{
				_pin26_Output = _pin19_Output;
			}
			var _process_Output = _pin26_Output;
			Delta_Vector_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
		{
			var _process_Output = Elementum;
			Elementum_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetGuide(out _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R Guide_Out)
		{
			var _process_Output = Guide;
			Guide_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetOrientation(out global::Elementa.Orientation Orientation_Out)
		{
			var _process_Output = Orientation;
			Orientation_Out = _process_Output;
			return this;
		}
		
		public Snapper_C GetPos(out float Pos_Out)
		{
			var _process_Output = Pos;
			Pos_Out = _process_Output;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static Snapper_C CreateDefault()
		{
			// Takes the current NodeContext and makes it mutable, whereas Create is given its
			// context as an argument.
			var c = new Snapper_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), 0F, 0F, default(global::Elementa.Orientation), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R), 0F);
			return c.__CreateDefault__();
		}
		
		public Snapper_C __CreateDefault__()
		{
			Pos = 0F;
			Distance = 0F;
			Orientation = default(global::Elementa.Orientation);
			Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			Guide = _VL_Elementa_Component_Guides_.Elementa.Component.Guide_R.CreateDefault();
			Delta = 0F;
			return this;
		}
		
		public void Dispose()
		{
		}
		
		/// <summary>
		/// Makes this object's context current before calling the public Dispose, which holds
		/// nothing to release.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
		
		static Snapper_C()
		{
			// Runs once, before the type is first used, and deserializes the string "Vertical"
			// into the Orientation value that GetDeltaVector compares against.
			VerticalOrientation = VL.Core.CompilationHelper.DeserializeString<global::Elementa.Orientation>("Vertical");
		}
	}
	
	[System.Serializable]
	[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "E8tEm6QeOsTNGwXppGsEhw", TracingId = 280698)]
	public partial class ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw : VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Empty type whose typeof is passed as a tag to Restore, MoveNext and CreateSubContext.
		/// </summary>
		private struct __WITNESS__ { }
		/// <summary>
		/// State of the enabled branch. It is null until the first enabled Update and is carried
		/// through unchanged while the node is disabled.
		/// </summary>
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "OgBmMaQ9podOZxP8FunkIT", IsAutoGenerated = true, IsManaged = true, TracingId = 280715)]
		public If_1 __if_OgBmMaQ9podOZxP8FunkIT;
		
		public ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw(VL.Core.NodeContext __context__, uint __identity__, If_1 __if_OgBmMaQ9podOZxP8FunkIT = default(If_1)) : base(__context__, __identity__)
		{
			this.__if_OgBmMaQ9podOZxP8FunkIT = __if_OgBmMaQ9podOZxP8FunkIT;
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<If_1>(values, "__if_OgBmMaQ9podOZxP8FunkIT", ref __if_OgBmMaQ9podOZxP8FunkIT));
		}
		
		internal ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw __WITH__(If_1 __if_OgBmMaQ9podOZxP8FunkIT)
		{
			// Same immutable and mutable pattern as Snapper_C.__WITH__, here with a single field
			// compared by reference.
			if (__GetContext__().IsImmutable)
			{
				if ((object)__if_OgBmMaQ9podOZxP8FunkIT == (object)this.__if_OgBmMaQ9podOZxP8FunkIT)
				{
					return this;
				}
				else
				{
					return new ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw(__GetContext__(), __GetIdentity__(), __if_OgBmMaQ9podOZxP8FunkIT);
				}
			}
			
			this.__if_OgBmMaQ9podOZxP8FunkIT = __if_OgBmMaQ9podOZxP8FunkIT;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute]
		public static ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw Create(VL.Core.NodeContext Node_Context)
		{
			// Unlike Snapper_C.Create, the given context is used as is, so this object's
			// mutability follows the caller's context.
			var c = new ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw(Node_Context, VL.Core.VLObject.NewIdentity(), default(If_1));
			return c.__Create__(Node_Context);
		}
		
		public ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw __Create__(VL.Core.NodeContext Node_Context)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return __WITH__(default(If_1));
		}
		
		/// <summary>
		/// Evaluates every guide against Pos_In and returns the nearest accepted one. Snapper_Out
		/// is that snapper, or a fresh default one when none qualifies. Any_Out tells whether at
		/// least one guide qualified. Enabled_In defaults to true; when false, no guide is
		/// evaluated.
		/// </summary>
		public ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw Update(float Pos_In, global::Elementa.Orientation Orientation_In, float Snap_Distance_In, System.Collections.Generic.IEnumerable<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R> Guides_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, System.Func<Snapper_C, bool> Snapper_Select_Func_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Enabled_In, out Snapper_C Snapper_Out, out bool Any_Out)
		{
			VL.Lib.Collections.Spread<Snapper_C> snappers = default(VL.Lib.Collections.Spread<Snapper_C>);
			// Recovers the branch state stored in the field, keyed by this node's context and the
			// witness type.
			var state = VL.Core.CompilationHelper.Restore<If_1>(__if_OgBmMaQ9podOZxP8FunkIT, __GetContext__(), typeof(__WITNESS__));
			Snapper_C snapper;
			bool any;
			// When disabled, the restored state passes through untouched, so the per-guide
			// snappers are still available after re-enabling.
			if (Enabled_In)
			{
				// First enabled call: creates the state with an empty output spread and no
				// lifetime manager.
				if ((object)state == null)
				{
					state = new If_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), default(VL.Lib.Runtime.ImmutableLifetimeManager), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Snapper_C>());
				}
				// Falls back to a new, empty lifetime manager while the state does not hold one
				// yet.
				var lifetimeManager = state.__loop_FA0UMGIMSbcMXWO514hYf4 ?? new VL.Lib.Runtime.ImmutableLifetimeManager(default(VL.Lib.Collections.Spread<object>));
				var iterator = lifetimeManager.GetIterator(__GetContext__());
				// The builder starts from the previous output spread in the state, with 16 as a
				// capacity hint.
				var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Snapper_C>(state.__splicer_DlkiH8WLULNPGnykDuUYcM, 16);
				try
				{
					foreach (var guide in Guides_In)
					{
						ForEach_2 iteration;
						// MoveNext reports whether an entry from an earlier call was restored for
						// this position. Otherwise a fresh Snapper_C is created in its own
						// sub-context and added to the iterator.
						var restored = iterator.MoveNext<ForEach_2>(typeof(__WITNESS__), out iteration);
						if (!(restored))
						{
							var newSnapper = Snapper_C.Create(__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "MwcjReGcrMvQaDJLdyRDQJ", 280779, typeof(__WITNESS__)));
							iteration = new ForEach_2(__GetContext__(), VL.Core.VLObject.NewIdentity(), newSnapper);
							iterator.Add(iteration);
						}
						// doUpdate is always true, so every snapper receives the current inputs
						// before it is checked.
						var doUpdate = true;
						var current = iteration.Snapper_MwcjReGcrMvQaDJLdyRDQJ;
						if (doUpdate)
						{
							current = iteration.Snapper_MwcjReGcrMvQaDJLdyRDQJ.Update(
								Pos_In,
								Orientation_In,
								Elementum_In,
								guide);
						}
						// The select function runs for every guide, including those outside the
						// snap distance. A guide is kept only when it is both close enough and
						// selected.
						var checkedSnapper = current.DistanceCheck(Snap_Distance_In, out var keep);
						_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<Snapper_C, bool>(Snapper_Select_Func_In, checkedSnapper, out var selected);
						var keepSnapper = keep && selected;
						// The iteration entry is updated before the keep decision. Entries that
						// are not kept are then dropped through Remove, while kept snappers go
						// into the builder as the same object.
						iterator.Update(iteration.__WITH__(checkedSnapper));
						if (keepSnapper)
						{
							builder.Add(checkedSnapper);
						}
						else
						{
							iterator.Remove();
						}
					}
				}
				finally
				{
					// Runs even if enumerating Guides_In or calling the select function throws, so
					// both the iterator and the builder are always committed.
					lifetimeManager = iterator.Commit();
					snappers = builder.Commit();
				}
				// Any is false when Guides_In is empty or when no guide was kept.
				_VL_Collections_.Collections.Sequence._Operations_.Any<Snapper_C>(snappers, out var anyResult);
				any = anyResult;
				// Sorts the kept snappers by Distance. The key selector can run later, while
				// FirstOrDefault enumerates, so it makes this node's context current on its own
				// before calling GetDistance.
				_VL_Collections_.Collections.Sequence._Operations_.OrderBy<Snapper_C, float>(snappers, new System.Func<Snapper_C, float>((Snapper_C item) =>
				{
					using (VL.Core.NodeContext.CurrentSubscription sub = __GetContext__().MakeCurrent())
					{
						item.GetDistance(out var distance);
						return distance;
					}
				}), out var ordered);
				// A fallback is built on every call and returned only when nothing was kept.
				// Example: guides at distances 4, 1.5 and 9, snap distance 5, and a predicate that
				// accepts all of them. The guides at 4 and 1.5 are kept, Any is true, and
				// Snapper_Out is the snapper at 1.5.
				var fallback = Snapper_C.CreateDefault();
				_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<System.Linq.IOrderedEnumerable<Snapper_C>, Snapper_C>(ordered, fallback, out _, out snapper);
				// Stores the committed lifetime manager and output spread for the next call.
				state = state.__WITH__(lifetimeManager, snappers);
			}
			else
			{
				// Disabled: no guide is evaluated, and a fresh default snapper is returned with
				// Any false.
				any = false;
				snapper = Snapper_C.CreateDefault();
			}
			Any_Out = any;
			Snapper_Out = snapper;
			// Goes through __WITH__ so that an immutable context yields a new instance whenever
			// the state object changed.
			return __WITH__(state);
		}
		
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw CreateDefault()
		{
			var c = new ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(If_1));
			return c.__CreateDefault__();
		}
		
		public ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw __CreateDefault__()
		{
			return __WITH__(default(If_1));
		}
		
		public void Dispose()
		{
			// Disposing the state in turn disposes its lifetime manager and the iterations it
			// holds.
			VL.Core.CompilationHelper.SafeDispose(__if_OgBmMaQ9podOZxP8FunkIT);
		}
		
		void System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
		
		/// <summary>
		/// State of the enabled branch: the lifetime manager holding one ForEach_2 per guide
		/// position, and the spread output last time, which seeds the next call's builder.
		/// </summary>
		[System.Serializable]
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "OgBmMaQ9podOZxP8FunkIT", TracingId = 280715)]
		public class If_1 : VL.Core.VLObject, System.IDisposable
		{
			[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "FA0UMGIMSbcMXWO514hYf4", IsAutoGenerated = true, IsManaged = true, TracingId = 280744)]
			public VL.Lib.Runtime.ImmutableLifetimeManager __loop_FA0UMGIMSbcMXWO514hYf4;
			
			[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "DlkiH8WLULNPGnykDuUYcM", IsAutoGenerated = true, TracingId = 280750)]
			public VL.Lib.Collections.Spread<Snapper_C> __splicer_DlkiH8WLULNPGnykDuUYcM;
			
			public If_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Runtime.ImmutableLifetimeManager __loop_FA0UMGIMSbcMXWO514hYf4 = default(VL.Lib.Runtime.ImmutableLifetimeManager), VL.Lib.Collections.Spread<Snapper_C> __splicer_DlkiH8WLULNPGnykDuUYcM = default(VL.Lib.Collections.Spread<Snapper_C>)) : base(__context__, __identity__)
			{
				this.__loop_FA0UMGIMSbcMXWO514hYf4 = __loop_FA0UMGIMSbcMXWO514hYf4;
				this.__splicer_DlkiH8WLULNPGnykDuUYcM = __splicer_DlkiH8WLULNPGnykDuUYcM;
			}
			
			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_FA0UMGIMSbcMXWO514hYf4", ref __loop_FA0UMGIMSbcMXWO514hYf4), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Snapper_C>>(values, "__splicer_DlkiH8WLULNPGnykDuUYcM", ref __splicer_DlkiH8WLULNPGnykDuUYcM));
			}
			
			/// <summary>
			/// Same immutable and mutable pattern as the outer class, with both fields compared by
			/// reference.
			/// </summary>
			internal ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw.If_1 __WITH__(VL.Lib.Runtime.ImmutableLifetimeManager __loop_FA0UMGIMSbcMXWO514hYf4, VL.Lib.Collections.Spread<Snapper_C> __splicer_DlkiH8WLULNPGnykDuUYcM)
			{
				if (__GetContext__().IsImmutable)
				{
					if (((object)__loop_FA0UMGIMSbcMXWO514hYf4 == (object)this.__loop_FA0UMGIMSbcMXWO514hYf4) && ((object)__splicer_DlkiH8WLULNPGnykDuUYcM == (object)this.__splicer_DlkiH8WLULNPGnykDuUYcM))
					{
						return this;
					}
					else
					{
						return new ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw.If_1(__GetContext__(), __GetIdentity__(), __loop_FA0UMGIMSbcMXWO514hYf4, __splicer_DlkiH8WLULNPGnykDuUYcM);
					}
				}
				
				this.__loop_FA0UMGIMSbcMXWO514hYf4 = __loop_FA0UMGIMSbcMXWO514hYf4;
				this.__splicer_DlkiH8WLULNPGnykDuUYcM = __splicer_DlkiH8WLULNPGnykDuUYcM;
				return this;
			}
			
			public void Dispose()
			{
				// Only the lifetime manager is disposed here; the output spread is not.
				VL.Core.CompilationHelper.SafeDispose(__loop_FA0UMGIMSbcMXWO514hYf4);
			}
			
			void System.IDisposable.Dispose()
			{
				__GetContext__().MakeCurrent();
				Dispose();
			}
		}
		
		/// <summary>
		/// One loop iteration entry, holding the Snapper_C for one guide position across calls.
		/// </summary>
		[System.Serializable]
		[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "FA0UMGIMSbcMXWO514hYf4", TracingId = 280744)]
		public class ForEach_2 : VL.Core.VLObject, System.IDisposable
		{
			[VL.Core.ElementAttribute(DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "MwcjReGcrMvQaDJLdyRDQJ", IsAutoGenerated = true, IsManaged = true, TracingId = 280779)]
			public Snapper_C Snapper_MwcjReGcrMvQaDJLdyRDQJ;
			
			public ForEach_2(VL.Core.NodeContext __context__, uint __identity__, Snapper_C Snapper_MwcjReGcrMvQaDJLdyRDQJ = default(Snapper_C)) : base(__context__, __identity__)
			{
				this.Snapper_MwcjReGcrMvQaDJLdyRDQJ = Snapper_MwcjReGcrMvQaDJLdyRDQJ;
			}
			
			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Snapper_C>(values, "Snapper_MwcjReGcrMvQaDJLdyRDQJ", ref Snapper_MwcjReGcrMvQaDJLdyRDQJ));
			}
			
			/// <summary>
			/// Compares by reference. A mutable Snapper_C returns itself from Update and
			/// DistanceCheck, so the __WITH__ call in the loop usually receives the same reference
			/// and returns this.
			/// </summary>
			internal ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw.ForEach_2 __WITH__(Snapper_C Snapper_MwcjReGcrMvQaDJLdyRDQJ)
			{
				if (__GetContext__().IsImmutable)
				{
					if ((object)Snapper_MwcjReGcrMvQaDJLdyRDQJ == (object)this.Snapper_MwcjReGcrMvQaDJLdyRDQJ)
					{
						return this;
					}
					else
					{
						return new ComputeAnchorLineSnapper_E8tEm6QeOsTNGwXppGsEhw.ForEach_2(__GetContext__(), __GetIdentity__(), Snapper_MwcjReGcrMvQaDJLdyRDQJ);
					}
				}
				
				this.Snapper_MwcjReGcrMvQaDJLdyRDQJ = Snapper_MwcjReGcrMvQaDJLdyRDQJ;
				return this;
			}
			
			public void Dispose()
			{
				// Disposes the held snapper through SafeDispose when the iteration entry is
				// disposed.
				VL.Core.CompilationHelper.SafeDispose(Snapper_MwcjReGcrMvQaDJLdyRDQJ);
			}
			
			void System.IDisposable.Dispose()
			{
				__GetContext__().MakeCurrent();
				Dispose();
			}
		}
	}
}
