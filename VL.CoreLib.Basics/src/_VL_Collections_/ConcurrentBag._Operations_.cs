/*
 * Supplies the default value for concurrent bags: each call of the CreateDefault-marked method
 * builds a new empty ConcurrentBag, so separate defaults never share items.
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
		namespace Concurrent.ConcurrentBag.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				[CreateDefault]
				public static ConcurrentBag<T> CreateDefault<T>() => new ConcurrentBag<T>();
			}
		}
	}
}
