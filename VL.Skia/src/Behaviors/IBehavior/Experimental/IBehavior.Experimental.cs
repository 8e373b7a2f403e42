/*
 * Supplies the default value for the IBehavior type. CreateDefault returns a DefaultBehavior_C
 * built under a sub-context of the current NodeContext, so it needs NodeContext.Current to be set
 * when called.
 */
using System.IO;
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
using VL.Lib.IO.Notifications;

namespace _VL_Skia_.Graphics.Skia.Behaviors.IBehavior.Experimental
{
    [VL.Core.ElementAttribute(TracingId = 27092u, DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static partial class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static _VL_Skia_.Graphics.Skia.DefaultBehavior_C CreateDefault()
        {
            // The sub-context is keyed by the document id, an element id, a tracing id and the
            // private witness type.
            return _VL_Skia_.Graphics.Skia.DefaultBehavior_C.Create(VL.Core.NodeContext.Current.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "H7U4oOmOyGyKDV01OLq7xF", 154957u, typeof(_Operations_.__WITNESS__)));
        }
        /// <summary>
        /// An empty marker type whose Type object is passed to CreateSubContext.
        /// </summary>
        private struct __WITNESS__ { }
    }
}
