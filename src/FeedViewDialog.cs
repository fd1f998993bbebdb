/*
 * Shows one feed's own output in a chosen file type and lets the user upload it. It works like
 * ArticleViewDialog but uses the Item template and passes false as Write's last argument. A
 * BackgroundWorker writes and reads the file, then hands the text to the UI thread through Invoke.
 * isWorking and results gate the upload button until a written file's path is known.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using RSSWinApp;
using ComponentFactory.Krypton.Toolkit;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Summary description for FeedViewDialog.
/// </summary>
public sealed partial class FeedViewDialog : Form
{
	#region Local Variables
	private XmlCachePreferences preferences;
	private TreeNode selectedNode;
	private XmlChannel channel;
	private XmlFeed feed;
	private FileType fileType;

	/// <summary>
	/// Set in Load and cleared in RunWorkerCompleted. While it is true, the upload button ignores
	/// clicks.
	/// </summary>
	private bool isWorking;
	/// <summary>
	/// Path of the file that FeedOutput.Write produced. It becomes null when the worker fails, so a
	/// failed write never leads to an upload.
	/// </summary>
	private string results;
	#endregion Local Variables
	#region Designer Variables
	private IContainer components;
	private KryptonButton kryptonButton1;
	private KryptonRichTextBox kryptonRichTextBox1;
	private BackgroundWorker backgroundWorker1;
	#endregion Designer Variables
	#region Constructors
	public FeedViewDialog(XmlCachePreferences preferences, TreeNode selectedNode, FileType fileType)
	{
		InitializeComponents();
		
		this.preferences = preferences;
		this.selectedNode = selectedNode;
		this.fileType = fileType;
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

	private void FeedViewDialog_Load(object sender, EventArgs e)
	{
		this.feed = (XmlFeed)this.selectedNode.Tag;
		this.channel = (XmlChannel)this.selectedNode.Parent.Tag;
		// For a feed titled Books with FileType.XML the caption reads "Books (feed XML)".
		this.Text = this.feed.Title + " (feed " + this.fileType + ")";
		this.isWorking = true;
		this.backgroundWorker1.RunWorkerAsync();
	}

	private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
	{
		this.results = FeedOutput.Write(this.channel, this.feed, this.preferences.Template.Item, this.fileType, false);
		// Invoke blocks the worker until ShowResult has set the text on the UI thread. Errors from
		// Write or ReadAllText surface as e.Error.
		this.Invoke(new ResultCallback(this.ShowResult), File.ReadAllText(this.results));
	}

	private void ShowResult(Object state)
	{
		this.kryptonRichTextBox1.Text = (string)state;
	}

	private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		if ( e.Error != null )
		{
			this.results = null;
			this.kryptonRichTextBox1.Text = e.Error.Message;
		}
		this.isWorking = false;
	}

	/// <summary>
	/// Uploads the shown file to the channel's FTP account and tells the server's reply.
	/// </summary>
	private void kryptonButton1_Click(object sender, EventArgs e)
	{
		if ( this.isWorking || this.results == null )
		{
			return;
		}
		AppDataPaths.ShowInfoMessage(FeedOutput.Upload(this.channel, this.feed, this.results));
	}
	#endregion Methods
	#region Delegates
	// Private delegate for thread-access of UI elements_
	private delegate void ResultCallback(Object state);
	#endregion Delegates
}
