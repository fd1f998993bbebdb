/*
 * Groups four string constants so that code reading or writing these Type values shares one
 * spelling of each.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// TopItemSet要素のTypeの値。
    /// </summary>
    public static class ItemSearchResponse_xml
    {
        public const string MOST_GIFTED = "MostGifted";
        public const string NEW_RELEASES = "NewReleases";
        public const string MOST_WISHED_FOR = "MostWishedFor";
        public const string TOP_SELLERS = "TopSellers";
    }
}
