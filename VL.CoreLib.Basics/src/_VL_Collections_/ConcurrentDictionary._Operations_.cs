/*
 * Supplies the default concurrent dictionary: each call builds a new, empty ConcurrentDictionary
 * with explicit sizing arguments.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System.Collections.Concurrent;
using VL.Lib.Reflection;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace Concurrent.ConcurrentDictionary.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				[CreateDefault]
				public static ConcurrentDictionary<T, T2> CreateDefault<T, T2>()
				{
					// The level must be positive; one tunes the locking for a single writing
					// thread, and a capacity of zero starts it empty.
					int concurrencyLevel = 1;
					int capacity = 0;
					return new ConcurrentDictionary<T, T2>(concurrencyLevel, capacity);
				}
			}
		}
	}
}
