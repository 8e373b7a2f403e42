/*
 * Supplies the default value for blocking collections: the CreateDefault-marked method builds a
 * new, unbounded BlockingCollection on each call, so no instance is shared.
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
		namespace Concurrent.BlockingCollection.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				[CreateDefault]
				public static BlockingCollection<T> CreateDefault<T>() => new BlockingCollection<T>();
			}
		}
	}
}
