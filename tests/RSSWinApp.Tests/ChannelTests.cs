/*
 * Checks channel and feed editing through the property grid object that ChannelEditorGrid builds,
 * and the saving of channels in the cache of the shared data folder. The first test adds, renames
 * and deletes channels and feeds across three CacheManager loads and checks that deleting them
 * also removes their item files. The other tests check how grid rows encode keys, follow the
 * chosen locale and show time stamps. The cache lasts between tests in one run, so counts are
 * taken relative to what a load finds.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using RSSWinApp;
using Xunit;

/// <summary>Jobs 2, 3 and 4: channels and feeds, edited in the grid and kept in cache.xml.</summary>
public class ChannelTests
{
    [Fact]
    public void ChannelsAndFeedsAreAddedDeletedAndKeptInTheCache()
    {
        CacheManager cache = new CacheManager();
        cache.LoadCache();
        // Earlier tests in the run may have saved channels, so the two new channels are found at
        // index before and before + 1.
        int before = cache.GetChannels().Items.Length;
        XmlChannel first = cache.GetChannels().Add();
        XmlChannel second = cache.GetChannels().Add();
        XmlFeed kept = first.Feeds.Add();
        XmlFeed gone = first.Feeds.Add();
        XmlFeed other = second.Feeds.Add();
        // The name is set through the grid row, which writes into the same channel object that the
        // cache saves.
        new ChannelEditorGrid(first).Set("Name", "Shop");
        foreach (XmlFeed feed in new[] { gone, other })
        {
            // Item files are made for the feed to be deleted and for the feed of the channel to be
            // deleted, so that the later save can be seen removing them.
            File.WriteAllText(FeedOutput.GetItemsPath(feed), "<Items />");
            File.WriteAllText(Path.Combine(TestData.Folder, feed.Guid + "_0.xml"), "<Items />");
        }
        Assert.True(cache.SaveCache());

        cache = new CacheManager();
        cache.LoadCache();
        XmlChannel[] channels = cache.GetChannels().Items;
        Assert.Equal("Shop", channels[before].Name);
        Assert.Equal(new[] { kept.Guid, gone.Guid }, channels[before].Feeds.Items.Select(f => f.Guid));

        // Index 1 is the feed gone, and index before + 1 is the second channel, whose only feed is
        // other.
        channels[before].Feeds.RemoveAt(1);
        cache.GetChannels().RemoveAt(before + 1);
        Assert.True(cache.SaveCache());
        foreach (XmlFeed feed in new[] { gone, other })
        {
            Assert.False(File.Exists(FeedOutput.GetItemsPath(feed)));
            Assert.False(File.Exists(Path.Combine(TestData.Folder, feed.Guid + "_0.xml")));
        }

        cache = new CacheManager();
        cache.LoadCache();
        Assert.Equal(before + 1, cache.GetChannels().Items.Length);
        Assert.Equal(kept.Guid, cache.GetChannels().Items[before].Feeds.Items.Single().Guid);
    }

    [Fact]
    public void KeysAndPasswordAreStoredEncodedAndShownDecoded()
    {
        XmlChannel channel = new XmlChannel();
        ChannelEditorGrid grid = new ChannelEditorGrid(channel);
        grid.Set("AccessId", "AKID");
        grid.Set("SecretId", "s3cret");
        grid.Set("Password", "pw");
        // Each row stores encoded text in the channel, while reading the row gives back the plain
        // text.
        Assert.Equal(AppDataPaths.SwapNibblesEncode("AKID"), channel.Amazon.AccessKeyId);
        Assert.Equal(AppDataPaths.SwapNibblesEncode("s3cret"), channel.Amazon.SecretKeyId);
        Assert.Equal(AppDataPaths.SwapNibblesEncode("pw"), channel.Ftp.Password);
        Assert.NotEqual("pw", channel.Ftp.Password);
        Assert.Equal("s3cret", grid.Row("SecretId").GetValue(grid.Settings));
    }

    [Fact]
    public void LocaleSetsLanguageAndTheCategoriesOfThatLocale()
    {
        XmlChannel channel = TestData.Channel();
        XmlFeed feed = channel.Feeds.Items[0];
        ChannelEditorGrid grid = new ChannelEditorGrid(feed, channel);
        TypeConverter locales = grid.Row("Locale").Converter;
        Assert.Contains("Amazon UK", locales.GetStandardValues().Cast<string>());

        // One locale choice sets the language on both the feed and the channel, and narrows the
        // SearchIndex choices to that locale's categories.
        grid.Set("Locale", "Amazon DE");
        Assert.Equal("de-DE", feed.Amazon.Language);
        Assert.Equal("de-DE", channel.Amazon.Language);
        Assert.Equal("Amazon DE", channel.Amazon.Locale);
        Assert.Equal(new[] { "Books", "ForeignBooks", "Kitchen" }, grid.Row("SearchIndex").Converter.GetStandardValues().Cast<string>());

        // An unknown locale leaves the language as it was and offers no categories.
        grid.Set("Locale", "Amazon Mars");
        Assert.Equal("de-DE", feed.Amazon.Language);
        Assert.Empty(grid.Row("SearchIndex").Converter.GetStandardValues());

        TypeConverter templates = grid.Row("Template").Converter;
        // The Template row maps names to numbers in both directions and throws for a name it does
        // not know.
        Assert.Equal(2, templates.ConvertFrom("leopard"));
        Assert.Equal("Soldano", templates.ConvertTo(1, typeof(string)));
        Assert.ThrowsAny<Exception>(() => templates.ConvertFrom("Plain"));
    }

    [Fact]
    public void LastUpdateAndLastUploadShowTheLocalDateAndTime()
    {
        XmlFeed feed = new XmlFeed();
        ChannelEditorGrid grid = new ChannelEditorGrid(feed);
        Assert.Null(grid.Row("LastUpdate").GetValue(grid.Settings));

        DateTime time = new DateTime(2026, 12, 14, 14, 5, 0, DateTimeKind.Utc);
        // The stamps hold UTC ticks, and the rows show them as local time text that DateTime.Parse
        // reads back.
        feed.LastUpdateTimeStamp = feed.LastUploadTimeStamp = time.Ticks;
        foreach (string row in new[] { "LastUpdate", "LastUpload" })
        {
            Assert.Equal(time.ToLocalTime(), DateTime.Parse((string)grid.Row(row).GetValue(grid.Settings)));
        }
    }
}
