/*
 * Client-side price table: Init turns each row's fifteen price columns into a PriceSortedData
 * entry carrying the row id and price type, and the GetPrice overloads look prices up through
 * those entries. An ItemSource is mapped to a PriceExchange, each PriceExchange is priced by the
 * first entry with the same price type, and a list is priced as the sum of its members. Init must
 * run before any GetPrice call, because the lookups read only the list it builds.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("price")]
    public class PriceTable : TableBase<Price>
    {
        /// <summary>
        /// Built by Init, with one entry per table row in GetAllData order. Find returns the first
        /// match, so if two rows share a price type only the earlier one is ever used.
        /// </summary>
        private List<PriceSortedData> _rows;

        public override void Init()
        {
            base.Init();
            _rows = new List<PriceSortedData>();
            var rows = GetAllData();
            foreach (var row in rows)
            {
                // Columns are added from Price15 down to Price1, so index 0 holds Price15 and
                // index 14 holds Price1. PriceSortedData receives them in that order.
                var prices = new List<Google.Protobuf.Collections.RepeatedField<int>>();
                prices.Add(row.Price15);
                prices.Add(row.Price14);
                prices.Add(row.Price13);
                prices.Add(row.Price12);
                prices.Add(row.Price11);
                prices.Add(row.Price10);
                prices.Add(row.Price9);
                prices.Add(row.Price8);
                prices.Add(row.Price7);
                prices.Add(row.Price6);
                prices.Add(row.Price5);
                prices.Add(row.Price4);
                prices.Add(row.Price3);
                prices.Add(row.Price2);
                prices.Add(row.Price1);
                _rows.Add(new PriceSortedData(row.Id, (PriceType)row.Type, prices));
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// Get total resource price.
        /// </summary>
        /// <param name="exchangeList">Exchange list.</param>
        public int GetPrice(List<PriceExchange> exchangeList)
        {
            // An empty list gives 0. Each item is priced on its own, so an item with an unknown
            // type adds 0 to the sum.
            var sum = 0;
            foreach (var exchange in exchangeList)
            {
                sum += GetPrice(exchange);
            }

            return sum;
        }

        /// <summary>
        /// Get resource price by exchange.
        /// </summary>
        /// <param name="exchangeData">Exchange data.</param>
        public int GetPrice(PriceExchange exchangeData)
        {
            var data = _rows.Find(p => p.PriceType == exchangeData.PriceType);
            // An unknown price type prices at 0 instead of failing.
            if (data == null)
            {
                return 0;
            }

            return data.GetPrice(exchangeData.PriceType, exchangeData.ExchangeValue);
        }

        /// <summary>
        /// Get price of a rewardItem.
        /// </summary>
        /// <param name="priceItem">Reward item data struct.</param>
        public int GetPrice(ItemSource priceItem)
        {
            if (priceItem.ItemType == (int)ItemType.Resource)
            {
                // For resources, ItemDynamic1 holds the resource id, cast through uint to
                // ResourceId, and ItemDynamic2 holds the amount to price.
                var type = PriceExchange.TransToPriceType((ResourceId)(uint)priceItem.ItemDynamic1);
                return GetPrice(new PriceExchange(type, priceItem.ItemDynamic2));
            }
            else if (priceItem.ItemType == (int)ItemType.Faster)
            {
                // Speed-up items always price as PriceType.SpeedUp and ignore ItemDynamic1. Any
                // other item type falls through to 0.
                return GetPrice(new PriceExchange(PriceType.SpeedUp, priceItem.ItemDynamic2));
            }

            return 0;
        }
    }
}
