/*
 * Supplies the default dynamic enum definition: the single static DummyDynamicEnumDefinition
 * instance, which has no entries, so every default is that same object.
 */
using static System.Math;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Collections.Immutable;

namespace _CoreLibBasics_.Primitive.DynamicEnumDefinition.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        [CreateDefault]
        public static VL.Lib.Collections.DummyDynamicEnumDefinition CreateDefault()
        {
            return VL.Lib.Collections.DummyDynamicEnumDefinition.Instance;
        }
    }
}
