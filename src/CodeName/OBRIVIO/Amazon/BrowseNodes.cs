/*
 * Holds a single BrowseNode under a BrowseNodes element for XmlSerializer; reading the property
 * when the element was missing returns a fresh empty BrowseNode rather than null.
 */
using System.Xml.Serialization;

namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// BrowseNodes要素のラッパークラス
    /// </summary>
    [XmlRoot("BrowseNodes")]
    public class BrowseNodes
    {
        private BrowseNode m_BrowseNode;

        [XmlElement("BrowseNode")]
        public BrowseNode BrowseNode
        {
            get
            {
                if (this.m_BrowseNode == null)
                {
                    this.m_BrowseNode = new BrowseNode();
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
