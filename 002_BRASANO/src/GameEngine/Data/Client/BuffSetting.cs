/*
 * Turns one buff's raw table fields into typed settings: integer codes become enums, the 0/1 hold
 * flag becomes a bool, a time list becomes a total in seconds, and an end-case list becomes one
 * bitmask. The constructor fills the scalar values and creates an empty Orders list and a
 * RemoveOrder object. BuffStatusTable then calls AddOrder once per order slot and SetRemoveOrder
 * once. ContainOrder searches the orders by command. GetSeperateBuffName is a standalone helper
 * that splits a buff name at '+' or '-'.
 */
using Google.Protobuf.Collections;
using System;
using System.Collections.Generic;
using static Main_TableDefine.BuffSystemDef;

namespace GameEngine.Data.Client
{
    public class BuffSetting
    {
        public uint Id { get; }
        public string Icon { get; }
        public int Name { get; }
        public int Text { get; }
        public int Group { get; }
        public int Tier { get; }
        public bool Hold { get; }
        public BuffType Type { get; }
        public int Time { get; }
        public TimeType TimeType { get; }
        public ulong EndCase { get; }
        public string Particle { get; }
        public int ParticleGroup { get; }
        public int Note { get; }
        public int ExtraStacksLimit { get; }
        public CheckTimeType CheckTimeType { get; }
        public int CheckTimeRuleDynamic { get; }
        public ActiveConditionType[] ActiveCondition { get; }
        public int[] ActiveConditionDynamic { get; }
        public int Rate { get; }
        public int CoolDownTime { get; }
        public int Target { get; }
        public List<OrderSetting> Orders { get; }
        public RemoveOrderSetting RemoveOrder { get; }

        public BuffSetting(uint id, string icon, int name, int text, int groupId, int tier, int hold, int type, RepeatedField<int> time,
            int timeType, RepeatedField<int> endCase, string particle, int particle_group, int note, int extraStacksLimit, int checkTime, int checkTimeDynamic,
            int activeCond1, int activeCond1_dynamic, int activeCond2, int activeCond2_dynamic, int rate, int cd, int target)
        {
            Id = id;
            Icon = icon;
            Name = name;
            Text = text;
            Group = groupId;
            Tier = tier;
            //int範圍0,1
            Hold = (hold == 1);
            Type = (BuffType)type;
            Time = GetTime(time);
            TimeType = (TimeType)timeType;
            EndCase = GetEndCase(endCase);
            Particle = particle;
            ParticleGroup = particle_group;
            Note = note;
            ExtraStacksLimit = extraStacksLimit;
            CheckTimeType = (CheckTimeType)checkTime;
            CheckTimeRuleDynamic = checkTimeDynamic;
            // There are always exactly two condition slots. Index 0 comes from activeCond1 and
            // index 1 from activeCond2, and each is paired by index with ActiveConditionDynamic.
            ActiveCondition = new ActiveConditionType[2];
            ActiveConditionDynamic = new int[2];
            ActiveCondition[0] = (ActiveConditionType)activeCond1;
            ActiveConditionDynamic[0] = activeCond1_dynamic;
            ActiveCondition[1] = (ActiveConditionType)activeCond2;
            ActiveConditionDynamic[1] = activeCond2_dynamic;
            Rate = rate;
            CoolDownTime = cd;
            Target = target;
            Orders = new List<OrderSetting>();
            RemoveOrder = new RemoveOrderSetting();
        }

        /// <summary>
        /// Walks the list from its last element backwards while walking TimeUnit_Seconds from its
        /// first entry, and stops when either runs out. A list [a, b] gives b*TimeUnit_Seconds[0] +
        /// a*TimeUnit_Seconds[1]. Leading elements beyond the unit table's length are ignored, and
        /// an empty list gives 0.
        /// </summary>
        private int GetTime(RepeatedField<int> time)
        {
            int sumTime = 0;
            for (int i = time.Count - 1, j = 0; i >= 0 && j < TimeUtility.TimeUnit_Seconds.Length; i--, j++)
            {
                sumTime += time[i] * (int)TimeUtility.TimeUnit_Seconds[j];
            }
            return sumTime;
        }

        /// <summary>
        /// ORs every entry into one mask, so entries are combined as bit values, not bit positions:
        /// [1, 4] gives 5. Duplicates leave the result unchanged and an empty list gives 0. A
        /// negative entry makes Convert.ToUInt64 throw OverflowException.
        /// </summary>
        private ulong GetEndCase(RepeatedField<int> endCase)
        {
            ulong result = 0;
            for (int i = 0; i < endCase.Count; i++)
            {
                ulong bit = Convert.ToUInt64(endCase[i]);
                result = result | bit;
            }
            return result;
        }

        /// <summary>
        /// Appends without checking for an existing command, and casts the command to BuffOrderCmd
        /// with no range check.
        /// </summary>
        public void AddOrder(int command, int dynamic1, int dynamic2, int dynamic3, int dynamic4, int dynamic5)
        {
            BuffOrderCmd orderCmd = (BuffOrderCmd)command;
            Orders.Add(new OrderSetting(orderCmd, dynamic1, dynamic2, dynamic3, dynamic4, dynamic5));
        }

        /// <summary>
        /// Linear scan that returns true at the first order whose command matches.
        /// </summary>
        public bool ContainOrder(BuffOrderCmd orderCmd)
        {
            if (Orders == null)
                return false;

            for (int i = 0; i < Orders.Count; i++)
            {
                if (Orders[i].OrderCommand == orderCmd)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Tries '+' first and falls back to '-' only when '+' yields fewer than two parts. Both
        /// results stay empty unless there are exactly two parts, and type keeps the separator as
        /// its prefix. For example, "Atk+2" gives ("Atk", "+2") and "Atk-1" gives ("Atk", "-1").
        /// "A+B+C" gives empty strings, because its three parts skip the fallback and fail the
        /// two-part check.
        /// </summary>
        public static (string name, string type) GetSeperateBuffName(string buffName)
        {
            string name = string.Empty;
            string type = string.Empty;
            char seperateKey = '+';
            var arrary = buffName.Split(seperateKey);
            if (arrary.Length < 2)
            {
                seperateKey = '-';
                arrary = buffName.Split('-');
            }
            if (arrary.Length == 2)
            {
                name = arrary[0];
                type = string.Format("{0}{1}", seperateKey, arrary[1]);
            }
            return (name, type);
        }

        /// <summary>
        /// Hands the values to the RemoveOrder instance created in the constructor instead of
        /// creating a new one.
        /// </summary>
        public void SetRemoveOrder(int command, int dynamic1, int dynamic2, int dynamic3, int dynamic4, int dynamic5)
        {
            RemoveOrder.Update((BuffRemoveOrderCmd)command, dynamic1, dynamic2, dynamic3, dynamic4, dynamic5);
        }
    }
}
