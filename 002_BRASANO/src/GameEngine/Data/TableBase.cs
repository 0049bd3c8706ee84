/*
 * Holds a table's rows in a list and in an id-keyed dictionary, and converts them to and from one
 * byte block. Serialization writes a 4-byte header length, then a TableHeader with each row's byte
 * length and the export time, then the row bytes back to back. Deserialization reads that layout,
 * lets OnFilterRow drop rows, and calls InitMap, which builds RowDict from each row's Id and then
 * calls Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GameEngine.Data.Common;
using Google.Protobuf;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace GameEngine.Data
{
    /// <summary>
    ///     表格資料基底，內容為表頭加上各列的序列化資料
    /// </summary>
    public abstract class TableBase<TRow> where TRow : IMessage, new()
    {
        public readonly List<TRow> Rows = new List<TRow>();

        public readonly Dictionary<long, TRow> RowDict = new Dictionary<long, TRow>();

        public DateTime ExportDateTime { get; private set; }

        public long[] Ids
        {
            // Copies the keys into a new array on every read.
            get { return RowDict.Keys.ToArray(); }
        }

        public List<TRow> GetAllData()
        {
            return Rows;
        }

        /// <summary>
        /// Returns the default row, null for message classes, when the id is absent, so a missing
        /// row can't be told apart from a stored null.
        /// </summary>
        [Obsolete("Please use TryGetData instead.")]
        public TRow GetData(long id)
        {
            TRow row;
            RowDict.TryGetValue(id, out row);
            return row;
        }

        public bool TryGetData(long id, out TRow rowData)
        {
            return RowDict.TryGetValue(id, out rowData);
        }

        public byte[] Serialization()
        {
            var header = new TableHeader();
            var body = new List<byte>();
            var result = new List<byte>();

            // Null rows are skipped and get no length entry, so reading back yields only the
            // non-null rows; rows of 5 and 7 bytes give RowLengthList [5, 7] and a 12-byte body.
            foreach (var row in Rows)
            {
                if (row == null)
                {
                    continue;
                }

                var rowBytes = row.ToByteArray();
                body.AddRange(rowBytes);
                header.RowLengthList.Add(rowBytes.Length);
            }

            header.ExportTime = Timestamp.FromDateTime(DateTime.UtcNow);
            var headerBytes = header.ToByteArray();
            // BitConverter uses the machine's byte order, which Deserialization has to share to
            // read the prefix back.
            result.AddRange(BitConverter.GetBytes(headerBytes.Length));
            result.AddRange(headerBytes);
            result.AddRange(body);
            return result.ToArray();
        }

        public void Deserialization(byte[] data, object filterValue)
        {
            var offset = 0;
            var headerLength = BitConverter.ToInt32(data, offset);
            offset += 4;

            // The stream is limited to headerLength bytes so header parsing stops where the rows
            // begin; the cast reaches the explicitly implemented MergeFrom.
            var header = new TableHeader();
            ((IMessage)header).MergeFrom(new CodedInputStream(data, offset, headerLength));
            offset += headerLength;

            var exportTime = header.ExportTime;
            ExportDateTime = exportTime != null ? exportTime.ToDateTime() : DateTime.MinValue;

            Rows.Clear();
            foreach (var rowLength in header.RowLengthList)
            {
                var row = new TRow();
                row.MergeFrom(new CodedInputStream(data, offset, rowLength));
                if (OnFilterRow(row, filterValue))
                {
                    Rows.Add(row);
                }

                // Advances for rejected rows too, keeping the offset on row boundaries.
                offset += rowLength;
            }

            InitMap();
        }

        /// <summary>
        /// Needs a public instance Id property convertible to long. On the first id below 1 or a
        /// repeated id it logs and returns, leaving RowDict with only the earlier rows and Init not
        /// called.
        /// </summary>
        public void InitMap()
        {
            var rowType = typeof(TRow);
            var idProperty = rowType.GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
            if (idProperty == null)
            {
                UJLog.Error(string.Format("InitMap失敗 找不到Field Id, RowType : {0}", rowType));
                return;
            }

            RowDict.Clear();
            for (var i = 0; i < Rows.Count; i++)
            {
                var id = Convert.ToInt64(idProperty.GetValue(Rows[i]));
                if (id < 1L)
                {
                    UJLog.Error(string.Format("InitMap失敗 Id小於1, RowType:{0}, Id:{1}", rowType.Name, id));
                    return;
                }

                if (RowDict.ContainsKey(id))
                {
                    UJLog.Error(string.Format("InitMap失敗 重複Id, RowType:{0} Id:{1}", rowType.Name, id));
                    return;
                }

                RowDict.Add(id, Rows[i]);
            }

            Init();
        }

        /// <summary>
        /// Override to keep only some rows during Deserialization; filterValue is passed through as
        /// given.
        /// </summary>
        protected virtual bool OnFilterRow(TRow row, object filterValue)
        {
            return true;
        }

        public virtual void Init()
        {
        }

        public virtual void Verification()
        {
        }
    }
}
