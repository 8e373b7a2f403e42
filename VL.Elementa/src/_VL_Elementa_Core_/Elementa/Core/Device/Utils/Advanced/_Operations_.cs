/*
 * Answers two yes/no questions about input: whether a key is in a pressed-key set, and whether an
 * integer shares bits with a flag mask.
 */
using System;
using System.Collections.Immutable;

namespace _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced
{
    using _VL_CoreLib_Experimental_.Primitive.Experimental;
    
    
    [VL.Core.ElementAttribute(TracingId = 197112u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static class _Operations_
    {
        public static void KeyMatchEnum(
            ImmutableHashSet<System.Windows.Forms.Keys> Keys_In, 
            System.Windows.Forms.Keys Key_In, 
            out bool Is_Down_Out)
        {
            bool local_parameter_0 = Keys_In.Contains(Key_In);
            
            Is_Down_Out = local_parameter_0;
        }
        
        /// <summary>
        /// Returns true only when Input_In &amp; Flag_In is positive. For example, flag 4 with
        /// input 6 gives 4, so the result is true. Flag 0 always gives false, and a match on the
        /// sign bit alone gives a negative value, so it yields false.
        /// </summary>
        public static void HasFlag(
            int Flag_In, 
            int Input_In, 
            out bool Result_Out)
        {
            int local_parameter_1 = 0;
            
            int local_parameter_2 = Input_In&Flag_In;
            
            bool local_parameter_4 = local_parameter_2>local_parameter_1;
            
            Result_Out = local_parameter_4;
        }
    }
}
