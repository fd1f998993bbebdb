/*
 * Maps a Children element to a list of its BrowseNode children for XmlSerializer, with one entry
 * per BrowseNode element in document order. The getter creates an empty list on first read, so it
 * never returns null.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// Children要素のラッパークラス
    /// </summary>
    [XmlRoot("Children")]
    public class BrowseNodeChildren
    {
        private List<BrowseNode> m_BrowseNode;

        [XmlElement("BrowseNode")]
        public List<BrowseNode> BrowseNode
        {
            get
            {
                if (this.m_BrowseNode == null)
                {
                    this.m_BrowseNode = new List<BrowseNode>();
                }
                return this.m_BrowseNode;
            }
            set
            {
                this.m_BrowseNode = value;
            }
        }
    }
}
