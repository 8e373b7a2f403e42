// Stand-in for VL.Sync's SyncClient: keeps a player's stream position in step with a server. The server's answers
// (a datagram holding its stream position and its clock time, as two doubles) and the time each arrived give the
// server's position now; Update compares the player's position with it and tells to seek (far off) or to adjust.
using System;

namespace VL.Sync
{
    public sealed class SyncClient
    {
        double serverPosition;
        double receiveTime;
        bool hasAnswer;

        /// <summary>
        /// Takes an answer of the server: its stream position (first double of the payload), received at the given
        /// time in seconds.
        /// </summary>
        public void ReceiveServerAnswer(byte[] payload, double receiveTime)
        {
            if (payload == null || payload.Length < sizeof(double))
                return;
            serverPosition = BitConverter.ToDouble(payload, 0);
            this.receiveTime = receiveTime;
            hasAnswer = true;
        }

        /// <summary>
        /// Compares the player's position with the server's (plus the constant offset, wrapped into the duration):
        /// a difference beyond the threshold asks to seek to the server's position, a smaller one is handed out as the
        /// time to adjust by. Before the first answer nothing is asked.
        /// </summary>
        public void Update(double time, double streamDuration, double streamPosition, double constantOffset, double seekThreshold,
            out double seekTime, out bool doSeek, out double adjustTime)
        {
            seekTime = 0;
            doSeek = false;
            adjustTime = 0;
            if (!hasAnswer)
                return;
            var target = serverPosition + (time - receiveTime) + constantOffset;
            if (streamDuration > 0)
            {
                target %= streamDuration;
                if (target < 0)
                    target += streamDuration;
            }
            var difference = target - streamPosition;
            if (Math.Abs(difference) > seekThreshold)
            {
                seekTime = target;
                doSeek = true;
            }
            else
                adjustTime = difference;
        }
    }
}
