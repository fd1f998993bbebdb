using System.Windows.Forms;

/// <summary>
/// The main window's property grid, showing the selected channel or feed.
/// </summary>
public sealed class ChannelSelector : PropertyGrid
{
}
