/*
 * Main window that edits the cached channels and feeds as a two-level tree, where each root node's
 * Tag is an XmlChannel and each child's Tag is an XmlFeed. AfterSelect stores the node, and
 * ShowSelection resets and refills the channel and feed fields, the property grid and the browser.
 * The command handlers read those fields. Each add, delete, edit or dialog run changes the cache
 * collections and the tree together, then saves the cache and refreshes the view of the selection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using RSSWinApp;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// Description of MainForm.
/// </summary>
public sealed partial class MainForm : Form
{
	#region Local Variables
	/// <summary>
	/// Owns the loaded channels and preferences. Every change made here is written back through
	/// SaveCache.
	/// </summary>
	private CacheManager appCache;
	/// <summary>
	/// Channel of the current selection, set by ShowSelection. It is null when nothing is selected.
	/// </summary>
	private XmlChannel channel;
	/// <summary>
	/// Feed of the current selection. It is null when nothing or a channel node is selected, and
	/// the feed-only commands test it for that reason.
	/// </summary>
	private XmlFeed feed;
	/// <summary>
	/// Last node reported by AfterSelect, or set directly by the delete handlers.
	/// </summary>
	private TreeNode selectedNode;
	#endregion Local Variables
	#region Designer Variables
	private IContainer components;
	private KryptonSplitContainer kryptonSplitContainer1;
	private KryptonManager kryptonManager1;
	private KryptonPalette kryptonPalette1;
	private KryptonSplitContainer kryptonSplitContainer2;
	private KryptonHeader kryptonHeader1;
	private ButtonSpecAny buttonSpecAny1;
	private ButtonSpecAny buttonSpecAny2;
	private ButtonSpecAny buttonSpecAny3;
	private TreeView treeViewChannels;
	private ChannelSelector channelSelector1;
	private KryptonHeaderGroup kryptonHeaderGroup1;
	private WebBrowser webBrowser1;
	private KryptonContextMenu kryptonContextMenu1;
	private KryptonContextMenuItems kryptonContextMenuItems1;
	private KryptonContextMenuItem kryptonContextMenuItem1;
	private KryptonContextMenuItem kryptonContextMenuItem2;
	private KryptonContextMenu kryptonContextMenu2;
	private KryptonContextMenuItems kryptonContextMenuItems2;
	private KryptonContextMenuItem kryptonContextMenuItem3;
	private KryptonContextMenuItem kryptonContextMenuItem4;
	private KryptonContextMenu kryptonContextMenu3;
	private KryptonContextMenuItems kryptonContextMenuItems3;
	private KryptonContextMenuItem kryptonContextMenuItem5;
	private KryptonContextMenuItem kryptonContextMenuItem6;
	private KryptonContextMenuItems kryptonContextMenuItems4;
	private KryptonContextMenuItem kryptonContextMenuItem7;
	private KryptonContextMenuItem kryptonContextMenuItem8;
	private KryptonContextMenuItem kryptonContextMenuItem9;
	private KryptonContextMenuItem kryptonContextMenuItem10;
	private KryptonContextMenuItems kryptonContextMenuItems5;
	private KryptonContextMenuItem kryptonContextMenuItem11;
	private KryptonContextMenuItem kryptonContextMenuItem12;
	private KryptonContextMenuItem kryptonContextMenuItem13;
	private KryptonContextMenu kryptonContextMenu4;
	private KryptonContextMenuItems kryptonContextMenuItems6;
	private KryptonContextMenuHeading kryptonContextMenuHeading1;
	private KryptonContextMenuItem kryptonContextMenuItem14;
	private KryptonContextMenuItem kryptonContextMenuItem15;
	private KryptonContextMenuHeading kryptonContextMenuHeading2;
	private KryptonContextMenuItem kryptonContextMenuItem16;
	private KryptonContextMenuItem kryptonContextMenuItem17;
	private KryptonContextMenuHeading kryptonContextMenuHeading3;
	private KryptonContextMenuItem kryptonContextMenuItem18;
	private KryptonContextMenuItem kryptonContextMenuItem19;
	private KryptonContextMenuItems kryptonContextMenuItems7;
	private KryptonContextMenuItem kryptonContextMenuItem20;
	private KryptonContextMenuItem kryptonContextMenuItem21;
	private KryptonContextMenuItem kryptonContextMenuItem22;
	private KryptonContextMenuItem kryptonContextMenuItem23;
	private KryptonContextMenuItems kryptonContextMenuItems8;
	private KryptonContextMenuItem kryptonContextMenuItem24;
	private KryptonContextMenuItem kryptonContextMenuItem25;
	private KryptonContextMenuItem kryptonContextMenuItem26;
	private ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
	private ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
	#endregion Designer Variables
	#region Constructors
	public MainForm()
	{
		InitializeComponents();

		// Load the application cache_
		this.appCache = new CacheManager();
		// LoadCache leaves the default empty cache in place when the cache file is missing, so
		// configuration always has a cache to work with; an unreadable file throws.
		appCache.LoadCache();

		// Needs the cache loaded first, since the tree is built from its channels.
		ConfigureControls();
	}
	#endregion Constructors
	#region Methods
	[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" ), SuppressMessage( "Microsoft.Design", "CA1061:DoNotHideBaseClassMethods" )]
	protected override void Dispose( bool disposing )
	{
		if ( disposing && (components != null) )
		{
			components.Dispose();
		}
		
		base.Dispose( disposing );
	}
	/// <summary>
	/// Fills the tree from the loaded cache: each channel, with its feeds under it.
	/// </summary>
	private void ConfigureControls()
	{
		foreach ( XmlChannel item in appCache.GetChannels().Items )
		{
			TreeNode node = AddChannelNode(item);
			// Feed nodes are appended in collection order, so a node's Index equals its item's
			// position, which the delete handlers rely on.
			foreach ( XmlFeed child in item.Feeds.Items )
			{
				AddFeedNode(node, child);
			}
		}
		treeViewChannels.ExpandAll();
	}

	private TreeNode AddChannelNode(XmlChannel value)
	{
		TreeNode node = treeViewChannels.Nodes.Add(value.Name);
		node.Tag = value;
		return node;
	}

	private TreeNode AddFeedNode(TreeNode parent, XmlFeed value)
	{
		TreeNode node = parent.Nodes.Add(value.Title);
		node.Tag = value;
		return node;
	}

	/// <summary>
	/// The channel's node of the selected node, which is either that node or its parent.
	/// </summary>
	private TreeNode GetChannelNode()
	{
		// With no selection this returns null. A root node is already the channel node.
		if ( selectedNode == null || selectedNode.Parent == null )
		{
			return selectedNode;
		}
		return selectedNode.Parent;
	}

	/// <summary>
	/// Shows the selected channel or feed in the grid and the feed's HTML output in the browser.
	/// </summary>
	private void ShowSelection()
	{
		// The fields are cleared first so a failed or empty selection never leaves a stale feed
		// for the command handlers.
		channel = null;
		feed = null;
		channelSelector1.SelectedObject = null;
		if ( selectedNode == null )
		{
			return;
		}
		channel = (XmlChannel)GetChannelNode().Tag;
		if ( selectedNode.Parent == null )
		{
			new ChannelEditor(channel).BindToGrid(channelSelector1);
			return;
		}
		feed = (XmlFeed)selectedNode.Tag;
		new FeedSettingsBinder(channel, feed).ShowIn(channelSelector1);
		kryptonHeaderGroup1.ValuesPrimary.Heading = feed.Title;
		// The false argument picks the feed's own HTM output rather than the article output, as in
		// Upload. The browser is left unchanged when that file does not exist.
		string path = FeedOutput.GetOutputPath(feed, FileType.HTM, false);
		if ( File.Exists(path) )
		{
			webBrowser1.Navigate(new Uri(path));
		}
	}

	private void treeViewChannels_AfterSelect(object sender, TreeViewEventArgs e)
	{
		selectedNode = e.Node;
		ShowSelection();
	}

	private void treeViewChannels_MouseUp(object sender, MouseEventArgs e)
	{
		if ( e.Button != MouseButtons.Right )
		{
			return;
		}
		// A right click on empty space shows the general menu. On a channel node it shows the
		// channel menu, and on a feed node the feed menu.
		TreeNode node = treeViewChannels.GetNodeAt(e.Location);
		KryptonContextMenu menu = kryptonContextMenu1;
		if ( node != null )
		{
			// Setting SelectedNode fires AfterSelect, so selectedNode, channel and feed are
			// current before any menu command runs.
			treeViewChannels.SelectedNode = node;
			menu = node.Parent == null ? kryptonContextMenu3 : kryptonContextMenu4;
		}
		menu.Show(treeViewChannels, treeViewChannels.PointToScreen(e.Location));
	}

	private void channelSelector1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
	{
		// An edit in the grid may have changed the title or name, so the node text is refreshed
		// before saving.
		selectedNode.Text = feed != null ? feed.Title : channel.Name;
		appCache.SaveCache();
	}

	private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		appCache.SaveCache();
	}

	private void Save_Click(object sender, EventArgs e)
	{
		appCache.SaveCache();
	}

	private void NewChannel_Click(object sender, EventArgs e)
	{
		// Selecting the new node shows it in the grid at once, through AfterSelect.
		treeViewChannels.SelectedNode = AddChannelNode(appCache.GetChannels().Add());
		appCache.SaveCache();
	}

	private void DeleteChannel_Click(object sender, EventArgs e)
	{
		TreeNode node = GetChannelNode();
		if ( node == null || !AppDataPaths.ConfirmYesNo(string.Format("Delete the channel \"{0}\" and its feeds?", node.Text)) )
		{
			return;
		}
		// The node's position among root nodes is used as the index into the channel collection,
		// so tree order and collection order must stay the same.
		appCache.GetChannels().RemoveAt(node.Index);
		RemoveNode(node);
	}

	private void NewFeed_Click(object sender, EventArgs e)
	{
		TreeNode node = GetChannelNode();
		if ( node == null )
		{
			return;
		}
		treeViewChannels.SelectedNode = AddFeedNode(node, ((XmlChannel)node.Tag).Feeds.Add());
		appCache.SaveCache();
	}

	private void DeleteFeed_Click(object sender, EventArgs e)
	{
		TreeNode node = selectedNode;
		// A non-null feed means selectedNode is a feed node, whose Index is its position in the
		// channel's feed list.
		if ( feed == null || !AppDataPaths.ConfirmYesNo(string.Format("Delete the feed \"{0}\"?", node.Text)) )
		{
			return;
		}
		channel.Feeds.RemoveAt(node.Index);
		RemoveNode(node);
	}

	private void DeleteFeeds_Click(object sender, EventArgs e)
	{
		TreeNode node = GetChannelNode();
		if ( node == null || !AppDataPaths.ConfirmYesNo(string.Format("Delete every feed of the channel \"{0}\"?", node.Text)) )
		{
			return;
		}
		((XmlChannel)node.Tag).Feeds.RemoveAll();
		node.Nodes.Clear();
		// The channel node becomes the shown selection, since none of its feeds remain.
		selectedNode = node;
		ShowSelection();
		appCache.SaveCache();
	}

	/// <summary>
	/// Takes a deleted channel's or feed's node from the tree and shows what is selected then.
	/// </summary>
	private void RemoveNode(TreeNode node)
	{
		node.Remove();
		// After Remove, the tree may have picked another node, or none if it is now empty.
		// ShowSelection handles both cases.
		selectedNode = treeViewChannels.SelectedNode;
		ShowSelection();
		appCache.SaveCache();
	}

	/// <summary>
	/// Runs a dialog on the selected node, then keeps what it stamped on the feeds and shows it.
	/// </summary>
	private void RunDialog(Form dialog)
	{
		// The dialog is modal and is disposed as soon as it closes.
		using ( dialog )
		{
			dialog.ShowDialog(this);
		}
		// Saving here keeps anything the dialog changed, such as an updated feed's timestamp.
		// ShowSelection then reloads the browser with any new output.
		appCache.SaveCache();
		ShowSelection();
	}

	private void UpdateFeeds_Click(object sender, EventArgs e)
	{
		if ( selectedNode != null )
		{
			RunDialog(new CachePreferencesDialog(appCache.GetPreferences(), selectedNode));
		}
	}

	private void ShowFeed(FileType fileType)
	{
		// These commands only apply to a feed node, since the dialogs cast the node's parent to a
		// channel.
		if ( feed != null )
		{
			RunDialog(new FeedViewDialog(appCache.GetPreferences(), selectedNode, fileType));
		}
	}

	private void ShowArticle(FileType fileType)
	{
		if ( feed != null )
		{
			RunDialog(new ArticleViewDialog(appCache.GetPreferences(), selectedNode, fileType));
		}
	}

	private void XmlFeed_Click(object sender, EventArgs e) { ShowFeed(FileType.XML); }
	private void HtmFeed_Click(object sender, EventArgs e) { ShowFeed(FileType.HTM); }
	private void PhpFeed_Click(object sender, EventArgs e) { ShowFeed(FileType.PHP); }
	private void XmlArticle_Click(object sender, EventArgs e) { ShowArticle(FileType.XML); }
	private void HtmArticle_Click(object sender, EventArgs e) { ShowArticle(FileType.HTM); }
	private void PhpArticle_Click(object sender, EventArgs e) { ShowArticle(FileType.PHP); }

	/// <summary>
	/// Uploads the output files of one type that exist, of the selected feed or of each feed of the
	/// selected channel.
	/// </summary>
	private void Upload(FileType fileType)
	{
		if ( selectedNode == null )
		{
			return;
		}
		// For a channel node, feed is null and every feed of the channel is included.
		XmlFeed[] feeds = feed != null ? new XmlFeed[] { feed } : channel.Feeds.Items;
		StringBuilder message = new StringBuilder();
		foreach ( XmlFeed item in feeds )
		{
			// For each feed, the feed file and then the article file are tried. For example, two
			// feeds with both HTM files report four lines.
			foreach ( bool article in new bool[] { false, true } )
			{
				string path = FeedOutput.GetOutputPath(item, fileType, article);
				if ( File.Exists(path) )
				{
					message.AppendLine(Path.GetFileName(path) + ": " + FeedOutput.Upload(channel, item, path));
				}
			}
		}
		// When no file exists for the type, the message reads, for example, "There is no PHP
		// output to upload."
		AppDataPaths.ShowInfoMessage(message.Length > 0 ? message.ToString() : "There is no " + fileType + " output to upload.");
		appCache.SaveCache();
		ShowSelection();
	}

	private void UploadXml_Click(object sender, EventArgs e) { Upload(FileType.XML); }
	private void UploadHtm_Click(object sender, EventArgs e) { Upload(FileType.HTM); }
	private void UploadPhp_Click(object sender, EventArgs e) { Upload(FileType.PHP); }
	#endregion Methods
}
