/*
 * Supplies the default value for concurrent queues: each call of the CreateDefault-marked method
 * builds a new empty ConcurrentQueue, so defaults never share queued items.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System.Collections.Concurrent;
using VL.Lib.Reflection;
using System.Collections.Immutable;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace Concurrent.ConcurrentQueue.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				[CreateDefault]
				public static ConcurrentQueue<T> CreateDefault<T>() => new ConcurrentQueue<T>();
			}
		}
	}
}
