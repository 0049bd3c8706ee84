/*
 * Serializable data holder for one guild map mark and who edited it.
 */
using System;

namespace Game.Mail
{
    [Serializable]
    public class GuildMarkNoticeDTO
    {
        //地图ID
        public int MapId;
        public float PositionX;
        public float PositionY;
        public ulong id;
        public int MarkType;
        public int EditorJob;
        /// <summary>
        /// Both strings start empty rather than null.
        /// </summary>
        public string EditorName = String.Empty;
        public string Description = String.Empty;
    }
}
