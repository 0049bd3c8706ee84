/*
 * Holds a NetCommand together with a frame count. Each Update adds one frame, and CanSend becomes
 * true once the count reaches the delay, so a delay of 0 or less can send immediately.
 */
namespace NetInterface
{
    public class NetCommandQueueData
    {
        public NetCommand Command;

        private int _nowDelayFrame;
        private int _needSendFrame;

        public NetCommandQueueData(NetCommand command, int delayFrame)
        {
            Command = command;
            _nowDelayFrame = 0;
            _needSendFrame = delayFrame;
        }

        public void Update()
        {
            _nowDelayFrame++;
        }

        public bool CanSend()
        {
            return _nowDelayFrame >= _needSendFrame;
        }
    }
}
