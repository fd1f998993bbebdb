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
}
