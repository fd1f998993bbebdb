/*
 * Root Cache element that ties preferences and the channel list together for XML serialization.
 */
using System.Xml;
using System.Xml.Serialization;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class XmlCache
	// ------------------------------------------------------
	[XmlRoot("Cache")]
	public class XmlCache
	{
		public XmlCache()
		{
			// Both children are created here, so a new cache, or one loaded from XML lacking
			// either element, does not start with them null.
			Preferences = new XmlCachePreferences();
			Channels = new XmlChannelCollection();
		}

		#region Public Properties

		[XmlElement("Preferences")]
		public XmlCachePreferences Preferences
		{
			get { return this._preferences; }
			set { this._preferences = value; }
		}
		XmlCachePreferences _preferences;
	
		[XmlElement("Channels")]
		public XmlChannelCollection Channels
		{
			get { return this._channels; }
			set { this._channels = value; }
		}
		XmlChannelCollection _channels;


		#endregion
	}
}
