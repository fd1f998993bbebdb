/*
 * Tests the library classes on their own, without the cache or a server: the builders that turn
 * feed metadata, filters and request settings into parameter dictionaries, XML serialization of
 * browse node and item search replies, the converter that orders grid rows, and the AppDataPaths
 * helpers for URL encoding, request signing, password encoding and time stamps. Each test builds
 * its input in memory or in a temporary file.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using CodeName.OBRIVIO.Amazon;
using Xunit;

/// <summary>Job 10: the library parts.</summary>
public class LibraryTests
{
    [Fact]
    public void FeedMetadataMapsTheSetValuesAndUrlEncodesTheAuthors()
    {
        FeedMetadata metadata = new FeedMetadata();
        metadata.SetTitle("Deals");
        metadata.SetAuthors(new List<string> { "Ann Lee", "Bo" });
        Dictionary<string, string> map = metadata.BuildQueryParameters();

        Assert.Equal("Deals", map[StringDecoder.GetString(-389665419)]);
        // Each author is URL-encoded on its own, so the space in Ann Lee becomes %20, and the
        // results are joined with a semicolon.
        Assert.Equal("Ann%20Lee;Bo", map[StringDecoder.GetString(-389665371)]);
        Assert.Equal("ATitle", map["NodeSettingLinkString"]);
        // The key that was never set is left out, and the count of 4 is the two set values, the
        // fixed NodeSettingLinkString entry and one entry more.
        Assert.False(map.ContainsKey(StringDecoder.GetString(-389665404)));
        Assert.Equal(4, map.Count);
    }

    [Fact]
    public void FeedFiltersAndRequestParametersJoinTheirLists()
    {
        FeedFilters filters = new FeedFilters();
        filters.SetCategories(new List<string> { "Books", "Music" });
        Dictionary<string, string> map = filters.BuildFilterParameters();
        // Categories are joined with a semicolon, while the ATitle link string and version 1.0
        // come without any setter.
        Assert.Equal("Books;Music", map["NodeSettingTitle"]);
        Assert.Equal("ATitle", map["NodeSettingLinkString"]);
        Assert.Equal("1.0", map["Version"]);

        RequestParameters parameters = new RequestParameters();
        // Before any setter, Keywords has a default value and the background colour key is absent;
        // SetValues later joins with a comma, not a semicolon.
        Assert.Equal("Selnoren", parameters.BuildParameterMap()["Keywords"]);
        Assert.False(parameters.BuildParameterMap().ContainsKey("Background Highlight Color"));
        parameters.SetName("Yellow");
        parameters.SetValues(new List<string> { "a", "b" });
        map = parameters.BuildParameterMap();
        Assert.Equal("Yellow", map["Background Highlight Color"]);
        Assert.Equal("a,b", map["Keywords"]);
        Assert.Equal("ForestGreen", map["Text Highlight Color"]);
    }

    [Fact]
    public void TopItemSetFlagsFollowTheTypeOfABrowseNodeLookupReply()
    {
        string reply = "<BrowseNodeLookupResponse xmlns=\"http://webservices.amazon.com/AWSECommerceService/2011-08-01\"><BrowseNodes><BrowseNode>"
            + "<BrowseNodeId>283155</BrowseNodeId><Name>Books</Name><Children><BrowseNode><Name>Arts</Name></BrowseNode></Children>"
            + "<TopItemSet><Type>TopSellers</Type><TopItem><ASIN>B1</ASIN><Title>One</Title></TopItem></TopItemSet>"
            + "<TopItemSet><Type>NewReleases</Type></TopItemSet></BrowseNode></BrowseNodes></BrowseNodeLookupResponse>";
        XmlTextReader reader = new XmlTextReader(new StringReader(reply));
        // With namespaces off, the reader treats the xmlns declaration as a plain attribute, so
        // elements match serializer names that carry no namespace.
        reader.Namespaces = false;
        BrowseNode node = ((BrowseNodeLookupResponse)new XmlSerializer(typeof(BrowseNodeLookupResponse)).Deserialize(reader)).BrowseNodes.BrowseNode;

        Assert.Equal("Arts", node.Children.BrowseNode[0].Name);
        TopItemSet sellers = node.TopItemSet[0];
        Assert.Equal("One", sellers.TopItem[0].Title);
        // The four flags follow each set's Type text: TopSellers sets only TopSellers, and
        // NewReleases sets only NewReleases.
        Assert.True(sellers.TopSellers);
        Assert.False(sellers.NewReleases || sellers.MostGifted || sellers.MostWishedFor);
        Assert.True(node.TopItemSet[1].NewReleases);
        Assert.False(node.TopItemSet[1].TopSellers);
    }

    [Fact]
    public void ItemSearchResponseSavesAndLoadsItsItems()
    {
        ItemSearchResponse response = new ItemSearchResponse();
        Item item = new Item();
        item.ASIN = "B1";
        // The ampersand checks that a title is escaped on save and read back unchanged.
        item.ItemAttributes.Title = "One & two";
        item.CustomerReviews.AverageRating = 4.5;
        response.Items.Item.Add(item);
        string path = Path.GetTempFileName();
        Assert.True(response.SaveXML(path));

        ItemSearchResponse loaded = new ItemSearchResponse();
        Assert.True(loaded.LoadXML(path));
        Assert.Equal("One & two", loaded.Items.Item[0].ItemAttributes.Title);
        Assert.Equal(4.5, loaded.Items.Item[0].CustomerReviews.AverageRating);
        // Loading a missing file returns false and leaves the items already loaded in place.
        Assert.False(loaded.LoadXML(path + ".missing"));
        Assert.Equal("B1", loaded.Items.Item[0].ASIN);
    }

    [Fact]
    public void PropertyOrderConverterOrdersTheGridRowsByTheirOrder()
    {
        object settings = new ChannelEditorGrid(TestData.Channel().Feeds.Items[0]).Settings;
        PropertyDescriptorCollection rows = new PropertyOrderConverter().GetProperties(null, settings, null);
        Assert.Equal(new[] { "Name", "Description", "Filename", "Template", "Locale", "TrackingId", "SearchIndex", "Keywords", "LastUpdate", "LastUpload" },
            rows.Cast<PropertyDescriptor>().Select(p => p.Name).ToArray());
        // Entries compare by order first and by name only when orders tie: C at 0 comes before A
        // at 1, and B comes after A at 1.
        Assert.True(new PropertySortEntry("C", 0).CompareTo(new PropertySortEntry("A", 1)) < 0);
        Assert.True(new PropertySortEntry("B", 1).CompareTo(new PropertySortEntry("A", 1)) > 0);
    }

    [Fact]
    public void AppDataPathsEncodesUrlsSignaturesAndPasswords()
    {
        // Letters and the characters ~-_. stay as they are, while space, slash and the two UTF-8
        // bytes of é become upper-case percent escapes.
        Assert.Equal("a%20b~-_.%2F%C3%A9", AppDataPaths.UrlEncode("a b~-_./é"));
        // The signature of a fixed key and request string is pinned, and its + and = appear
        // percent-encoded.
        Assert.Equal("SnM2Yjrbtw%2BKx0zMqVDYa9rMoiQRyqD9Yx8uPmjrJAs%3D",
            AppDataPaths.ComputeHmacSignature("secret", "GET\nwebservices.amazon.com\n/onca/xml\nOperation=ItemSearch"));
        Assert.Equal("FA==", AppDataPaths.SwapNibblesEncode("A"));
        Assert.Equal("pässwörd", AppDataPaths.SwapNibblesDecode(AppDataPaths.SwapNibblesEncode("pässwörd")));
        // Encoding round-trips non-ASCII text, and empty input gives null rather than an empty
        // string.
        Assert.Null(AppDataPaths.SwapNibblesEncode(string.Empty));
        Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\dZ$", AppDataPaths.GetUtcTimestamp());
    }
}
