/*
 * Supplies the default ContextMenuSettings_R, created under a sub-context of the current
 * NodeContext keyed by two fixed IDs and a number, with __WITNESS__ as the attached type.
 */
using VL.Core;
namespace _VL_Elementa_.Elementa.Component.ContextMenu.ContextMenuSettings.Advanced
{
    [Element(TracingId = 151013, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q")]
    public static partial class @_Operations_
    {
        [VL.Core.CompilerServices.CreateDefault]
        public static _VL_Elementa_.Elementa.Component.ContextMenu.ContextMenuSettings_R CreateDefault()
        {
            return _VL_Elementa_.Elementa.Component.ContextMenu.ContextMenuSettings_R.Create(NodeContext.Current.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "BXHWjKXhqm7HA1LT7RgHVN", 164010, typeof(global::_VL_Elementa_.Elementa.Component.ContextMenu.ContextMenuSettings.Advanced._Operations_.__WITNESS__)));
        }
        /// <summary>
        /// Empty marker type whose Type is handed to CreateSubContext; it carries no data.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }
}
