/*
 * Exposes SetBehavior as a node with a create step and an update step. Create_H builds one
 * SetBehavior and ignores its NodeContext. Each Update_H call forwards the input layer and
 * behavior to that instance's Update, then returns the same instance together with the resulting
 * layer.
 */
using VL.Lib.IO.Notifications;
using System.Reactive;
using System.Reactive.Linq;
using System.Security;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lang;
using VL.Lib.Animation;
using VL.Lib.Basics;
using VL.Lib.Basics.Colors;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Behaviors.SetBehavior.Experimental
{
    [VL.Core.ElementAttribute(TracingId = 27092u, DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(VL.Core.NodeContext Node_Context, out VL.Skia.SetBehavior Output_Out)
        {
            var Output = new VL.Skia.SetBehavior();
            Output_Out = Output;
        }
        
        /// <summary>
        /// Output__this__Out is always the incoming instance, so whatever SetBehavior keeps between
        /// calls stays in that one object.
        /// </summary>
        public static void Update_H(VL.Skia.SetBehavior Input__this__In, VL.Skia.ILayer Input_In, VL.Skia.IBehavior Behavior_In, out VL.Skia.SetBehavior Output__this__Out, out VL.Skia.ILayer Output_Out)
        {
            VL.Skia.ILayer Output = default(VL.Skia.ILayer);
           
                    // The layer this call returns comes from SetBehavior.Update's out parameter.
                    Input__this__In.Update(Input_In, Behavior_In, out Output);
            Output__this__Out = Input__this__In;
            Output_Out = Output;
        }
    }
}
