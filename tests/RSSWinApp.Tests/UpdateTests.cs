/*
 * Tests CachePreferencesDialog.UpdateFeed against a search service that the test command starts
 * and whose answers the tests expect. UpdateFeed returns a message, writes the reply's items to
 * the feed's items file and stamps the feed.
 */
using CodeName.OBRIVIO.Amazon;
using RSSWinApp;
using Xunit;

/// <summary>Job 5, against the Amazon stand-in that the test command starts.</summary>
public class UpdateTests
{
    [Fact]
    public void UpdateCachesTheItemsOfTheSearchAndStampsTheFeed()
    {
        XmlChannel channel = TestData.Channel();
        XmlFeed feed = channel.Feeds.Items[0];

        // The message is the feed title followed by the count of items found.
        Assert.Equal("Python books: 2 items found.", CachePreferencesDialog.UpdateFeed(channel, feed));

        ItemSearchResponse cached = new ItemSearchResponse();
        Assert.True(cached.LoadXML(FeedOutput.GetItemsPath(feed)));
        Assert.Equal(new[] { "B000000001", "B000000002" }, cached.Items.Item.ConvertAll(i => i.ASIN));
        Assert.Equal("$49.99", cached.Items.Item[1].ItemAttributes.ListPrice.FormattedPrice);
        Assert.Equal(2, cached.Items.Item[1].EditorialReviews.EditorialReview.Count);
        Assert.Contains("tag=valmevel-20", cached.Items.Item[0].DetailPageURL);
        Assert.True(feed.LastUpdateTimeStamp > 0);
    }

    [Fact]
    public void UpdateTellsTheErrorReplyAndNoItemsAndKeepsNoCache()
    {
        XmlChannel channel = TestData.Channel();
        XmlFeed feed = channel.Feeds.Items[0];
        // Three failing updates (a missing keyword, a search with no results and an unknown
        // locale) each return a message, and afterwards there is no items file and no update
        // stamp.
        feed.Amazon.Keywords = string.Empty;
        Assert.Contains("Keywords", CachePreferencesDialog.UpdateFeed(channel, feed));

        feed.Amazon.Keywords = "cobol";
        Assert.Equal("Python books: no items found.", CachePreferencesDialog.UpdateFeed(channel, feed));

        feed.Amazon.Locale = "Amazon Mars";
        Assert.Contains("no service", CachePreferencesDialog.UpdateFeed(channel, feed));
        Assert.False(System.IO.File.Exists(FeedOutput.GetItemsPath(feed)));
        Assert.Equal(0, feed.LastUpdateTimeStamp);
    }
}
