using System;
using System.Windows.Forms;
using System.ComponentModel;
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

	/// <summary>
	/// Set while the background worker runs, so a second request can be refused until it finishes.
	/// </summary>
	private bool isWorking;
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
		// Controls are built before the fields are set, so designer event wiring must not read
		// preferences or selectedNode.
		InitializeComponents();
		
		this.preferences = preferences;
		this.selectedNode = selectedNode;
	}
	#endregion Constructors
	#region Methods
	[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" ), SuppressMessage( "Microsoft.Design", "CA1061:DoNotHideBaseClassMethods" )]
	protected override void Dispose( bool disposing )
	{
		// Only managed components are released on the disposing path; the base call handles the
		// rest.
		if ( disposing && (components != null) )
		{
			components.Dispose();
		}
		
		base.Dispose( disposing );
	}
	#endregion Methods
	#region Delegates
	// Private delegate for thread-access of UI elements_
	private delegate void ProgressCallback(Object state);
	#endregion Delegates
}
