/*
 * Converts an amount of one resource into a price. PriceExchange pairs a PriceType with a value
 * and maps ResourceId to PriceType. PriceSortedData holds one price type's rate pairs, each a unit
 * size followed by a price per unit, sorted from the largest unit down, and GetPrice spends the
 * amount greedily across them. An amount of a different price type adds nothing, and neither does
 * a leftover smaller than every unit.
 */
using System;
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    public struct PriceExchange
    {
        public PriceType PriceType { get; private set; }
        public int ExchangeValue { get; private set; }

        public PriceExchange(PriceType priceType, int exchangeValue)
        {
            PriceType = priceType;
            ExchangeValue = exchangeValue;
        }
        
        /// <summary>
        /// Only the seven listed resources have a price type; any other ResourceId yields
        /// PriceType.None.
        /// </summary>
        public static PriceType TransToPriceType(ResourceId resourecID)
        {
            if (resourecID == ResourceId.Food)
                return PriceType.Food;
            if (resourecID == ResourceId.Wood)
                return PriceType.Wood;
            if (resourecID == ResourceId.Stone)
                return PriceType.Stone;
            if (resourecID == ResourceId.Metal)
                return PriceType.Metal;
            if (resourecID == ResourceId.Money)
                return PriceType.Money;
            if (resourecID == ResourceId.Prestige)
                return PriceType.Prestige;
            if (resourecID == ResourceId.Stamina)
                return PriceType.Stamina;
            return PriceType.None;
        }
    }

    public class PriceSortedData
    {
        public int Id { get; private set; }
        public PriceType PriceType { get; private set; }

        private List<Google.Protobuf.Collections.RepeatedField<int>> ExchangePrieceList;

        public PriceSortedData(int id, PriceType priceType,
            List<Google.Protobuf.Collections.RepeatedField<int>> prieceList)
        {
            Id = id;
            PriceType = priceType;
            ExchangePrieceList = new List<Google.Protobuf.Collections.RepeatedField<int>>();

            // Only pairs of exactly two values are kept; other entries are dropped without notice.
            foreach (var pair in prieceList)
            {
                if (pair.Count == 2)
                    ExchangePrieceList.Add(pair);
            }

            // Sorts in descending order by the first element so that GetPrice tries the largest
            // unit first.
            ExchangePrieceList.Sort(delegate(Google.Protobuf.Collections.RepeatedField<int> t1, Google.Protobuf.Collections.RepeatedField<int> t2)
            {
                return t2[0].CompareTo(t1[0]);
            });
        }

        public int GetPrice(PriceType priceType, int exchangeValue)
        {
            int price = 0;
            // Returns 0 when the requested type differs from this entry's type.
            if (priceType != PriceType)
                return price;

            int remainVal = exchangeValue;
            foreach (var pair in ExchangePrieceList)
            {
                var newPrice = pair[0];
                // Example with pairs [100, 5] and [10, 1] and an amount of 235: 235/100 = 2, which
                // adds a price of 10 and leaves 35; then 35/10 = 3, which brings the price to 13
                // and leaves 5. That last 5 goes unpriced.
                int exchangePrice = remainVal / newPrice;

                if (exchangePrice >= 1)
                {
                    // Since exchangePrice is the floored quotient, taking the modulo by
                    // exchangePrice*newPrice leaves the same remainder as taking it by newPrice.
                    remainVal %= (exchangePrice * newPrice);
                    price += (exchangePrice * pair[1]);
                }
            }

            return price;
        }
    }
}
