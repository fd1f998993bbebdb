/*
 * Fetches fresh items for the selected feed, or for every feed of the selected channel, and shows
 * a running log. Load resolves the channel and feed from the tree node and starts a
 * BackgroundWorker. For each feed, the worker posts an "Updating" line and then the outcome of
 * UpdateFeed to the UI thread. UpdateFeed finds the service domain for the feed's locale, builds
 * and signs a query, fetches and checks the XML reply, then saves the items and stamps the feed's
 * update time. The close button works only after the worker has completed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using CodeName.OBRIVIO.Amazon;
using RSSWinApp;
using ComponentFactory.Krypton.Toolkit;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Summary description for CachePreferencesDialog.
/// </summary>
public sealed partial class CachePreferencesDialog : Form
{
	#region Local Variables
	private XmlCachePreferences preferences;
	private TreeNode selectedNode;
	private XmlChannel channel;
	private XmlFeed feed;

	private bool isWorking;
	/// <summary>
	/// The whole log so far. Each ShowProgress call appends one line and rewrites the text box with
	/// the full text.
	/// </summary>
	private string results;
	#endregion Local Variables
	#region Designer Variables
	private IContainer components;
	private KryptonRichTextBox kryptonRichTextBox1;
	private KryptonButton kryptonButton1;
	private BackgroundWorker backgroundWorker1;
	#endregion Designer Variables
	#region Constructors
	public CachePreferencesDialog(XmlCachePreferences preferences, TreeNode selectedNode)
	{
		InitializeComponents();
		
		this.preferences = preferences;
		this.selectedNode = selectedNode;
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

	private void CachePreferencesDialog_Load(object sender, EventArgs e)
	{
		if ( this.isWorking )
		{
			return;
		}
		// A channel node has no parent, so the node itself supplies the channel. For a feed node,
		// the parent does.
		this.channel = (XmlChannel)(this.selectedNode.Parent ?? this.selectedNode).Tag;
		// The as cast yields null when the Tag is a channel, and a null feed makes DoWork update
		// every feed of that channel.
		this.feed = this.selectedNode.Tag as XmlFeed;
		this.isWorking = true;
		this.backgroundWorker1.RunWorkerAsync();
	}

	/// <summary>
	/// Updates the selected feed, or each feed of the selected channel.
	/// </summary>
	private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
	{
		foreach ( XmlFeed item in this.feed != null ? new XmlFeed[] { this.feed } : this.channel.Feeds.Items )
		{
			this.Invoke(new ProgressCallback(this.ShowProgress), "Updating " + item.Title + "...");
			// An exception from UpdateFeed, such as LoadXml failing on a reply that is not XML,
			// ends the loop and reaches RunWorkerCompleted as e.Error, so the remaining feeds are
			// not updated.
			this.Invoke(new ProgressCallback(this.ShowProgress), UpdateFeed(this.channel, item));
		}
	}

	private void ShowProgress(Object state)
	{
		this.results += state + Environment.NewLine;
		this.kryptonRichTextBox1.Text = this.results;
	}

	private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		this.isWorking = false;
		// This runs on the UI thread, so ShowProgress is called directly. The last log line is
		// either "Done." or the error's message.
		this.ShowProgress(e.Error != null ? e.Error.Message : "Done.");
	}

	private void kryptonButton1_Click(object sender, EventArgs e)
	{
		// Closing is refused while the worker is still running.
		if ( !this.isWorking )
		{
			this.Close();
		}
	}

	/// <summary>
	/// Asks the Amazon service of the feed's locale for the feed's items with a signed ItemSearch
	/// request and caches them; tells what came back.
	/// </summary>
	public static string UpdateFeed(XmlChannel channel, XmlFeed feed)
	{
		string domain = null;
		// The first service whose locale equals the feed's locale supplies the host name.
		foreach ( AWSService service in new ServiceConfigLoader().GetServices().Services )
		{
			if ( service.Locale == feed.Amazon.Locale )
			{
				domain = service.Domain;
				break;
			}
		}
		if ( domain == null )
		{
			return feed.Title + ": no service for the locale " + feed.Amazon.Locale + ".";
		}

		// Ordinal order compares character codes, so "AWSAccessKeyId" comes before "AssociateTag"
		// because 'W' is below 's'. The same joined text is both signed and sent, so both must
		// share this order.
		SortedDictionary<string, string> parameters = new SortedDictionary<string, string>(StringComparer.Ordinal);
		parameters.Add("AWSAccessKeyId", AppDataPaths.SwapNibblesDecode(channel.Amazon.AccessKeyId) ?? string.Empty);
		parameters.Add("AssociateTag", feed.Amazon.TrackingId);
		parameters.Add("Keywords", feed.Amazon.Keywords);
		parameters.Add("Operation", "ItemSearch");
		parameters.Add("ResponseGroup", "Images,ItemAttributes,OfferSummary,Reviews,EditorialReview");
		parameters.Add("SearchIndex", feed.Amazon.SearchIndex);
		parameters.Add("Service", "AWSECommerceService");
		// The timestamp makes each request's query, and so its signature, differ from the previous
		// one.
		parameters.Add("Timestamp", AppDataPaths.GetUtcTimestamp());
		parameters.Add("Version", "2011-08-01");
		List<string> query = new List<string>();
		foreach ( KeyValuePair<string, string> pair in parameters )
		{
			query.Add(pair.Key + "=" + AppDataPaths.UrlEncode(pair.Value));
		}
		string text = string.Join("&", query.ToArray());
		// The signed text is the method, the host, the path and the query, each on its own line,
		// and it must match the URL built below.
		string signature = AppDataPaths.ComputeHmacSignature(AppDataPaths.SwapNibblesDecode(channel.Amazon.SecretKeyId) ?? string.Empty, "GET\n" + domain + "\n/onca/xml\n" + text);

		// An error reply comes with an error status; its body is read all the same.
		WebResponse response;
		try
		{
			response = WebRequest.Create("http://" + domain + "/onca/xml?" + text + "&Signature=" + signature).GetResponse();
		}
		catch ( WebException ex )
		{
			// No response object means no reply came at all, for example a failed connection, so
			// there is no body to read.
			if ( ex.Response == null )
			{
				return feed.Title + ": no reply (" + ex.Message + ").";
			}
			response = ex.Response;
		}
		string reply;
		using ( response )
		{
			reply = new StreamReader(response.GetResponseStream()).ReadToEnd();
		}

		XmlDocument document = new XmlDocument();
		document.LoadXml(reply);
		// local-name() matches the Error and Message elements whatever namespace the reply
		// declares.
		XmlNode error = document.SelectSingleNode("//*[local-name()='Error']/*[local-name()='Message']");
		if ( error != null )
		{
			return feed.Title + ": " + error.InnerText;
		}
		// The reply carries the service's namespace: read it with namespaces off, as LoadXML does.
		XmlTextReader reader = new XmlTextReader(new StringReader(reply));
		reader.Namespaces = false;
		ItemSearchResponse items = (ItemSearchResponse)new XmlSerializer(typeof(ItemSearchResponse)).Deserialize(reader);
		// With no items, nothing is saved and the feed's update stamp keeps its old value.
		if ( items.Items.Item.Count == 0 )
		{
			return feed.Title + ": no items found.";
		}
		items.SaveXML(FeedOutput.GetItemsPath(feed));
		// UTC ticks of the save. MainForm.RunDialog saves the cache once the dialog closes, which
		// keeps this stamp. For 10 items the result reads "Books: 10 items found."
		feed.LastUpdateTimeStamp = DateTime.UtcNow.Ticks;
		return feed.Title + ": " + items.Items.Item.Count + " items found.";
	}
	#endregion Methods
	#region Delegates
	// Private delegate for thread-access of UI elements_
	private delegate void ProgressCallback(Object state);
	#endregion Delegates
}
