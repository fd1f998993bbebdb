/*
 * Holds one ranking list: its type text and the ranked TopItem entries. Four read-only flags
 * compare Type with constants from ItemSearchResponse_xml, so callers can ask which ranking this
 * is. The flags have no setters, so XmlSerializer skips them, and only Type and the items travel
 * in XML.
 */
using System;
using System.Collections.Generic;

namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// ベストセラー商品のリストとリスト*1に関する情報。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("TopItemSet")]
    public class TopItemSet
    {
        private List<TopItem> m_TopItem;
        /// <summary>
        /// Type must be set before any flag is read, because a null Type makes CompareTo throw a
        /// NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Type")]
        public string Type { get; set; }

        /// <summary>
        /// 各商品に対する情報。
        /// </summary>
        [System.Xml.Serialization.XmlElement("TopItem")]
        public List<TopItem> TopItem
        {
            get
            {
                if ( m_TopItem == null )
                {
                    m_TopItem = new List<TopItem>();
                }

                return m_TopItem;
            }
            set
            {
                m_TopItem = value;
            }
        }

        /// <summary>
        /// プレゼントランキング。
        /// </summary>
        public bool MostGifted
        {
            get
            {
                // String.CompareTo is a culture-sensitive, case-sensitive comparison. Only a
                // result of 0, meaning an equal string, sets the flag.
                return Type.CompareTo( ItemSearchResponse_xml.MOST_GIFTED ) == 0;
            }
        }
        /// <summary>
        /// 新製品ランキング。
        /// </summary>
        public bool NewReleases
        {
            get
            {
                return Type.CompareTo( ItemSearchResponse_xml.NEW_RELEASES ) == 0;
            }
        }
        /// <summary>
        /// ほしい物ランキング。
        /// </summary>
        public bool MostWishedFor
        {
            get
            {
                return Type.CompareTo( ItemSearchResponse_xml.MOST_WISHED_FOR ) == 0;
            }
        }
        /// <summary>
        /// 売れ筋ランキング。
        /// </summary>
        public bool TopSellers
        {
            get
            {
                return Type.CompareTo( ItemSearchResponse_xml.TOP_SELLERS ) == 0;
            }
        }
    }
}
