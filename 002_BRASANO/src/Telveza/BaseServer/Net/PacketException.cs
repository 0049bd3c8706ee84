/*
 * An IOException subtype with internal constructors, built through three factories: one for an
 * oversized packet, one for an oversized field and one for an undecodable message.
 */
using System;

namespace Telveza.BaseServer.Net
{
    public sealed class PacketException : System.IO.IOException
    {
        internal PacketException(string message) : base(message) { }
        internal PacketException(string message, Exception innerException) : base(message, innerException) {}

        internal static PacketException SizeLimitExceeded()
        {
            return new PacketException("Packet size was too large. Change Packet.HeaderSizeConst.Long to increase the size limit.");
        }

        internal static PacketException ParamterSizeExceeded()
        {
            return new PacketException("Paramter size was too large and cannot be written into packet.");
        }

        /// <summary>
        /// Keeps the original failure as InnerException.
        /// </summary>
        internal static PacketException InvalidMessage(Exception innerException)
        {
            return new PacketException("Invalid message data", innerException);
        }
    }
}
