/*
 * Holds the extension that FeedOutput appends to a feed's Guid to name its cached-items file.
 */
namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class Config
	// ------------------------------------------------------
	public static class Config
	{
		public const string DATA_EXTENSION_XML = ".xml";
	}
}
