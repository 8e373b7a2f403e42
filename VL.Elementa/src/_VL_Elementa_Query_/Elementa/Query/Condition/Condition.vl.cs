/*
 * Boolean query predicates over an element tree, answering questions about an element's position
 * among its parent's children, its ancestors and descendants, its siblings, its element name, its
 * components and its active states. Positional checks share two helpers. One takes the parent's
 * children as they are, the other first filters them by a kind selector, and each finds the
 * input's index and hands that index plus the list to a small index test. Every query that reads
 * the parent first asks IsNotDefault whether one exists and answers false when it does not. The
 * private witness struct supplies element equality and inequality to the generic Search and
 * ExceptItem calls.
 */
#pragma warning disable 1591

#nullable enable

namespace _VL_Elementa_Query_.Elementa.Query.Condition
{
	#nullable disable
	[global::VL.Core.ElementAttribute(TracingId = 194244u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP")]
	public static class _Operations_
	{
		#region Is
		/// <summary>
		/// True when the input sits at index 0 among all of its parent's children; an element
		/// without a parent yields false because IsChildFunc short-circuits before the index test
		/// runs.
		/// </summary>
		public static void IsFirstChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			// The node context is captured here, outside the callback, so the local function can
			// make it current again when IsChildFunc invokes it later.
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			
			IsChildFunc(Input_In, new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1), out var n__2__0);
			
			Result_Out = n__2__0;
			
			// Index test handed to IsChildFunc: it receives the input's index in the children list
			// plus the list itself, and only the index is consulted here.
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_List_In_3)
			{
				// The using block keeps the captured context current for the duration of the
				// callback and restores the previous one when it is disposed.
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					global::System.Int32 n__2__9 = 0;
					var n__2__8 = Node_Index_In_2 == n__2__9;
					return n__2__8;
				}
			}
		}
		
		/// <summary>
		/// Same index-0 test as the overload above, but against the parent's children filtered by
		/// the kind selector, so an element counts as first when no earlier sibling passes the
		/// filter.
		/// </summary>
		public static void IsFirstChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			var n__0__0 = new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1);
			IsChildKindFunc(Input_In, Children_Kind_Selection_Func_In, n__0__0, out var n__0__1);
			
			Result_Out = n__0__1;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Spread_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					global::System.Int32 n__2__9 = 0;
					var n__2__8 = Node_Index_In_2 == n__2__9;
					return n__2__8;
				}
			}
		}
		
		/// <summary>
		/// Compares the element name reported by GetElement with the given string using string
		/// equality, so the match is case-sensitive and exact; the serialized default for the
		/// parameter is the empty string.
		/// </summary>
		public static void IsElement(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("", false)] global::System.String Element_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetElement(out var n__0__0);
			
			var n__2 = n__0__0 == Element_In;
			
			Result_Out = n__2;
		}
		
		/// <summary>
		/// Answers whether the named state is active on the element by first collecting the names
		/// of all active state components into a set and then probing that set once.
		/// </summary>
		public static void InState(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.String State_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetComponents(out var n__0__0);
			
			// Component values that are not state components are dropped by the type filter, so
			// other component kinds never influence the result.
			_VL_Collections_.Collections.Sequence._Operations_.OfType<global::_VL_Elementa_Core_.Elementa.Component.IStateComponent_I>(n__0__0.Values, out var n__5__0);
			// The set is immutable: each Add returns a new set, which is why the loop reassigns
			// the accumulator on both branches.
			var n__8__0 = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<global::System.String>();
			foreach (var n__5 in n__5__0)
			{
				var n__16__0 = n__5.GetIsActive(out var n__16__1);
				
				System.Collections.Immutable.ImmutableHashSet<System.String> n__34__0;
				// Only active states contribute their name; if two active components report the
				// same name, the set holds it once, and inactive components are skipped entirely.
				if (n__16__1)
				{
					n__16__0.GetStateName(out var n__17__0);
					n__34__0 = n__8__0.Add(n__17__0);
				}
				else
				{
					n__34__0 = n__8__0;
				}
				
				n__8__0 = n__34__0;
			}
			
			// With no state components, or none active, the set stays empty and the result is
			// false for any queried state.
			var n__42__0 = n__8__0.Contains(State_In);
			
			Result_Out = n__42__0;
		}
		
		/// <summary>
		/// Core of the unfiltered positional checks: it locates the input among its parent's full
		/// children list and lets the caller's function decide on the pair of index and list.
		/// </summary>
		public static void IsChildFunc(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean> Index_Choise_Func_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			// Only the first output of IsNotDefault, whether a parent exists, is consulted here; a
			// root element returns false without invoking the index function.
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__13;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				var n__6 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
				// Search looks the input up in the children using the witness equality; its second
				// output is the index that is passed on, and the default element is supplied as
				// the search's second argument.
				_VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__4, n__6, Input_In, out var n__10__1, out var n__10__2, out var n__10__3);
				// The index function receives the full sibling list, so tests such as last-child
				// can compare the index against its count.
				_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(Index_Choise_Func_In, n__10__2, n__4, out var n__15);
				
				n__13 = n__15;
			}
			else
			{
				n__13 = false;
			}
			Result_Out = n__13;
		}
		
		/// <summary>
		/// Filtered variant of IsChildFunc: children failing the kind selector are removed first,
		/// so indexes and counts seen by the index function refer to the filtered list only.
		/// </summary>
		public static void IsChildKindFunc(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean> Index_Choise_Func_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__21;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				// Starts from an empty spread and appends each child that passes the selector,
				// keeping the original sibling order.
				var n__5 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
				foreach (var n__24__0 in n__4)
				{
					_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Children_Kind_Selection_Func_In, n__24__0, out var n__24__7);
					// Spread Add returns a new spread through its out parameter; preloading the
					// current spread means a rejected child leaves the accumulator unchanged.
					var n__25__0 = n__5;
					if (n__24__7)
					{
						_VL_Collections_.Collections.Spread._Operations_.Add(n__5, n__24__0, out n__25__0);
					}
					n__5 = n__25__0;
				}
				global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I n__30__0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
				// The search runs on the filtered list, so with siblings [a, X, b, c] and a
				// selector keeping only a, b and c, element b is found at index 1 rather than 2.
				_VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__5, n__30__0, Input_In, out var n__31__1, out var n__31__2, out var n__31__3);
				
				_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(Index_Choise_Func_In, n__31__2, n__5, out var n__36);
				
				n__21 = n__36;
			}
			else
			{
				n__21 = false;
			}
			Result_Out = n__21;
		}
		
		/// <summary>
		/// True when the input's index equals the parent's child count minus one; for three
		/// children the last index is 2.
		/// </summary>
		public static void IsLastChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			
			IsChildFunc(Input_In, new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1), out var n__2__0);
			
			Result_Out = n__2__0;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_List_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					// The second output of the read-only list Count is the element count used
					// below.
					_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(Children_List_In_3, out var n__3__0, out var n__3__1);
					var n__5__0 = VL.Lib.Primitive.Integer32Extensions.Dec(n__3__1);
					var n__7__0 = Node_Index_In_2 == n__5__0;
					return n__7__0;
				}
			}
		}
		
		/// <summary>
		/// Last-child test on the kind-filtered children: with a filtered list of four entries,
		/// only index 3 matches.
		/// </summary>
		public static void IsLastChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			var n__0__0 = new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1);
			
			IsChildKindFunc(Input_In, Children_Kind_Selection_Func_In, n__0__0, out var n__0__1);
			
			Result_Out = n__0__1;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Spread_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					_VL_Collections_.Collections.Spread._Operations_.Count(Children_Spread_In_3, out var n__3__0);
					var n__5__0 = VL.Lib.Primitive.Integer32Extensions.Dec(n__3__0);
					var n__7__0 = Node_Index_In_2 == n__5__0;
					return n__7__0;
				}
			}
		}
		
		/// <summary>
		/// True when the input's zero-based index among all its parent's children equals Index_In;
		/// Index_In 0 behaves like IsFirstChild.
		/// </summary>
		public static void IsNthChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Int32 Index_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			
			IsChildFunc(Input_In, new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1), out var n__2__0);
			
			Result_Out = n__2__0;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_List_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					// Index_In is captured from the enclosing method, so each call builds a fresh
					// callback bound to its own index.
					var n__5 = Node_Index_In_2 == Index_In;
					return n__5;
				}
			}
		}
		
		/// <summary>
		/// Zero-based nth test counted within the kind-filtered children rather than the full list.
		/// </summary>
		public static void IsNthChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, global::System.Int32 Index_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			var n__0__0 = new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1);
			
			IsChildKindFunc(Input_In, Children_Kind_Selection_Func_In, n__0__0, out var n__0__1);
			
			Result_Out = n__0__1;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Spread_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					var n__5 = Node_Index_In_2 == Index_In;
					return n__5;
				}
			}
		}
		
		/// <summary>
		/// Counts from the end: the target index is count minus one minus Index_In, so with five
		/// children and Index_In 1 the element at index 3 matches, and Index_In 0 matches the last
		/// child.
		/// </summary>
		public static void IsNthLastChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Int32 Index_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			
			IsChildFunc(Input_In, new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1), out var n__2__0);
			
			Result_Out = n__2__0;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_List_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(Children_List_In_3, out var n__3__0, out var n__3__1);
					// Dec subtracts one from the count before Index_In is taken off; Index_In
					// larger than the count minus one yields a negative target.
					var n__5__0 = VL.Lib.Primitive.Integer32Extensions.Dec(n__3__1) - Index_In;
					var n__7__0 = Node_Index_In_2 == n__5__0;
					return n__7__0;
				}
			}
		}
		
		/// <summary>
		/// Nth-from-end test within the kind-filtered children; for a filtered list of four and
		/// Index_In 2, the element at filtered index 1 matches.
		/// </summary>
		public static void IsNthLastChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, global::System.Int32 Index_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			var n__0__0 = new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1);
			
			IsChildKindFunc(Input_In, Children_Kind_Selection_Func_In, n__0__0, out var n__0__1);
			
			Result_Out = n__0__1;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Spread_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					_VL_Collections_.Collections.Spread._Operations_.Count(Children_Spread_In_3, out var n__3__0);
					var n__5__0 = VL.Lib.Primitive.Integer32Extensions.Dec(n__3__0) - Index_In;
					var n__7__0 = Node_Index_In_2 == n__5__0;
					return n__7__0;
				}
			}
		}
		
		/// <summary>
		/// The index is ignored here: the callback only checks that the parent's children list has
		/// exactly one entry, which can only be the input itself.
		/// </summary>
		public static void IsOnlyChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			
			IsChildFunc(Input_In, new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1), out var n__2__0);
			
			Result_Out = n__2__0;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_List_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					var n__3__0 = 1;
					_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(Children_List_In_3, out var n__4__0, out var n__4__1);
					var n__7__0 = n__4__1 == n__3__0;
					return n__7__0;
				}
			}
		}
		
		/// <summary>
		/// Only-child test against the kind-filtered children: true when exactly one sibling passes
		/// the selector, whichever sibling that is.
		/// </summary>
		public static void IsOnlyChild(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Children_Kind_Selection_Func_In, out global::System.Boolean Result_Out)
		{
			var __nodeContext___0 = VL.Core.NodeContext.Current;
			var n__0__0 = new global::System.Func<global::System.Int32, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::System.Boolean>(__1);
			
			IsChildKindFunc(Input_In, Children_Kind_Selection_Func_In, n__0__0, out var n__0__1);
			
			Result_Out = n__0__1;
			
			global::System.Boolean __1(global::System.Int32 Node_Index_In_2, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Spread_In_3)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __2 = __nodeContext___0.MakeCurrent())
				{
					var n__3__0 = 1;
					// For a filtered list of [X] the count is 1 and the result is true; for zero
					// or two filtered entries it is false.
					_VL_Collections_.Collections.Spread._Operations_.Count(Children_Spread_In_3, out var n__4__0);
					var n__7__0 = n__4__0 == n__3__0;
					return n__7__0;
				}
			}
		}
		#endregion
		
		#region Has
		/// <summary>
		/// Walks up the parent chain from the input and reports whether any ancestor satisfies the
		/// selector, testing the nearest parent first.
		/// </summary>
		public static void HasAncestor(global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Ancestor_Selector_Func_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			// Hard limit on the walk: at most 100 parent steps are taken, so ancestors further up
			// than that are never tested.
			global::System.Int32 n__14_SG_1 = 100;
			var n__16 = Input_In;
			// Holds the most recent selector result; it is what the method returns once the loop
			// ends.
			var n__15__0 = false;
			int n__17_SG_1 = 0;
			while (n__17_SG_1 < n__14_SG_1)
			{
				n__16.GetParent(out var n__18__0);
				
				_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__18__0, out var n__20__0, out var n__20__1);
				
				global::System.Boolean n__25;
				// When there is no further parent, the previous result is kept instead of calling
				// the selector on a default element.
				if (n__20__0)
				{
					_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Ancestor_Selector_Func_In, n__18__0, out var n__25__0);
					n__25 = n__25__0;
				}
				else
				{
					n__25 = n__15__0;
				}
				
				// The loop ends as soon as the selector matches, or when the second IsNotDefault
				// output is true.
				var n__27 = n__25 || n__20__1;
				
				// The walk advances one level each round by making the parent the next node to
				// query.
				n__16 = n__18__0;
				n__15__0 = n__25;
				
				if (n__27)
				{
					break;
				}
				
				n__17_SG_1++;
			}
			
			Result_Out = n__15__0;
		}
		
		/// <summary>
		/// Scans the direct children in order and stops at the first one the selector accepts; no
		/// children, or none accepted, gives false.
		/// </summary>
		public static void HasChildren(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Child_Selector_Func_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetChildren(out var n__0__0);
			
			var n__1 = false;
			foreach (var n__3_SG_11 in n__0__0)
			{
				_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Child_Selector_Func_In, n__3_SG_11, out var n__3__8);
				
				if (n__3__8)
				{
					n__1 = n__3__8;
					break;
				}
			}
			
			Result_Out = n__1;
		}
		
		/// <summary>
		/// True when GetChildren returns at least one child, regardless of what those children are.
		/// </summary>
		public static void HasChildren(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetChildren(out var n__0__0);
			
			_VL_Collections_.Collections.Sequence._Operations_.Any(n__0__0, out var n__2__0);
			
			Result_Out = n__2__0;
		}
		
		/// <summary>
		/// Reports only whether a parent exists, using the first output of IsNotDefault.
		/// </summary>
		public static void HasParent(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			Result_Out = n__2__0;
		}
		
		/// <summary>
		/// Applies the selector to the direct parent only; elements without a parent give false and
		/// the selector is never called for them.
		/// </summary>
		public static void HasParent(global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Parent_Selector_Func_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__4;
			if (n__2__0)
			{
				_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Parent_Selector_Func_In, n__0__0, out var n__4__0);
				n__4 = n__4__0;
			}
			else
			{
				n__4 = false;
			}
			Result_Out = n__4;
		}
		
		/// <summary>
		/// Searches the subtree below the input for any element the selector accepts; the input
		/// itself is never tested, because the search starts from its children.
		/// </summary>
		public static void HasDescendant(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Descendant_Selector_Func_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetChildren(out var n__0__0);
			
			var n__1 = n__0__0;
			var __nodeContext___3 = VL.Core.NodeContext.Current;
			// Expansion function for the traversal: given an element it yields that element's
			// children, so Expand can reach deeper levels from the starting list.
			var n__3__0 = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(__4);
			
			_VL_Collections_.Collections.Sequence._Operations_.Expand<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(n__1, n__3__0, out var n__7__0);
			
			var n__12__0 = false;
			// The expanded sequence is read until the first accepted element, so elements after
			// the first match are not visited.
			foreach (var n__13_SG_12 in n__7__0)
			{
				_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Descendant_Selector_Func_In, n__13_SG_12, out var n__13__8);
				
				if (n__13__8)
				{
					n__12__0 = n__13__8;
					break;
				}
			}
			
			Result_Out = n__12__0;
			
			// Default elements expand to an empty spread instead of calling GetChildren on them.
			global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __4(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_5)
			{
				using (global::VL.Core.NodeContext.CurrentSubscription __5 = __nodeContext___3.MakeCurrent())
				{
					_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(Input_In_5, out var n__6__0, out var n__6__1);
					
					global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> n__8;
					if (n__6__0)
					{
						Input_In_5.GetChildren(out var n__8__0);
						n__8 = n__8__0;
					}
					else
					{
						n__8 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
					}
					return n__8;
				}
			}
		}
		
		/// <summary>
		/// True when the parent has more than one child; because the input is among those children,
		/// a count of 2 means one sibling exists.
		/// </summary>
		public static void HasSibling(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__18;
			if (n__2__0)
			{
				var n__3__0 = 1;
				n__0__0.GetChildren(out var n__5);
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(n__5, out var n__7__0, out var n__7__1);
				
				n__18 = n__7__1 > n__3__0;
			}
			else
			{
				n__18 = false;
			}
			Result_Out = n__18;
		}
		
		/// <summary>
		/// Tests the selector on every sibling except the input itself, stopping at the first
		/// match.
		/// </summary>
		public static void HasSibling(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Sibling_Selector_Func_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__13;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				// ExceptItem removes every entry equal to the input under the witness inequality,
				// so the input is never passed to the selector.
				ExceptItem<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__4, Input_In, out var n__7__0);
				
				var n__0__1 = false;
				foreach (var n__1_SG_11 in n__7__0)
				{
					_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Sibling_Selector_Func_In, n__1_SG_11, out var n__0__2);
					
					if (n__0__2)
					{
						n__0__1 = n__0__2;
						break;
					}
				}
				
				n__13 = n__0__1;
			}
			else
			{
				n__13 = false;
			}
			Result_Out = n__13;
		}
		
		/// <summary>
		/// Applies the selector to the sibling whose index is the found index plus
		/// Index_Distance_In; a negative distance looks backwards and the serialized default of 1
		/// means the next sibling.
		/// </summary>
		public static void HasSiblingAtDistance(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Sibling_Selector_Func_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] global::System.Int32 Index_Distance_In, out global::System.Boolean Result_Out)
		{
			var n__0__1 = Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__24;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				var n__12__0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
				_VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__4, n__12__0, n__0__1, out var n__16__0, out var n__16__1, out var n__16__2);
				
				var n__21SPLICE__1 = 1;
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(n__4, out var n__19__0, out var n__19__1);
				
				global::System.Boolean n__23;
				// With only one child there is no sibling at any distance, so the selector is
				// never called and the result is false.
				if (n__19__1 > n__21SPLICE__1)
				{
					global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I n__22__0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
					// For a found index of 2 and distance -1, the slice at index 1 is handed to
					// the selector.
					var n__0__3 = n__16__1 + Index_Distance_In;
					// GetSlice receives a default element as its second argument alongside the
					// computed index.
					_VL_Collections_.Collections.Spread._Operations_.GetSlice(n__4, n__22__0, n__0__3, out var n__23__0);
					_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Sibling_Selector_Func_In, n__23__0, out var n__23__1);
					n__23 = n__23__1;
				}
				else
				{
					n__23 = false;
				}
				
				n__24 = n__23;
			}
			else
			{
				n__24 = false;
			}
			Result_Out = n__24;
		}
		
		/// <summary>
		/// Tests the selector against the siblings that come before the found index, in order from
		/// index 0, stopping at the first match.
		/// </summary>
		public static void HasSiblingBefore(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Sibling_Selector_Func_In, out global::System.Boolean Result_Out)
		{
			var n__0__2 = Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__43;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(n__4, out var n__6__0, out var n__6__1);
				var n__8__0 = 1;
				
				var n__12__0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
				_VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__4, n__12__0, n__0__2, out var n__16__0, out var n__16__1, out var n__16__2);
				
				var n__26IDENSP_1 = 0;
				
				// Both conditions must hold: more than one child, and a found index above zero;
				// index 0 has no earlier sibling.
				var n__43IDENSP_5 = n__6__1 > n__8__0;
				var n__43IDENSP_7 = n__16__1 > n__26IDENSP_1;
				
				global::System.Boolean n__42;
				if (n__43IDENSP_5 && n__43IDENSP_7)
				{
					var n__0__1 = false;
					// The count and the check against the found index are computed once, before
					// the loop, and reused on every iteration.
					int n__28_SG_21 = n__4.Count;
					var n__36__0 = n__28_SG_21 >= n__16__1;
					// Iterates indices 0 up to the found index minus one; for children [a, b, c,
					// d] and found index 2, the selector sees a and then b.
					for (int n__30_SG_1 = 0; n__30_SG_1 < n__16__1; n__30_SG_1++)
					{
						// Direct indexing is used when the list has at least as many entries as
						// the loop covers; otherwise the index wraps by modulo, and an empty list
						// yields a default element.
						global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I n__37__0 = n__36__0
							? n__4[n__30_SG_1]
							: n__28_SG_21 > 0
								? n__4[n__30_SG_1 % n__28_SG_21]
								: _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
						
						_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Sibling_Selector_Func_In, n__37__0, out var n__30__3);
						if (n__30__3)
						{
							n__0__1 = n__30__3;
							break;
						}
					}
					
					n__42 = n__0__1;
				}
				else
				{
					n__42 = false;
				}
				
				n__43 = n__42;
			}
			else
			{
				n__43 = false;
			}
			Result_Out = n__43;
		}
		
		/// <summary>
		/// Builds a new spread containing every item of the input sequence that the witness reports
		/// as not equal to Item_In, keeping the original order; every occurrence equal to Item_In
		/// is dropped.
		/// </summary>
		public static void ExceptItem<T2, T, TWitness>(T2 Input_In, T Item_In, out VL.Lib.Collections.Spread<T> Output_Out) where T2 : System.Collections.Generic.IEnumerable<T> where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<T>
		{
			global::VL.Lib.Collections.Spread<T> n__0__0 = default;
			TWitness __w = default(TWitness);
			// The builder starts with room for 16 items; that is only an initial capacity, not a
			// limit.
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> n__0__1 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(default(global::VL.Lib.Collections.Spread<T>), 16);
			try
			{
				using (var i = Input_In.GetEnumerator())
				{
					while (i.MoveNext())
					{
						var n__4GET = i.Current;
						__w.NE(n__4GET, Item_In, out var n__5__0);
						
						if (n__5__0)
						{
							n__0__1.Add(n__4GET);
						}
					}
				}
			}
			finally
			{
				// Commit runs in finally, so the builder is committed even when enumeration or the
				// inequality test throws; the exception still propagates.
				n__0__0 = n__0__1.Commit();
			}
			Output_Out = n__0__0;
		}
		
		/// <summary>
		/// Tests the selector against the siblings that follow the found index, nearest first,
		/// stopping at the first match.
		/// </summary>
		public static void HasSiblingAfter(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.Boolean> Sibling_Selector_Func_In, out global::System.Boolean Result_Out)
		{
			var n__0__3 = Input_In.GetParent(out var n__0__0);
			
			_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(n__0__0, out var n__2__0, out var n__2__1);
			
			global::System.Boolean n__27;
			if (n__2__0)
			{
				n__0__0.GetChildren(out var n__4);
				var n__10__0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
				_VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(n__4, n__10__0, n__0__3, out var n__14__0, out var n__14__1, out var n__14__2);
				
				_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(n__4, out var n__16__0, out var n__16__1);
				// Dec turns the count into the last valid index; for four children that is 3.
				var n__19__0 = VL.Lib.Primitive.Integer32Extensions.Dec(n__16__1);
				var n__21_SPLICE__1 = 1;
				
				// A found index already at the last position leaves nothing after it, so the
				// selector is never called.
				var n__27_SPLICE__2 = n__14__1 < n__19__0;
				var n__27_SPLICE__3 = n__16__1 > n__21_SPLICE__1;
				
				global::System.Boolean n__26;
				if (n__27_SPLICE__3 && n__27_SPLICE__2)
				{
					// Number of following siblings: for four children and found index 1, two
					// iterations run.
					var n__23__0 = n__19__0 - n__14__1;
					var n__0__1 = false;
					int n__25_SG_1 = 0;
					
					while (n__25_SG_1 < n__23__0)
					{
						var n__25_SRCH_0 = n__25_SG_1;
						var n__0__2 = 1;
						// Each step reads the slice one past the found index plus the step; with
						// found index 1 this visits 2 and then 3.
						var n__26SPLICE__2 = n__25_SRCH_0 + n__14__1 + n__0__2;
						_VL_Collections_.Collections.Spread._Operations_.GetSlice(n__4, n__10__0, n__26SPLICE__2, out var n__34__0);
						
						_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Sibling_Selector_Func_In, n__34__0, out var n__34__1);
						
						if (n__34__1)
						{
							n__0__1 = n__34__1;
							break;
						}
						
						n__25_SG_1++;
					}
					
					n__26 = n__0__1;
				}
				else
				{
					n__26 = false;
				}
				
				n__27 = n__26;
			}
			else
			{
				n__27 = false;
			}
			Result_Out = n__27;
		}
		
		/// <summary>
		/// Exact comparison of the direct child count with the given number; a negative number can
		/// never match.
		/// </summary>
		public static void HasChildrenCount(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Int32 Children_Count_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetChildren(out var n__0__0);
			
			_VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.Count(n__0__0, out var n__2__0, out var n__2__1);
			
			var n__5 = n__2__1 == Children_Count_In;
			
			Result_Out = n__5;
		}
		
		/// <summary>
		/// Hands the whole component dictionary to the selector, which decides on its own what
		/// qualifies.
		/// </summary>
		public static void HasComponent(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<System.String, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>, global::System.Boolean> Component_Selector_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetComponents(out var n__0__0);
			
			_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Component_Selector_In, n__0__0, out var n__3__0);
			
			Result_Out = n__3__0;
		}
		
		/// <summary>
		/// Checks the dictionary for the given key; only the key is compared, the component stored
		/// under it is not inspected.
		/// </summary>
		public static void HasComponent(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::System.String Component_In, out global::System.Boolean Result_Out)
		{
			Input_In.GetComponents(out var n__0__0);
			
			var n__2 = n__0__0.ContainsKey(Component_In);
			
			Result_Out = n__2;
		}
		#endregion
		
		/// <summary>
		/// Equality witness for elements, supplying the operations that generic Search and
		/// ExceptItem call through their type parameter.
		/// </summary>
		private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>
		{
			public void OperatorEquals(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_2_In, out global::System.Boolean Result_Out)
			{
				// Both elements are cast to object before ObjectHelpers.Eq compares them.
				var n__0 = VL.Lib.Primitive.Object.ObjectHelpers.Eq((object)Input_In, (object)Input_2_In);
				Result_Out = n__0;
			}
			
			public void NE(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_2_In, out global::System.Boolean Result_Out)
			{
				// Inequality is delegated to the generic NE with this same struct as the witness
				// type.
				_CoreLibBasics_.Math.Generic.Advanced._Operations_.NE<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>(Input_In, Input_2_In, out var n__0);
				Result_Out = n__0;
			}
		}
	}
}
