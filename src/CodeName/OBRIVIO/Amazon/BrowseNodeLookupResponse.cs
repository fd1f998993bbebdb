/*
 * Root class for deserializing a BrowseNodeLookupResponse document, whose only mapped content is
 * the BrowseNodes child. The getter builds an empty BrowseNodes when that element was absent, so
 * callers can read BrowseNodes.BrowseNode without null checks.
 */
using System.Xml;
using System.Xml.Serialization;

namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// BrowseNodeLookupResponse要素のラッパークラス
    /// </summary>
    [XmlRoot("BrowseNodeLookupResponse")]
    public class BrowseNodeLookupResponse
    {
        private BrowseNodes m_BrowseNodes;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowseNodeLookupResponse()
        {
        }

        [XmlElement("BrowseNodes")]
        public BrowseNodes BrowseNodes
        {
            get
            {
                if (this.m_BrowseNodes == null)
                {
                    this.m_BrowseNodes = new BrowseNodes();
                }
                return this.m_BrowseNodes;
            }
            set
            {
                this.m_BrowseNodes = value;
            }
        }
    }
}
