namespace _VL_Sync_.IO.Experimental
{
    /// <summary>
    /// A clock synchronisation over the network: the server publishes the times of its stream, a client reads them and
    /// tells its player where to seek or how much to adjust.
    /// </summary>
    [VL.Core.ElementAttribute(DocumentId = "IIXMQwmVKipN4ReHHIGZLy")]
    public interface ITimeSync_I : global::System.IDisposable
    {
        ITimeSync_I SetTimes(double Stream_Position_In, double Stream_Duration_In);

        ITimeSync_I UpdateSync(out double Seek_Time_Out, out bool Do_Seek_Out, out double Adjust_Time_Out);

        ITimeSync_I SetClock(VL.Lib.Animation.IFrameClock Frame_Clock_In);
    }
}
