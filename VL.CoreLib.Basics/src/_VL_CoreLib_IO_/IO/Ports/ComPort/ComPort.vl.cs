/*
 * Exposes a default ComPort value to VL by delegating to the library's own CreateDefault factory.
 */
namespace _VL_CoreLib_IO_.IO.Ports.ComPort
{
    [VL.Core.ElementAttribute(TracingId = 41447U, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL.Lib.IO.Ports.ComPort CreateDefault()
        {
            return VL.Lib.IO.Ports.ComPort.CreateDefault();
        }
    }
}
