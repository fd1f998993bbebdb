using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class MainForm
{
	#region Windows Forms Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponents()
	{
		this.components = new Container();
		this.kryptonSplitContainer1 = new KryptonSplitContainer();
		this.kryptonManager1 = new KryptonManager(this.components);
		this.kryptonPalette1 = new KryptonPalette(this.components);
		this.kryptonSplitContainer2 = new KryptonSplitContainer();
		this.kryptonHeader1 = new KryptonHeader();
		this.buttonSpecAny1 = new ButtonSpecAny();
		this.buttonSpecAny2 = new ButtonSpecAny();
		this.buttonSpecAny3 = new ButtonSpecAny();
		this.treeViewChannels = new TreeView();
		this.channelSelector1 = new ChannelSelector();
		this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
		this.buttonSpecHeaderGroup1 = new ButtonSpecHeaderGroup();
		this.buttonSpecHeaderGroup2 = new ButtonSpecHeaderGroup();
		this.webBrowser1 = new WebBrowser();
		this.kryptonContextMenu1 = new KryptonContextMenu();
		this.kryptonContextMenu2 = new KryptonContextMenu();
		this.kryptonContextMenu3 = new KryptonContextMenu();
		this.kryptonContextMenu4 = new KryptonContextMenu();
		this.kryptonContextMenuItems1 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems2 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems3 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems4 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems5 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems6 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems7 = new KryptonContextMenuItems();
		this.kryptonContextMenuItems8 = new KryptonContextMenuItems();
		this.kryptonContextMenuHeading1 = new KryptonContextMenuHeading();
		this.kryptonContextMenuHeading2 = new KryptonContextMenuHeading();
		this.kryptonContextMenuHeading3 = new KryptonContextMenuHeading();
		this.kryptonContextMenuItem1 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem2 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem3 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem4 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem5 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem6 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem7 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem8 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem9 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem10 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem11 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem12 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem13 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem14 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem15 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem16 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem17 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem18 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem19 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem20 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem21 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem22 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem23 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem24 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem25 = new KryptonContextMenuItem();
		this.kryptonContextMenuItem26 = new KryptonContextMenuItem();
		this.kryptonSplitContainer1.Panel1.SuspendLayout();
		this.kryptonSplitContainer1.Panel2.SuspendLayout();
		this.kryptonSplitContainer1.SuspendLayout();
		this.kryptonSplitContainer2.Panel1.SuspendLayout();
		this.kryptonSplitContainer2.Panel2.SuspendLayout();
		this.kryptonSplitContainer2.SuspendLayout();
		this.kryptonHeaderGroup1.SuspendLayout();
		this.SuspendLayout();
		// 
		// kryptonManager1
		// 
		this.kryptonManager1.GlobalPalette = this.kryptonPalette1;
		// 
		// kryptonSplitContainer1
		// 
		this.kryptonSplitContainer1.Dock = DockStyle.Fill;
		this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
		this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonSplitContainer2);
		this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonHeaderGroup1);
		this.kryptonSplitContainer1.Size = new Size(884, 561);
		this.kryptonSplitContainer1.SplitterDistance = 320;
		// 
		// kryptonSplitContainer2
		// 
		this.kryptonSplitContainer2.Dock = DockStyle.Fill;
		this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
		this.kryptonSplitContainer2.Orientation = Orientation.Horizontal;
		this.kryptonSplitContainer2.Panel1.Controls.Add(this.treeViewChannels);
		this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonHeader1);
		this.kryptonSplitContainer2.Panel2.Controls.Add(this.channelSelector1);
		this.kryptonSplitContainer2.Size = new Size(320, 561);
		this.kryptonSplitContainer2.SplitterDistance = 240;
		// 
		// kryptonHeader1
		// 
		this.kryptonHeader1.ButtonSpecs.AddRange(new ButtonSpecAny[] {
			this.buttonSpecAny1,
			this.buttonSpecAny2,
			this.buttonSpecAny3});
		this.kryptonHeader1.Dock = DockStyle.Top;
		this.kryptonHeader1.Name = "kryptonHeader1";
		this.kryptonHeader1.Values.Heading = "Channels";
		// 
		// buttonSpecAny1
		// 
		this.buttonSpecAny1.Text = "New Channel";
		this.buttonSpecAny1.Click += new System.EventHandler(this.NewChannel_Click);
		// 
		// buttonSpecAny2
		// 
		this.buttonSpecAny2.Text = "New Feed";
		this.buttonSpecAny2.Click += new System.EventHandler(this.NewFeed_Click);
		// 
		// buttonSpecAny3
		// 
		this.buttonSpecAny3.Text = "Save";
		this.buttonSpecAny3.Click += new System.EventHandler(this.Save_Click);
		// 
		// treeViewChannels
		// 
		this.treeViewChannels.Dock = DockStyle.Fill;
		this.treeViewChannels.HideSelection = false;
		this.treeViewChannels.Name = "treeViewChannels";
		this.treeViewChannels.AfterSelect += new TreeViewEventHandler(this.treeViewChannels_AfterSelect);
		this.treeViewChannels.MouseUp += new MouseEventHandler(this.treeViewChannels_MouseUp);
		// 
		// channelSelector1
		// 
		this.channelSelector1.Dock = DockStyle.Fill;
		this.channelSelector1.Name = "channelSelector1";
		this.channelSelector1.ToolbarVisible = false;
		this.channelSelector1.PropertyValueChanged += new PropertyValueChangedEventHandler(this.channelSelector1_PropertyValueChanged);
		// 
		// kryptonHeaderGroup1
		// 
		this.kryptonHeaderGroup1.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] {
			this.buttonSpecHeaderGroup1,
			this.buttonSpecHeaderGroup2});
		this.kryptonHeaderGroup1.Dock = DockStyle.Fill;
		this.kryptonHeaderGroup1.KryptonContextMenu = this.kryptonContextMenu2;
		this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
		this.kryptonHeaderGroup1.Panel.Controls.Add(this.webBrowser1);
		this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Preview";
		// 
		// buttonSpecHeaderGroup1
		// 
		this.buttonSpecHeaderGroup1.Text = "Update Feed";
		this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.UpdateFeeds_Click);
		// 
		// buttonSpecHeaderGroup2
		// 
		this.buttonSpecHeaderGroup2.Text = "HTML Feed";
		this.buttonSpecHeaderGroup2.Click += new System.EventHandler(this.HtmFeed_Click);
		// 
		// webBrowser1
		// 
		this.webBrowser1.Dock = DockStyle.Fill;
		this.webBrowser1.Name = "webBrowser1";
		// 
		// kryptonContextMenu1
		// 
		this.kryptonContextMenu1.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItems1});
		// 
		// kryptonContextMenuItems1
		// 
		this.kryptonContextMenuItems1.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem1,
			this.kryptonContextMenuItem2});
		// 
		// kryptonContextMenuItem1
		// 
		this.kryptonContextMenuItem1.Text = "New Channel";
		this.kryptonContextMenuItem1.Click += new System.EventHandler(this.NewChannel_Click);
		// 
		// kryptonContextMenuItem2
		// 
		this.kryptonContextMenuItem2.Text = "Save";
		this.kryptonContextMenuItem2.Click += new System.EventHandler(this.Save_Click);
		// 
		// kryptonContextMenu2
		// 
		this.kryptonContextMenu2.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItems2});
		// 
		// kryptonContextMenuItems2
		// 
		this.kryptonContextMenuItems2.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem3,
			this.kryptonContextMenuItem4});
		// 
		// kryptonContextMenuItem3
		// 
		this.kryptonContextMenuItem3.Text = "Update Feed";
		this.kryptonContextMenuItem3.Click += new System.EventHandler(this.UpdateFeeds_Click);
		// 
		// kryptonContextMenuItem4
		// 
		this.kryptonContextMenuItem4.Text = "HTML Feed";
		this.kryptonContextMenuItem4.Click += new System.EventHandler(this.HtmFeed_Click);
		// 
		// kryptonContextMenu3
		// 
		this.kryptonContextMenu3.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItems3,
			this.kryptonContextMenuItems4,
			this.kryptonContextMenuItems5});
		// 
		// kryptonContextMenuItems3
		// 
		this.kryptonContextMenuItems3.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem5,
			this.kryptonContextMenuItem6});
		// 
		// kryptonContextMenuItem5
		// 
		this.kryptonContextMenuItem5.Text = "New Channel";
		this.kryptonContextMenuItem5.Click += new System.EventHandler(this.NewChannel_Click);
		// 
		// kryptonContextMenuItem6
		// 
		this.kryptonContextMenuItem6.Text = "New Feed";
		this.kryptonContextMenuItem6.Click += new System.EventHandler(this.NewFeed_Click);
		// 
		// kryptonContextMenuItems4
		// 
		this.kryptonContextMenuItems4.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem7,
			this.kryptonContextMenuItem8,
			this.kryptonContextMenuItem9,
			this.kryptonContextMenuItem10});
		// 
		// kryptonContextMenuItem7
		// 
		this.kryptonContextMenuItem7.Text = "Update Feeds";
		this.kryptonContextMenuItem7.Click += new System.EventHandler(this.UpdateFeeds_Click);
		// 
		// kryptonContextMenuItem8
		// 
		this.kryptonContextMenuItem8.Text = "Upload XML";
		this.kryptonContextMenuItem8.Click += new System.EventHandler(this.UploadXml_Click);
		// 
		// kryptonContextMenuItem9
		// 
		this.kryptonContextMenuItem9.Text = "Upload HTML";
		this.kryptonContextMenuItem9.Click += new System.EventHandler(this.UploadHtm_Click);
		// 
		// kryptonContextMenuItem10
		// 
		this.kryptonContextMenuItem10.Text = "Upload PHP";
		this.kryptonContextMenuItem10.Click += new System.EventHandler(this.UploadPhp_Click);
		// 
		// kryptonContextMenuItems5
		// 
		this.kryptonContextMenuItems5.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem11,
			this.kryptonContextMenuItem12,
			this.kryptonContextMenuItem13});
		// 
		// kryptonContextMenuItem11
		// 
		this.kryptonContextMenuItem11.Text = "Delete Channel";
		this.kryptonContextMenuItem11.Click += new System.EventHandler(this.DeleteChannel_Click);
		// 
		// kryptonContextMenuItem12
		// 
		this.kryptonContextMenuItem12.Text = "Delete Feeds";
		this.kryptonContextMenuItem12.Click += new System.EventHandler(this.DeleteFeeds_Click);
		// 
		// kryptonContextMenuItem13
		// 
		this.kryptonContextMenuItem13.Text = "Save";
		this.kryptonContextMenuItem13.Click += new System.EventHandler(this.Save_Click);
		// 
		// kryptonContextMenu4
		// 
		this.kryptonContextMenu4.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItems6,
			this.kryptonContextMenuItems7,
			this.kryptonContextMenuItems8});
		// 
		// kryptonContextMenuItems6
		// 
		this.kryptonContextMenuItems6.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuHeading1,
			this.kryptonContextMenuItem14,
			this.kryptonContextMenuItem15,
			this.kryptonContextMenuHeading2,
			this.kryptonContextMenuItem16,
			this.kryptonContextMenuItem17,
			this.kryptonContextMenuHeading3,
			this.kryptonContextMenuItem18,
			this.kryptonContextMenuItem19});
		// 
		// kryptonContextMenuHeading1
		// 
		this.kryptonContextMenuHeading1.Text = "XML";
		// 
		// kryptonContextMenuItem14
		// 
		this.kryptonContextMenuItem14.Text = "Feed";
		this.kryptonContextMenuItem14.Click += new System.EventHandler(this.XmlFeed_Click);
		// 
		// kryptonContextMenuItem15
		// 
		this.kryptonContextMenuItem15.Text = "Article";
		this.kryptonContextMenuItem15.Click += new System.EventHandler(this.XmlArticle_Click);
		// 
		// kryptonContextMenuHeading2
		// 
		this.kryptonContextMenuHeading2.Text = "HTML";
		// 
		// kryptonContextMenuItem16
		// 
		this.kryptonContextMenuItem16.Text = "Feed";
		this.kryptonContextMenuItem16.Click += new System.EventHandler(this.HtmFeed_Click);
		// 
		// kryptonContextMenuItem17
		// 
		this.kryptonContextMenuItem17.Text = "Article";
		this.kryptonContextMenuItem17.Click += new System.EventHandler(this.HtmArticle_Click);
		// 
		// kryptonContextMenuHeading3
		// 
		this.kryptonContextMenuHeading3.Text = "PHP";
		// 
		// kryptonContextMenuItem18
		// 
		this.kryptonContextMenuItem18.Text = "Feed";
		this.kryptonContextMenuItem18.Click += new System.EventHandler(this.PhpFeed_Click);
		// 
		// kryptonContextMenuItem19
		// 
		this.kryptonContextMenuItem19.Text = "Article";
		this.kryptonContextMenuItem19.Click += new System.EventHandler(this.PhpArticle_Click);
		// 
		// kryptonContextMenuItems7
		// 
		this.kryptonContextMenuItems7.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem20,
			this.kryptonContextMenuItem21,
			this.kryptonContextMenuItem22,
			this.kryptonContextMenuItem23});
		// 
		// kryptonContextMenuItem20
		// 
		this.kryptonContextMenuItem20.Text = "Update Feed";
		this.kryptonContextMenuItem20.Click += new System.EventHandler(this.UpdateFeeds_Click);
		// 
		// kryptonContextMenuItem21
		// 
		this.kryptonContextMenuItem21.Text = "Upload XML";
		this.kryptonContextMenuItem21.Click += new System.EventHandler(this.UploadXml_Click);
		// 
		// kryptonContextMenuItem22
		// 
		this.kryptonContextMenuItem22.Text = "Upload HTML";
		this.kryptonContextMenuItem22.Click += new System.EventHandler(this.UploadHtm_Click);
		// 
		// kryptonContextMenuItem23
		// 
		this.kryptonContextMenuItem23.Text = "Upload PHP";
		this.kryptonContextMenuItem23.Click += new System.EventHandler(this.UploadPhp_Click);
		// 
		// kryptonContextMenuItems8
		// 
		this.kryptonContextMenuItems8.Items.AddRange(new KryptonContextMenuItemBase[] {
			this.kryptonContextMenuItem24,
			this.kryptonContextMenuItem25,
			this.kryptonContextMenuItem26});
		// 
		// kryptonContextMenuItem24
		// 
		this.kryptonContextMenuItem24.Text = "New Feed";
		this.kryptonContextMenuItem24.Click += new System.EventHandler(this.NewFeed_Click);
		// 
		// kryptonContextMenuItem25
		// 
		this.kryptonContextMenuItem25.Text = "Delete Feed";
		this.kryptonContextMenuItem25.Click += new System.EventHandler(this.DeleteFeed_Click);
		// 
		// kryptonContextMenuItem26
		// 
		this.kryptonContextMenuItem26.Text = "Save";
		this.kryptonContextMenuItem26.Click += new System.EventHandler(this.Save_Click);
		// 
		// MainForm
		// 
		this.ClientSize = new Size(884, 561);
		this.Controls.Add(this.kryptonSplitContainer1);
		this.Name = "MainForm";
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "RSSWinApp";
		this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
		this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
		this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
		this.kryptonSplitContainer1.ResumeLayout(false);
		this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
		this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
		this.kryptonSplitContainer2.ResumeLayout(false);
		this.kryptonHeaderGroup1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
}
