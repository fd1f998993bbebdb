using System;
using System.IO;
using RSSWinApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the program's data folder at a fresh folder and makes channels and feeds for the tests.
/// </summary>
static class TestData
{
    public static readonly string Home = Path.Combine(Path.GetTempPath(), "rsswinapp-tests-" + Guid.NewGuid().ToString("N"));

    static TestData()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
        Directory.CreateDirectory(AppDataPaths.GetAppDataFolder());
    }

    public static string Folder { get { return AppDataPaths.GetAppDataFolder(); } }

    /// <summary>A channel with one feed that searches the stand-in's Books for "python".</summary>
    public static XmlChannel Channel()
    {
        XmlChannel channel = new XmlChannel();
        channel.Url = "http://shop.example/";
        channel.Amazon.AccessKeyId = AppDataPaths.SwapNibblesEncode("AKID");
        channel.Amazon.SecretKeyId = AppDataPaths.SwapNibblesEncode("secret");
        XmlFeed feed = channel.Feeds.Add();
        feed.Title = "Python books";
        feed.Filename = "python";
        feed.Amazon.SearchIndex = "Books";
        feed.Amazon.Keywords = "python";
        return channel;
    }
}
