/*
 * Declares the contract for a tree node. It has children and a parent, a string-keyed dictionary
 * of IComponent_I, a Context_C, an element string, a self reference, a VL NodeContext and a
 * components manager. Two long counters are kept: the graph version can be read and set, while the
 * components version can only be read. Every method returns an IElementum_I.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Advanced.Adaptive;
using _VL_Elementa_Component_Taskable_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 224016u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "J2pzIBMSgJIOQ946PML07R")]
    public interface IElementum_I: VL.Core.IVLObject
    {
        /// <summary>
        /// Children come and go as a Spread, so a whole set of children is replaced at once through
        /// SetChildren rather than edited item by item.
        /// </summary>
        IElementum_I GetChildren(out Spread<IElementum_I> Children_Out);
        /// <summary>
        /// Components are keyed by string in an immutable dictionary, so changing them means
        /// passing a whole new dictionary.
        /// </summary>
        IElementum_I SetComponents(ImmutableDictionary<string, IComponent_I> Components_In);
        IElementum_I GetComponents(out ImmutableDictionary<string, IComponent_I> Components_Out);
        IElementum_I GetGraphVersion(out long Graph_Version_Out);
        IElementum_I SetChildren(Spread<IElementum_I> Children_In);
        /// <summary>
        /// The graph version is a long that callers can set, whereas the components version at
        /// GetComponentsVersion has no setter here.
        /// </summary>
        IElementum_I SetGraphVersion(long Graph_Version_In);
        IElementum_I SetContext(Context_C Context_In);
        IElementum_I GetContext(out Context_C Context_Out);
        /// <summary>
        /// SetMe and GetMe store and return an IElementum_I reference held by the node itself.
        /// </summary>
        IElementum_I SetMe(IElementum_I Me_In);
        IElementum_I GetMe(out IElementum_I Me_Out);
        IElementum_I GetComponentsVersion(out long Components_Version_Out);
        /// <summary>
        /// The parent is a single IElementum_I, while the children form a Spread, which gives the
        /// node both upward and downward links.
        /// </summary>
        IElementum_I SetParent(IElementum_I Parent_In);
        IElementum_I GetParent(out IElementum_I Parent_Out);
        IElementum_I GetElement(out string Element_Out);
        IElementum_I SetElement(string Element_In);
        IElementum_I GetNodeContext(out VL.Core.NodeContext Node_Context_Out);
        IElementum_I GetComponentsManager(out ElementumComponentsManager_C Components_Manager_Out);
    }
}
