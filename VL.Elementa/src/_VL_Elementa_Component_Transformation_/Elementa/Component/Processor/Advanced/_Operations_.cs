using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static class _Operations_
    {
        /// <summary>
        /// Adds a constructor, not an instance, under the name Transformation_C reports as its
        /// required processor; each consumer gets a fresh processor built under the registering
        /// context.
        /// </summary>
        public static void RegisterTransformationComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
        {
            string processorName = "TransformationComponentProcessor";
            NodeContext nodeContext = NodeContext.Current;
            Func<TransformationComponentProcessor_C> constructor = () =>
            {
                using (var subscription = nodeContext.MakeCurrent())
                {
                    return TransformationComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "L7SQosx45TBLDtGEobWUkN", 296290u, typeof(__WITNESS__)));
                }
            };
            Input_In.AddComponentProcessorConstructor(processorName, constructor);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Reduces the snappers of one orientation to the active one, the nearest to its guide.
        /// The result holds that one snapper, or nothing when the input is empty.
        /// </summary>
        public static void GetActiveSnapper(IEnumerable<Snapper_C> Input_In, out IEnumerable<Snapper_C> Output_Out)
        {
            Snapper_C nearest = null;
            float nearestDistance = float.MaxValue;
            foreach (var snapper in Input_In)
            {
                snapper.GetDistance(out float distance);
                if (distance < nearestDistance)
                {
                    nearest = snapper;
                    nearestDistance = distance;
                }
            }
            Output_Out = nearest == null ? Spread<Snapper_C>.Empty : new[] { nearest }.ToSpread();
        }

        /// <summary>
        /// Adds to the drag the offset of the first snapper of each orientation (the active ones
        /// come first), so the dragged bounds land on the guides. Without snappers the drag stays
        /// as it is.
        /// </summary>
        public static void ApplySnappers(Vector2 Input_In, IEnumerable<Snapper_C> Snappers_In, out Vector2 Output_Out)
        {
            var output = Input_In;
            bool horizontalDone = false;
            bool verticalDone = false;
            foreach (var snapper in Snappers_In)
            {
                snapper.GetOrientation(out global::Elementa.Orientation orientation);
                bool vertical = orientation == global::Elementa.Orientation.Vertical;
                if (vertical ? verticalDone : horizontalDone)
                    continue;
                snapper.GetDeltaVector(out Vector2 deltaVector);
                output += deltaVector;
                if (vertical)
                    verticalDone = true;
                else
                    horizontalDone = true;
            }
            Output_Out = output;
        }

        private struct __WITNESS__
        {
        }
    }
}
