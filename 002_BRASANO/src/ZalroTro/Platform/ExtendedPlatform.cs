/*
 * Routes platform messages to per-agent handlers. A lazily created shared instance keeps a table
 * from agent code strings to handler delegates. DoMessageProcess splits an argument array into a
 * message name and the remaining arguments, then calls the handler registered for that agent.
 */
using System.Collections.Generic;

namespace ZalroTro.Platform
{
    public class ExtendedPlatform
    {
        private static ExtendedPlatform mInstance;
        public delegate void MessageProcess(string msg, string[] args);
        /// <summary>
        /// Filled once in the constructor under four fixed codes, so any other agent code throws
        /// KeyNotFoundException when looked up.
        /// </summary>
        private Dictionary<string, MessageProcess> mMsgProcesses = new Dictionary<string, MessageProcess>();

        public static ExtendedPlatform Instance()
        {
            if (mInstance == null)
            {
                mInstance = new ExtendedPlatform();
            }
            return mInstance;
        }

        public ExtendedPlatform()
        {
            mMsgProcesses.Add("101", new MessageProcess(MsgPassToOneStore));
            mMsgProcesses.Add("102", new MessageProcess(MsgPassToDMM));
            mMsgProcesses.Add("104", new MessageProcess(MsgPassToPGS));
            mMsgProcesses.Add("105", new MessageProcess(MsgPassToErolabs));

        }

        /// <summary>
        /// args needs at least one element. args[0] becomes the message and the rest are shifted
        /// down. For example, {"buy","7","x"} gives msg "buy" with {"7","x"}, while a one-element
        /// array passes an empty array.
        /// </summary>
        public void DoMessageProcess(string agent, string[] args)
        {
            string msg = args[0];
            if (args.Length>=2)
            {
                string[] subargs = new string[args.Length-1];
                for (int i = 1; i < args.Length; i++)
                {
                    subargs[i-1] = args[i];
                }
                mMsgProcesses[agent](msg, subargs);
            }
            else
            {
                mMsgProcesses[agent](msg, new string[] { });
            }
        }

        #region onestore
        public static MessageProcess OneStorePassMessage;
        public void MsgPassToOneStore(string msg, string[] args)
        {}
        #endregion

        #region DMM
        public static MessageProcess DMMPassMessage;
        public void MsgPassToDMM(string msg, string[] args)
        {}
        #endregion

        #region PGS
        public static MessageProcess PGSPassMessage;
        public void MsgPassToPGS(string msg, string[] args)
        {}
        #endregion

        #region Erolabs
        public static MessageProcess ErolabsPassMessage;
        public void MsgPassToErolabs(string msg, string[] args)
        {}
        #endregion
    }
}
