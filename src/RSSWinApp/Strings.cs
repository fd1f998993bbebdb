namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class Strings
	// ------------------------------------------------------
	public static class Strings
	{
		/// <summary>
		/// The default locale, as Services.xml names it.
		/// </summary>
		public const string US = "Amazon US";
	}
}
