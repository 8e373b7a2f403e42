/*
 * Holds one ArrayBuilder per node instance and turns each incoming sequence into an array through
 * it. Create, by way of __Create__, puts in place a builder constructed from the int zero, while
 * CreateDefault leaves the field at its default value. Update hands the input to the builder's
 * AsArray, outputs the result and returns the instance unchanged. After construction, the builder
 * is replaced only through __WITH__. In an immutable context __WITH__ yields a new object with the
 * same identity; otherwise it overwrites the field in place.
 */
using VL.Core;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Collections.Generic;
using VL.Lib.Basics.Schedulers;
using VL.Lib;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections.Immutable;
using VL.Lib.Basics.Resources.Providers;
using VL.Lib.Basics.Asynchronous;
using VL.Lib.Basics.Capture;
using VL.Lib.Caches;
using VL.Lib.Basics;
using System.Collections.Immutable;
using VL.Lib.IO;
using VL.UI.Core;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace Mutable.MutableArray.Advanced
		{
			[Serializable]
			[VL.Core.Element(TracingId = 369447u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "C1jOHeGCee4MYa7QQLGZ42")]
			public class StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T>: VLObject, IDisposable
			{
					[VL.Core.Element(TracingId = 369452u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "PRt9t3BCRAhN2ChHt0WOi2")]
					public VL.Lib.Collections.ArrayBuilder<T> Builder;


						public StoreSequence_C1jOHeGCee4MYa7QQLGZ42(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.ArrayBuilder<T> Builder = default(VL.Lib.Collections.ArrayBuilder<T>)) : base(__context__, __identity__)
						{
							this.Builder = Builder;
						}
						protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
						{
							return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.ArrayBuilder<T>>(values, "Builder", ref this.Builder));
						}
						internal StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> __WITH__(VL.Lib.Collections.ArrayBuilder<T> Builder)
						{
							if(this.__GetContext__().IsImmutable)
							{
								// An equal builder returns the same object, so callers can tell
								// nothing changed; a differing one gives a new object that keeps
								// this context and identity.
								if (
									System.Collections.Generic.EqualityComparer<VL.Lib.Collections.ArrayBuilder<T>>.Default.Equals(Builder, this.Builder)
								)
								{
									return this;
								}
								else
								{
									return new StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T>(this.__GetContext__(), this.__GetIdentity__(), Builder);
								}
							}
							else
							{
								// A mutable context updates the field in place, so every holder of
								// this reference sees the new builder.
								this.Builder = Builder;
								return this;
							}
						}
				
					[VL.Core.CompilerServices.CreateNew]
						public static StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> Create(VL.Core.NodeContext Node_Context)
						{
							var _gen = new StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(VL.Lib.Collections.ArrayBuilder<T>));
							return _gen.__Create__(Node_Context);
						}
						
						public StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> __Create__(VL.Core.NodeContext Node_Context)
						{
							// Throws InsufficientExecutionStackException when the call stack is
							// nearly exhausted, before any builder is made.
							System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
								var __BINDING_1__ = default(int);

var _builder = new VL.Lib.Collections.ArrayBuilder<T>(__BINDING_1__);
							return this.__WITH__(_builder);
						}
						
					/// <summary>
					/// The instance is returned unchanged, and Output_Out is whatever the current
					/// Builder's AsArray gives for the input.
					/// </summary>
					public StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> Update<T2>(T2 Input_In, out T[] Output_Out)    where T2 : IEnumerable<T>
					{
						var @__BINDING_3__ = this.Builder;
System.Collections.Generic.IEnumerable<T> @__BINDING_4__ = ((T2)Input_In);
var @__BINDING_5__ = @__BINDING_3__.AsArray(@__BINDING_4__);
T[] @__EVAL_20__;
			{
				@__EVAL_20__ = (@__BINDING_5__);
				Output_Out = @__EVAL_20__;
				return this;

			}
					}
					[VL.Core.CompilerServices.CreateDefault]
						public static StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> CreateDefault()
						{
							var _gen = new StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(VL.Lib.Collections.ArrayBuilder<T>));
							return _gen.__CreateDefault__();
						}
						
						public StoreSequence_C1jOHeGCee4MYa7QQLGZ42<T> __CreateDefault__()
						{
						// Unlike __Create__, this constructs no builder, so Builder stays at its
						// type's default value.
						return __WITH__(default(VL.Lib.Collections.ArrayBuilder<T>));
						}
						
						public void Dispose()
						{
						}
						void IDisposable.Dispose()
						{
							// The node's context is made current first, so the disposal runs under
							// the context this object was created with.
							this.__GetContext__().MakeCurrent();
							this.Dispose();
						}
					}
		}
	}
}
