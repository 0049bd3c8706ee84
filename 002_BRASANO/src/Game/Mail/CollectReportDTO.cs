/*
 * Serializable data holder for a collect report: an id plus a list of per-resource entries with
 * time, position, amounts and identifiers.
 */
using System.Collections.Generic;

namespace Game.Mail
{
    [System.Serializable]
    public class CollectReportDTO
    {
        public ulong id;
        public List<ResourceInfoDTO> ResourceInfosDTO = new List<ResourceInfoDTO>();

        [System.Serializable]
        public class ResourceInfoDTO
        {
            public long TimeStamp;
            /// <summary>
            /// Level and type default to 1 rather than 0 when not set.
            /// </summary>
            public uint ResourceLevel = 1;
            public uint ResourceType = 1;
            public float PositionX;
            public float PositionY;
            public uint Amount;
            public uint Addition;
            public ulong ResourceSerial;
            public int TableId;
        }
    }
}
