// Stands in for the Stride.Core.Mathematics package: the results of the containment and plane tests.
namespace Stride.Core.Mathematics
{
    /// <summary>How a shape lies against a container.</summary>
    public enum ContainmentType
    {
        Disjoint,
        Contains,
        Intersects,
    }

    /// <summary>How a shape lies against a plane: on the side the normal points away from, towards, or across it.</summary>
    public enum PlaneIntersectionType
    {
        Back,
        Front,
        Intersecting,
    }
}
