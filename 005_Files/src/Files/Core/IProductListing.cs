namespace Altaro.LmeCl.Core
{
    internal interface IProductListing
    {
        string FormattedPrice { get; }
        string Name { get; }
        string ProductId { get; }
    }
}
