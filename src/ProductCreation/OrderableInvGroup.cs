namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// A store name and its place in the display order, as read back from the order grid.
    /// </summary>
    public class OrderableInvGroup
    {
        public string StoreName { get; set; }

        public int Order { get; set; }
    }
}
