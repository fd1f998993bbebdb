using System.ComponentModel;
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
	/// Owns the loaded subscriptions and preferences for the life of the window; dialogs receive
	/// its preferences rather than loading their own.
	/// </summary>
	private CacheManager appCache;
	private XmlChannel channel;
	private XmlFeed feed;
	/// <summary>
	/// Tree node the context-menu actions act on; may be null before any node is chosen.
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
		// Designer controls must exist before the cache is loaded and the controls are configured,
		// since later steps read and fill them.
		InitializeComponents();

		// Load the application cache_
		this.appCache = new CacheManager();
		// LoadCache leaves the default empty cache in place when the cache file is missing or
		// cannot be read, so configuration always has a cache to work with.
		appCache.LoadCache();

		// Runs last so the controls can be populated from the loaded subscriptions and
		// preferences.
		ConfigureControls();
	}
	#endregion Constructors
	#region Methods
	[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" ), SuppressMessage( "Microsoft.Design", "CA1061:DoNotHideBaseClassMethods" )]
	protected override void Dispose( bool disposing )
	{
		// The components container exists only when the designer added components to it, so it may
		// be null here.
		if ( disposing && (components != null) )
		{
			components.Dispose();
		}
		
		// Called on both paths so the base form still releases its own handle when called from the
		// finalizer.
		base.Dispose( disposing );
	}
	#endregion Methods
}
