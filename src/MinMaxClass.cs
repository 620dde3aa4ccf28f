namespace HeadOffice2_5
{
    /// <summary>
    /// The minimum and maximum chosen for one product, kept by product id until the products are saved.
    /// </summary>
    public class MinMaxClass
    {
        public MinMaxClass(long productId, int min, int max)
        {
            ProductId = productId;
            Min = min;
            Max = max;
        }

        public long ProductId { get; }

        public int Min { get; }

        public int Max { get; }
    }
}
