/// <summary>
/// Summary description for ProgramHost.
/// </summary>
public sealed class ProgramHost
{
	/// <summary>
	/// Holds no state; the constructor does nothing.
	/// </summary>
	public ProgramHost()
	{
	}

	[System.STAThread]
	static void Main()
	{
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.Run(new MainForm());
	}
}
