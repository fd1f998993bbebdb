namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class Config
	// ------------------------------------------------------
	public static class Config
	{
		/// <summary>
		/// Folder of a feed's cached items, below the program's folder.
		/// </summary>
		public const string DATA_PATH_CACHE = "\\channels\\";
		public const string DATA_EXTENSION_XML = ".xml";
	}
}
