/*
 * Keeps an ordered list of feeds and removes each feed's data files from the application data
 * folder when the feed is dropped. Add creates a new feed, stores it and returns it for the caller
 * to fill in. RemoveAt and RemoveAll delete the files first and then drop the entries from the
 * list. The Items array is what XML serialization reads and writes, with each element named Feed.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.IO;

namespace RSSWinApp
{
    public class XmlFeedCollection
    {
        /// <summary>
        /// Limits how many numbered item files are probed per feed, so files numbered 10 or higher
        /// stay on disk.
        /// </summary>
        private const int MAX_FEED_ITEMS = 10;

        private ArrayList m_Collection;

        public XmlFeedCollection()
        {
            this.m_Collection = new ArrayList();
        }

        public XmlFeed Add()
        {
            XmlFeed xmlFeed = new XmlFeed();
            m_Collection.Add(xmlFeed);
            return xmlFeed;
        }

        public void RemoveAt(int Index)
        {
            // An out-of-range Index throws here, before any file is deleted or the list is
            // changed.
            XmlFeed feed = (XmlFeed)m_Collection[Index];
            String path = AppDataPaths.GetAppDataFolder() + "\\" + feed.Guid + Config.DATA_EXTENSION_XML;
            if (File.Exists(path))
                File.Delete(path);
            // Probes the names guid_0.xml through guid_9.xml and skips any that do not exist.
            for (int i = 0; i < MAX_FEED_ITEMS; i++)
            {
                path = String.Format(@"{0}\{1}_{2}.xml", AppDataPaths.GetAppDataFolder(), feed.Guid, i);
                if (File.Exists(path))
                    File.Delete(path);
            }
            m_Collection.RemoveAt(Index);
        }

        public void RemoveAll()
        {
            foreach (XmlFeed feed in m_Collection)
            {
                String path = AppDataPaths.GetAppDataFolder() + "\\" + feed.Guid + Config.DATA_EXTENSION_XML;
                if (File.Exists(path))
                    File.Delete(path);
                for (int i = 0; i < MAX_FEED_ITEMS; i++)
                {
                    path = String.Format(@"{0}\{1}_{2}.xml", AppDataPaths.GetAppDataFolder(), feed.Guid, i);
                    if (File.Exists(path))
                        File.Delete(path);
                }
            }
            m_Collection.Clear();
        }

        [XmlElement("Feed")]
        public XmlFeed[] Items
        {
            get
            {
                // Returns a new array, so changes to it leave the stored list unchanged.
                XmlFeed[] feeds = new XmlFeed[m_Collection.Count];
                m_Collection.CopyTo(feeds);
                return feeds;
            }
            set
            {
                // A null assignment keeps the current list rather than clearing it.
                if (value == null) return;
                m_Collection.Clear();
                foreach (XmlFeed feed in value)
                    m_Collection.Add(feed);
            }
        }
    }
}
