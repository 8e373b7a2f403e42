/*
 * Reads and writes static singleton values kept in three generic holders: one for classes with a
 * parameterless constructor, one for patches and one for any type. Each getter returns the
 * holder's Singleton member for T, and each setter assigns that same member, so the value a setter
 * stores is what the matching getter later reads.
 */
using System;
using VL.Core;

namespace _CoreLibBasics_
{
    namespace Primitive.Obsolete
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            /// <summary>
            /// The new() constraint only limits which T can be used; the setter stores Value_In as
            /// given and does not construct anything.
            /// </summary>
            public static void SetSingleton_OfClassWithDefaultCtor<T>(T Value_In) where T : new()
            {
                VL.Lib.Experimental.StaticClasses<T>.Singleton = Value_In;
            }

            public static void Singleton_OfClassWithDefaultCtor<T>(out T Singleton_Out) where T : new()
            {
                Singleton_Out = VL.Lib.Experimental.StaticClasses<T>.Singleton;
            }

            public static void SetSingleton_OfPatch<T>(T Value_In)
            {
                VL.Lib.Experimental.StaticPatches<T>.Singleton = Value_In;
            }

            public static void Singleton_OfPatch<T>(out T Singleton_Out)
            {
                Singleton_Out = VL.Lib.Experimental.StaticPatches<T>.Singleton;
            }

            /// <summary>
            /// This pair uses the holder that has no constraint on T.
            /// </summary>
            public static void Singleton<T>(out T Singleton_Out)
            {
                Singleton_Out = VL.Lib.Experimental.StaticAnyType<T>.Singleton;
            }

            public static void SetSingleton<T>(T Value_In)
            {
                VL.Lib.Experimental.StaticAnyType<T>.Singleton = Value_In;
            }
        }
    }
}
