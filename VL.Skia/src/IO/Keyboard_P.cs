/*
 * Wraps a Skia Console node and a KeyboardState_P node into one stateful node. Its Update reports
 * the Console's layer, its keyboard device and the set of keys currently held. An instance comes
 * from Create or CreateDefault: Create builds both children from sub-contexts of the given node
 * context, while CreateDefault leaves the Console null. Each Update runs the Console, feeds its
 * keyboard into KeyboardState_P, and then either writes the new child states back or, in an
 * immutable context, returns a copy holding them. Dispose releases both children.
 */
#pragma warning disable 109
#region Using directives
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.IO;
using IOBundle = System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VLObject = VL.Core.IVLObject; 
#endregion Using directives

#pragma warning disable 618 // MarkAsDelegateField is obsolete.


namespace _VL_Skia_.Graphics.Skia.IO
{
	using Process = System.Diagnostics.Process; //make non-ambigous from VL.Lib.Desktop
	
	[Serializable]
	[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Dy7K5yqV5q6NPuNlljrXAS", Name = "Keyboard")]
	[Name("Keyboard")]
	[Smell(SymbolSmell.Internal)]
	public sealed class Keyboard_P : PatchedObject<Keyboard_P>, IDisposable
	{
		
		/// <summary>
		/// Set only while CreateDefault is building an instance on this thread, so a nested
		/// CreateDefault call can detect the recursion. Being ThreadStatic, constructions running
		/// on other threads never trip it.
		/// </summary>
		[ThreadStatic] private static Keyboard_P __instanceBeingConstructed__;
		
		[CreateNew]
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IxWfYvohvzeQcyQ8GeY3MQ", Name = "Create")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Keyboard_P Create(
			[Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// Stamps the context with this node's definition ids first, so the sub-contexts made
			// in __Create__ derive from it.
			Node_Context = Node_Context
				.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Dy7K5yqV5q6NPuNlljrXAS");
			// The constructor only stores the context and a fresh identity; __Create__ then fills
			// the two child fields.
			var @this = new Keyboard_P(Node_Context, PatchedObject.NewIdentity()) as Keyboard_P;
			return @this.__Create__(Node_Context);
		}
		
		[CreateDefault]
		[Element(Name = "CreateDefault")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Keyboard_P CreateDefault()
		{
			// Re-entry while an instance is still being built is reported through ReportRecursive
			// instead of recursing without end.
			if (__instanceBeingConstructed__ != null)
			{
				return CompilationHelper.ReportRecursive<Keyboard_P>(__instanceBeingConstructed__);
			};
			try
			{
				// The guard is assigned before __CreateDefault__ runs, so any CreateDefault
				// reached from inside it already sees the guard set.
				return (__instanceBeingConstructed__ = new Keyboard_P(NodeContext.CurrentRoot
					.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Dy7K5yqV5q6NPuNlljrXAS")
				, PatchedObject.NewIdentity())).__CreateDefault__();
			}
			finally
			{
				// Clears the guard even when construction throws, so the next CreateDefault on
				// this thread is not treated as recursive.
				__instanceBeingConstructed__ = null;
			}
		}
		
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "K181pOACCusPDUDYb82jk5", Name = "Update")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Keyboard_P Update(
			[Pin(Name = "Context")] out VL.Skia.ILayer Context_Out,
			[Pin(Name = "Keyboard")] out VL.Lib.IO.IKeyboard Keyboard_Out,
			[Pin(Name = "Pressed Keys")] out ImmutableHashSet<VL.Lib.IO.Keys> Pressed_Keys_Out)
		{
			var KeyboardNode_Console = this.__p_P4zIAdBcsY5OBuhuqyfNu2;
			VL.Skia.ILayer Console_Layer;
			VL.Lib.IO.IMouse Console_Mouse;
			VL.Lib.IO.IKeyboard Console_Keyboard;
			VL.Lib.IO.ITouchDevice Console_TouchDevice;
			IObservable<INotification> Console_Notifications;
			// The Console update yields five outputs, but only the layer and the keyboard are
			// used; the mouse, touch device and notifications are dropped.
			global::_VL_Skia_.Graphics.Skia.Console._Operations_.Update_H(KeyboardNode_Console,out KeyboardNode_Console,out Console_Layer,out Console_Mouse,out Console_Keyboard,out Console_TouchDevice,out Console_Notifications);
			var Context_Layer = Console_Layer;
			
			var DevicesKeyboardState_Node_KeyboardState_P = this.__p_Ok2wvL0V1KOMS5gkaLjsrA;
			ImmutableHashSet<VL.Lib.IO.Keys> Keyboard_keyboardPressedKeys;
			// KeyboardState turns the Console's keyboard into the set of pressed keys; its
			// returned state replaces the local one for the write-back below.
			DevicesKeyboardState_Node_KeyboardState_P = DevicesKeyboardState_Node_KeyboardState_P.Update(Console_Keyboard,out Keyboard_keyboardPressedKeys);
			var Keyboard_keyboardPressedKeys2 = Keyboard_keyboardPressedKeys;
			
			var Output_Keyboard = Console_Keyboard;
			Context_Out = Context_Layer;
			Keyboard_Out = Output_Keyboard;
			Pressed_Keys_Out = Keyboard_keyboardPressedKeys2;
			
			var @this = this;
			// In an immutable context this instance must not change. If both child states equal
			// the stored ones by object.Equals, the same instance is returned; otherwise a copy
			// carrying the new states is returned. In a mutable context the fields are overwritten
			// in place.
			if (this.__GetContext__().IsImmutable)
			{
				@this = object.Equals(KeyboardNode_Console, this.__p_P4zIAdBcsY5OBuhuqyfNu2) && object.Equals(DevicesKeyboardState_Node_KeyboardState_P, this.__p_Ok2wvL0V1KOMS5gkaLjsrA) ? this : new Keyboard_P(this)
				{
					__p_P4zIAdBcsY5OBuhuqyfNu2 = KeyboardNode_Console, 
					__p_Ok2wvL0V1KOMS5gkaLjsrA = DevicesKeyboardState_Node_KeyboardState_P
				};
			}
			else
			{
				this.__p_P4zIAdBcsY5OBuhuqyfNu2 = KeyboardNode_Console;
				this.__p_Ok2wvL0V1KOMS5gkaLjsrA = DevicesKeyboardState_Node_KeyboardState_P;
			}
			return @this;
		}
		

		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Keyboard_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException before any child is built if the stack is
			// nearly exhausted, so deeply nested creation fails early.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var Node_Context2 = Node_Context;
			var KeyboardNode_Console = this.__p_P4zIAdBcsY5OBuhuqyfNu2;
			// Each child gets a sub-context keyed by the document id and its own persistent id.
			// The field values read just before are replaced, not used.
			global::_VL_Skia_.Graphics.Skia.Console._Operations_.Create_H(Node_Context2.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","P4bVXuFolS5PThtbzgoMo3"),out KeyboardNode_Console);
			var KeyboardState_Node = this.__p_Ok2wvL0V1KOMS5gkaLjsrA;
			KeyboardState_Node = global::_VL_Skia_.IO.Keyboard.KeyboardState_P.Create(Node_Context2.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","Ok4ipP5X0EACL6euhYelfX"));
			var @this = this;
			this.__p_P4zIAdBcsY5OBuhuqyfNu2 = KeyboardNode_Console;
			this.__p_Ok2wvL0V1KOMS5gkaLjsrA = KeyboardState_Node;
			return @this;
		}
		
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Keyboard_P __CreateDefault__()
		{
			var @this = this;
			// The default instance has no Console, only a default KeyboardState_P.
			this.__p_P4zIAdBcsY5OBuhuqyfNu2 = null;
			this.__p_Ok2wvL0V1KOMS5gkaLjsrA = global::_VL_Skia_.IO.Keyboard.KeyboardState_P.CreateDefault();
			return @this;
		}
		
		public void Dispose()
		{
			try
			{
			}
			finally
			{
				// The KeyboardState child is disposed before the Console, the reverse of creation
				// order.
				CompilationHelper.ShieldedDisposeForManagedFields(this.__p_Ok2wvL0V1KOMS5gkaLjsrA);
				CompilationHelper.ShieldedDisposeForManagedFields(this.__p_P4zIAdBcsY5OBuhuqyfNu2);
			}
		}
		void IDisposable.Dispose()
		{
			// Interface disposal runs inside the scope that MakeCurrentIfNone returns; that scope
			// is released when the method exits.
			using var _ = __GetAppHost__().MakeCurrentIfNone();
			Dispose();
		}
		
		/// <summary>
		/// Leaves both fields null until Create or CreateDefault fills them.
		/// </summary>
		public Keyboard_P()
		{
		}
		
		public Keyboard_P(
			VL.Core.NodeContext context
			, uint identity
			) : base(context, identity)
		{
		}
		
		public Keyboard_P(Keyboard_P other) : base(other)
		{
			// Copies references only, so the copy and the original share the same child objects
			// until one of them is given new states.
			this.__p_P4zIAdBcsY5OBuhuqyfNu2 = other.__p_P4zIAdBcsY5OBuhuqyfNu2;
			this.__p_Ok2wvL0V1KOMS5gkaLjsrA = other.__p_Ok2wvL0V1KOMS5gkaLjsrA;
		}
		
		protected override VLObject __With__(
			IReadOnlyDictionary<string, object> values
			)
		{
			// Keys are "__p_" plus each field's persistent id from its Element attribute, not the
			// field name. __WITH__ then chooses between mutating and copying.
			return __WITH__(
				CompilationHelper.GetValueOrExisting(values, "__p_P4bVXuFolS5PThtbzgoMo3", ref __p_P4zIAdBcsY5OBuhuqyfNu2)
				, CompilationHelper.GetValueOrExisting(values, "__p_Ok4ipP5X0EACL6euhYelfX", ref __p_Ok2wvL0V1KOMS5gkaLjsrA));
		}
		
		internal Keyboard_P __WITH__(
			global::VL.Skia.Console __p_P4zIAdBcsY5OBuhuqyfNu2
			, global::_VL_Skia_.IO.Keyboard.KeyboardState_P __p_Ok2wvL0V1KOMS5gkaLjsrA
			)
		{
			var @this = this;
			if (this.__GetContext__().IsImmutable)
			{
				// Uses the same equality rule as the end of Update: unchanged values return this,
				// changed ones a new instance.
				@this = object.Equals(__p_P4zIAdBcsY5OBuhuqyfNu2, this.__p_P4zIAdBcsY5OBuhuqyfNu2)
					&& object.Equals(__p_Ok2wvL0V1KOMS5gkaLjsrA, this.__p_Ok2wvL0V1KOMS5gkaLjsrA) ? this : new Keyboard_P(this)
				{
					__p_P4zIAdBcsY5OBuhuqyfNu2 = __p_P4zIAdBcsY5OBuhuqyfNu2,
					__p_Ok2wvL0V1KOMS5gkaLjsrA = __p_Ok2wvL0V1KOMS5gkaLjsrA,
				};
			}
			else
			{
				this.__p_P4zIAdBcsY5OBuhuqyfNu2 = __p_P4zIAdBcsY5OBuhuqyfNu2;
				this.__p_Ok2wvL0V1KOMS5gkaLjsrA = __p_Ok2wvL0V1KOMS5gkaLjsrA;
			}
			return @this;
		}
		
		protected override object __ReadProperty__(string key)
		{
			// The keys match those used in __With__; any other key yields null.
			switch (key)
			{
				case "__p_P4bVXuFolS5PThtbzgoMo3":
					return this.__p_P4zIAdBcsY5OBuhuqyfNu2;
				case "__p_Ok4ipP5X0EACL6euhYelfX":
					return this.__p_Ok2wvL0V1KOMS5gkaLjsrA;
			}
			return default;
		}
		#region __Atoms_And_Editables
		/// <summary>
		/// Console child; it is null after CreateDefault, set by __Create__ and replaced on each
		/// Update.
		/// </summary>
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "P4bVXuFolS5PThtbzgoMo3", Name = "Console", IsManaged = true, IsAutoGenerated = true)]
		public VL.Skia.Console __p_P4zIAdBcsY5OBuhuqyfNu2;
		
		/// <summary>
		/// Carries the pressed-key tracking state from one Update call to the next.
		/// </summary>
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ok4ipP5X0EACL6euhYelfX", Name = "KeyboardState", IsManaged = true, IsAutoGenerated = true)]
		public global::_VL_Skia_.IO.Keyboard.KeyboardState_P __p_Ok2wvL0V1KOMS5gkaLjsrA;
		#endregion __Atoms_And_Editables
	}
	
}
