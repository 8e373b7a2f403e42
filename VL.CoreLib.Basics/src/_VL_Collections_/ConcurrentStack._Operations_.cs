/*
 * Supplies the default value for concurrent stacks: each call of the CreateDefault-marked method
 * builds a new empty ConcurrentStack, so defaults never share pushed items.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using VL.Lib.Reflection;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace Concurrent.ConcurrentStack.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				[CreateDefault]
				public static ConcurrentStack<T> CreateDefault<T>() => new ConcurrentStack<T>();
			}
		}
	}
}
