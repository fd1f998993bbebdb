/*
 * Holds one channel's settings as an object that XmlSerializer maps to and from XML, with each
 * public property written as a child element of the same name and the nested Amazon, Ftp and Feeds
 * objects written as their own subtrees. The parameterless constructor sets defaults, and these
 * remain for any element missing from the input, because the serializer creates the object first
 * and then assigns only the elements it finds.
 */
using System;
using System.Xml.Serialization;

namespace RSSWinApp
{
    public class XmlChannel
    {
        private string mGuid;
        private string mName;
        private string mUrl;
        private string mFeedUrl;
        private XmlAmazon mAmazon;
        private XmlFtp mFtp;
        private XmlFeedCollection mFeeds;

        public XmlChannel()
        {
            // Each instance gets a new random GUID string, so loading XML that has no Guid element
            // gives a different identifier on every load.
            Guid = System.Guid.NewGuid().ToString();
            Name = "New Channel";
            Url = FeedUrl = string.Empty;
            Amazon = new XmlAmazon();
            Ftp = new XmlFtp();
            Feeds = new XmlFeedCollection();
        }

        #region Properties

        [XmlElement("Guid")]
        public string Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        [XmlElement("Name")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [XmlElement("Url")]
        public string Url
        {
            get { return mUrl; }
            set { mUrl = value; }
        }

        [XmlElement("FeedUrl")]
        public string FeedUrl
        {
            get { return mFeedUrl; }
            set { mFeedUrl = value; }
        }

        [XmlElement("Amazon")]
        public XmlAmazon Amazon
        {
            get { return mAmazon; }
            set { mAmazon = value; }
        }

        [XmlElement("Ftp")]
        public XmlFtp Ftp
        {
            get { return mFtp; }
            set { mFtp = value; }
        }

        [XmlElement("Feeds")]
        public XmlFeedCollection Feeds
        {
            get { return mFeeds; }
            set { mFeeds = value; }
        }

        #endregion
    }
}
