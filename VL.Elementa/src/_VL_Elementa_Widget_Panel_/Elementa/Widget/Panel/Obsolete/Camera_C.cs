namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
    /// <summary>
    /// The obsolete panel camera. Nothing uses it beyond its type: its default is null (see
    /// Camera.Obsolete CreateDefault).
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 313672u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public class Camera_C : VL.Core.VLObject
    {
        public Camera_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
    }
}
