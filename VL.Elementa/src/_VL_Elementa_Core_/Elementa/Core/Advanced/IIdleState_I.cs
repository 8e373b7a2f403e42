using VL.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    /// <summary>
    /// Marks a state in which no interaction is going on. While the global state is an idle state,
    /// the behaviours and the hover processor see the notifications; any other state owns them.
    /// </summary>
    [VL.Core.ElementAttribute(DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", Name = "IIdleState")]
    public interface IIdleState_I : IState_I
    {
    }
}
