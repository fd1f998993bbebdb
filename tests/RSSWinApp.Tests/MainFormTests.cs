using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RSSWinApp;
using Xunit;

/// <summary>Jobs 1 and 9: the main window opens on the saved cache and previews a feed.</summary>
public class MainFormTests
{
    static T Field<T>(MainForm form, string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void TheWindowShowsTheSavedTreeAndPreviewsTheSelectedFeed()
    {
        string path = Path.Combine(TestData.Folder, "cache.xml");
        CacheManager cache = new CacheManager();
        cache.LoadCache();
        cache.GetChannels().Items = new XmlChannel[0];
        XmlChannel channel = cache.GetChannels().Add();
        channel.Name = "Shop";
        XmlFeed feed = channel.Feeds.Add();
        feed.Title = "Deals";
        feed.Filename = "deals";
        // Mono's WebBrowser has no engine here: it takes the page and shows nothing, so only the
        // heading and the grid show the preview's selection.
        string page = FeedOutput.GetOutputPath(feed, FileType.HTM, false);
        File.WriteAllText(page, "<html></html>");
        cache.SaveCache();

        using (MainForm form = new MainForm())
        {
            form.Show();
            TreeView tree = Field<TreeView>(form, "treeViewChannels");
            Assert.Equal("Shop", tree.Nodes[0].Text);
            Assert.Equal(feed.Guid, ((XmlFeed)tree.Nodes[0].Nodes[0].Tag).Guid);

            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal("Shop", ((ChannelEditor.ChannelSettings)Field<PropertyGrid>(form, "channelSelector1").SelectedObject).Name);

            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal("Deals", Field<KryptonHeaderGroup>(form, "kryptonHeaderGroup1").ValuesPrimary.Heading);
            Assert.IsType<FeedSettingsBinder.FeedSettings>(Field<PropertyGrid>(form, "channelSelector1").SelectedObject);
        }

        // A cache file cut short stops the start, so that no save writes an empty cache over it.
        string saved = File.ReadAllText(path);
        File.WriteAllText(path, saved.Substring(0, saved.Length / 2));
        try
        {
            Assert.ThrowsAny<System.Exception>(() => new MainForm());
        }
        finally
        {
            File.WriteAllText(path, saved);
        }
    }
}
