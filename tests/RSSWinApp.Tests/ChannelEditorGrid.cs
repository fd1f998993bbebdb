using System.ComponentModel;
using System.Windows.Forms;
using RSSWinApp;

/// <summary>
/// The grid's object for a channel or a feed, as the main window's grid gets it, with its rows
/// set as the grid sets them.
/// </summary>
class ChannelEditorGrid
{
    public readonly object Settings;

    public ChannelEditorGrid(XmlChannel channel)
    {
        PropertyGrid grid = new PropertyGrid();
        new ChannelEditor(channel).BindToGrid(grid);
        Settings = grid.SelectedObject;
    }

    public ChannelEditorGrid(XmlFeed feed, XmlChannel channel = null)
    {
        PropertyGrid grid = new PropertyGrid();
        new FeedSettingsBinder(channel ?? new XmlChannel(), feed).ShowIn(grid);
        Settings = grid.SelectedObject;
    }

    public PropertyDescriptor Row(string name)
    {
        return TypeDescriptor.GetProperties(Settings)[name];
    }

    public void Set(string name, object value)
    {
        Row(name).SetValue(Settings, value);
    }
}
