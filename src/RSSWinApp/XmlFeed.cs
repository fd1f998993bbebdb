/*
 * Describes one feed as an XmlSerializer-mapped object with one element per public property,
 * following the same pattern as XmlChannel: the constructor sets defaults, and deserialization
 * then overwrites only the elements present in the input. Besides identity, title, description and
 * file name, it carries a template number, two timestamps stored as raw long values, and its own
 * nested Amazon settings.
 */
using System;
using System.Xml.Serialization;

namespace RSSWinApp
{
    public class XmlFeed
    {
        private string mGuid;
        private string mTitle;
        private string mDescription;
        private string mFilename;
        private int mTemplate;
        private long mLastUpdateTimeStamp;
        private long mLastUploadTimeStamp;
        private XmlAmazon mAmazon;

        /// <summary>
        /// XmlSerializer requires this public parameterless constructor. Because Amazon defaults to
        /// a new object, a feed loaded from XML that has no Amazon element still has an object
        /// there rather than null.
        /// </summary>
        public XmlFeed()
        {
            Guid = System.Guid.NewGuid().ToString();
            Title = "New Feed";
            Description = string.Empty;
            Filename = string.Empty;
            Template = 0;
            // Both timestamps start at zero on a new feed, and they stay zero after loading XML
            // that leaves these elements out.
            LastUpdateTimeStamp = 0;
            LastUploadTimeStamp = 0;
            Amazon = new XmlAmazon();
        }

        #region Properties

        [XmlElement("Guid")]
        public string Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        [XmlElement("Title")]
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }

        [XmlElement("Description")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        [XmlElement("Filename")]
        public string Filename
        {
            get { return mFilename; }
            set { mFilename = value; }
        }

        [XmlElement("Template")]
        public int Template
        {
            get { return mTemplate; }
            set { mTemplate = value; }
        }

        [XmlElement("LastUpdateTimeStamp")]
        public long LastUpdateTimeStamp
        {
            get { return mLastUpdateTimeStamp; }
            set { mLastUpdateTimeStamp = value; }
        }

        [XmlElement("LastUploadTimeStamp")]
        public long LastUploadTimeStamp
        {
            get { return mLastUploadTimeStamp; }
            set { mLastUploadTimeStamp = value; }
        }

        [XmlElement("Amazon")]
        public XmlAmazon Amazon
        {
            get { return mAmazon; }
            set { mAmazon = value; }
        }

        #endregion
    }
}
