/*
 * Holds the guild depot rows and the settings struct that depot values can be stored in. Init asks
 * each row to set itself up, in table order. GetDepotMaxLevel scans the rows for the highest
 * Level.
 */
namespace GameEngine.Data.Client
{
    /// <summary>
    /// Properties have private setters, so only the constructor sets them. Note that the
    /// constructor takes the daily donation count before the resource amount and gold cost.
    /// </summary>
    public struct GuildDepotSetting
    {
        public Main_TableDefine.ResourceId ResourceType { get; private set; }
        public uint StockpileLimit { get; private set; }
        public uint DonateRecourceCount { get; private set; }
        public uint DonateCostGold { get; private set; }
        public int DonateTimesPerDay { get; private set; }

        public GuildDepotSetting(Main_TableDefine.ResourceId resource, uint stockpileLimit, int donateTimesPerDay, uint resourceCount, uint costGold)
        {
            this.ResourceType = resource;
            this.StockpileLimit = stockpileLimit;
            this.DonateTimesPerDay = donateTimesPerDay;
            this.DonateRecourceCount = resourceCount;
            this.DonateCostGold = costGold;
        }
    }

    [FormTable("guild_depot")]
    public class GuildDepotTable : TableBase<GuildDepotSource>
    {
        public override void Verification()
        {
        }

        /// <summary>
        /// Hands setup to each row's own Init, one row at a time in table order.
        /// </summary>
        public override void Init()
        {
            foreach (var row in this.Rows)
            {
                row.Init();
            }
        }

        /// <summary>
        /// Returns 0 when there are no rows or every level is 0 or below. For levels 1, 3 and 2 it
        /// returns 3.
        /// </summary>
        public int GetDepotMaxLevel()
        {
            int maxLevel = 0;
            foreach (var row in this.Rows)
            {
                if (row.Level > maxLevel)
                {
                    maxLevel = row.Level;
                }
            }

            return maxLevel;
        }
    }
}
