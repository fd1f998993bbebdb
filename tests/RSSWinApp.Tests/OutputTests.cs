/*
 * Tests FeedOutput: rendering a feed's cached items through a template into RSS, HTML, PHP or
 * review pages in the data folder, and uploading a rendered file to the channel's FTP server.
 * CachedChannel writes an items file for the test feed so that Write has something to read.
 * FtpChannel adds server settings read from the FTP_PORT, FTP_USER, FTP_PASSWORD and FTP_DIR
 * environment variables.
 */
using System;
using System.IO;
using System.Xml;
using CodeName.OBRIVIO.Amazon;
using RSSWinApp;
using Xunit;

/// <summary>Jobs 6, 7 and 8: outputs rendered from the cached items, and their upload.</summary>
public class OutputTests
{
    static XmlChannel CachedChannel()
    {
        XmlChannel channel = TestData.Channel();
        XmlFeed feed = channel.Feeds.Items[0];
        feed.Template = 2;
        ItemSearchResponse response = new ItemSearchResponse();
        foreach (string title in new[] { "Plain & simple", "Reviewed" })
        {
            Item item = new Item();
            item.ItemAttributes.Title = title;
            // Each link ends in the title length: Plain & simple has 14 characters and Reviewed
            // has 8, which the rendered links below expect.
            item.DetailPageURL = "http://shop.example/dp/" + title.Length;
            response.Items.Item.Add(item);
        }
        EditorialReview review = new EditorialReview();
        review.Source = "Editor";
        review.Content = "<b>Great</b>";
        // Only the second item gets an editorial review, so the review page has exactly one to
        // show.
        response.Items.Item[1].EditorialReviews.EditorialReview.Add(review);
        response.SaveXML(FeedOutput.GetItemsPath(feed));
        return channel;
    }

    [Fact]
    public void FeedRendersTheCachedItemsAsRssHtmlAndPhp()
    {
        XmlChannel channel = CachedChannel();
        XmlFeed feed = channel.Feeds.Items[0];
        string template = new XmlTemplatePreferences().Item;

        string path = FeedOutput.Write(channel, feed, template, FileType.XML, false);
        // The file is named from the feed's Filename plus the type's extension, in the data
        // folder.
        Assert.Equal(Path.Combine(TestData.Folder, "python.xml"), path);
        XmlDocument rss = new XmlDocument();
        rss.Load(path);
        Assert.Equal("Python books", rss.SelectSingleNode("/rss/channel/title").InnerText);
        Assert.Equal("http://shop.example/", rss.SelectSingleNode("/rss/channel/link").InnerText);
        XmlNodeList items = rss.SelectNodes("/rss/channel/item");
        Assert.Equal(2, items.Count);
        Assert.Equal("Plain & simple", items[0]["title"].InnerText);
        Assert.Equal("http://shop.example/dp/14", items[0]["link"].InnerText);
        // The description is HTML carried as text, with the title entity-escaped inside its link.
        Assert.Contains("Plain &amp; simple</a>", items[0]["description"].InnerText);

        string page = File.ReadAllText(FeedOutput.Write(channel, feed, template, FileType.HTM, false));
        Assert.StartsWith("<!DOCTYPE html>", page);
        Assert.Contains("#f4efe1", page);
        Assert.Contains("href=\"http://shop.example/dp/8\"", page);

        path = FeedOutput.Write(channel, feed, template, FileType.PHP, false);
        Assert.EndsWith("python.php", path);
        // The PHP output is the HTM page with one header line put in front of it.
        Assert.Equal("<?php header('Content-Type: text/html; charset=utf-8'); ?>\n" + page, File.ReadAllText(path));
    }

    [Fact]
    public void ArticleRendersTheEditorialReviewsOnly()
    {
        XmlChannel channel = CachedChannel();
        // The last argument true selects the review page, which gets a _review suffix.
        string path = FeedOutput.Write(channel, channel.Feeds.Items[0], new XmlTemplatePreferences().EditorReview, FileType.HTM, true);
        Assert.EndsWith("python_review.htm", path);
        string page = File.ReadAllText(path);
        // The review's Source and Content are rendered as given, the markup in Content unescaped,
        // and the items' titles do not appear.
        Assert.Contains("<h4>Editor</h4>\n<div><b>Great</b></div>", page);
        Assert.DoesNotContain("Plain", page);
    }

    static XmlChannel FtpChannel()
    {
        XmlChannel channel = CachedChannel();
        channel.Ftp.HostName = "127.0.0.1";
        channel.Ftp.HostPort = int.Parse(Environment.GetEnvironmentVariable("FTP_PORT"));
        channel.Ftp.Username = Environment.GetEnvironmentVariable("FTP_USER");
        // The password is stored encoded, as channels keep it.
        channel.Ftp.Password = AppDataPaths.SwapNibblesEncode(Environment.GetEnvironmentVariable("FTP_PASSWORD"));
        channel.Ftp.RootPath = "/feeds/";
        // The feeds folder is made under the server's root so the upload has a target.
        Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("FTP_DIR"), "feeds"));
        return channel;
    }

    [Fact]
    public void UploadSendsTheFileToTheChannelsFtpServer()
    {
        XmlChannel channel = FtpChannel();
        XmlFeed feed = channel.Feeds.Items[0];
        string path = FeedOutput.Write(channel, feed, "{Title}", FileType.XML, false);

        // 226 is the FTP reply for a finished transfer, and the server's copy must have the same
        // text as the local file.
        Assert.StartsWith("226", FeedOutput.Upload(channel, feed, path));
        Assert.Equal(File.ReadAllText(path), File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("FTP_DIR"), "feeds", "python.xml")));
        Assert.True(feed.LastUploadTimeStamp > 0);
    }

    [Fact]
    public void UploadTellsTheRefusalOrTheMissingServerAndStampsNothing()
    {
        XmlChannel channel = FtpChannel();
        XmlFeed feed = channel.Feeds.Items[0];
        string path = FeedOutput.Write(channel, feed, "{Title}", FileType.XML, false);

        channel.Ftp.Password = AppDataPaths.SwapNibblesEncode("wrong");
        // A wrong password gives the FTP 530 reply, and port 1 has no server; both return a
        // message and leave the upload stamp at zero.
        Assert.Contains("530", FeedOutput.Upload(channel, feed, path));

        channel.Ftp.HostPort = 1;
        Assert.False(string.IsNullOrEmpty(FeedOutput.Upload(channel, feed, path)));
        Assert.Equal(0, feed.LastUploadTimeStamp);
    }
}
