/*
 * Keeps the cache's channel list, serialized as repeated Channel elements, and deletes a channel's
 * cached feed files from the app data folder when it is removed. Add appends an empty channel and
 * returns it for the caller to fill.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class XmlChannelCollection
	// ------------------------------------------------------
	[XmlRoot("Channels")]
	public class XmlChannelCollection
	{
		/// <summary>
		/// Count of numbered files tried per feed on removal, suffixes 0 through 9.
		/// </summary>
		const int MAX_FEED_ITEMS = 10;

		private ArrayList m_Collection;

		public XmlChannelCollection()
		{
			m_Collection = new ArrayList();
		}

		public XmlChannel Add()
		{
			XmlChannel channel = new XmlChannel();
			this.m_Collection.Add(channel);
			return channel;
		}

		public void RemoveAt(int Index)
		{
			// An out-of-range Index throws here, before any file is touched.
			XmlChannel channel = (XmlChannel)m_Collection[Index];

			foreach (XmlFeed feed in channel.Feeds.Items)
			{
				// First the feed's main file, folder\Guid plus the XML data extension, then
				// folder\Guid_0.xml through Guid_9.xml.
				string file = AppDataPaths.GetAppDataFolder() + "\\" + feed.Guid + Config.DATA_EXTENSION_XML;

				if (File.Exists(file)) File.Delete(file);

				for ( int k = 0 ; k < MAX_FEED_ITEMS ; k++ )
				{
					file = String.Format( @"{0}\{1}_{2}.xml", AppDataPaths.GetAppDataFolder(), feed.Guid, k );

					if (File.Exists(file)) File.Delete(file);
				}
			}

			// The channel leaves the list only after its files are deleted; a failing delete
			// throws and keeps it listed.
			this.m_Collection.RemoveAt(Index);
		}

		#region Public Properties

		[XmlElement("Channel")]
		public XmlChannel[] Items
		{
			get 
			{
				XmlChannel[] arrayChannel = new XmlChannel[ m_Collection.Count ];
				m_Collection.CopyTo(arrayChannel); return arrayChannel; 
			}
			set 
			{
				if ( value == null ) return;

				this.m_Collection.Clear();
				foreach ( XmlChannel channel in value )
				{
					m_Collection.Add( channel );
				}
			}
		}

		#endregion
	}
}
