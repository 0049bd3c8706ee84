// Stand-in for a store product of the SDK's billing service: the id, title and price the store
// reported for it.
namespace ZalroTro.Platform
{
    public class UJBillingProduct
    {
        private readonly string _productId;
        private readonly string _title;
        private readonly string _price;

        public UJBillingProduct(string productId, string title, string price)
        {
            _productId = productId;
            _title = title;
            _price = price;
        }

        public string GetProductId() => _productId;
        public string GetTitle() => _title;
        public string GetPrice() => _price;
    }
}
