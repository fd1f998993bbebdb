/*
 * Maps a BrowseNode XML element onto an object for XmlSerializer, binding each public property to
 * the child element named in its attribute. The text fields are plain strings, while Children and
 * TopItemSet are created on first read, so those getters never return null.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CodeName.OBRIVIO.Amazon
{

    [XmlRoot("BrowseNode")]
    public class BrowseNode
    {
        [XmlElement("SearchIndex")]
        public string SearchIndex
        {
            get { return this.m_SearchIndex; }
            set { this.m_SearchIndex = value; }
        }
        private string m_SearchIndex;

        [XmlElement("BrowseNodeId")]
        public string BrowseNodeId
        {
            get { return this.m_BrowseNodeId; }
            set { this.m_BrowseNodeId = value; }
        }
        private string m_BrowseNodeId;

        [XmlElement("Name")]
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
        private string m_Name;

        [XmlElement("Children")]
        public BrowseNodeChildren Children
        {
            get
            {
                // Setting null is allowed, but the next read replaces it with a new empty
                // BrowseNodeChildren, so null never leaves this getter.
                if (this.m_BrowseNodeChildren == null) this.m_BrowseNodeChildren =
                    new BrowseNodeChildren();
                return this.m_BrowseNodeChildren;
            }
            set { this.m_BrowseNodeChildren = value; }
        }
        private BrowseNodeChildren m_BrowseNodeChildren;

        /// <summary>
        /// XmlElement on a List reads repeated TopItemSet elements inline with no wrapper, each
        /// becoming one entry.
        /// </summary>
        [XmlElement("TopItemSet")]
        public List<TopItemSet> TopItemSet
        {
            get
            {
                if (this.m_TopItemSet == null) this.m_TopItemSet = new List<TopItemSet>();
                return this.m_TopItemSet;
            }
            set { this.m_TopItemSet = value; }
        }
        private List<TopItemSet> m_TopItemSet;
    }

}
