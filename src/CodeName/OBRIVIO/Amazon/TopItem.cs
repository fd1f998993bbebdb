/*
 * Holds one ranked item as four strings: an identifier, a title, a detail page address and a
 * product group, each read from the element of the same name.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 各商品に対する情報*1.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("TopItem")]
    public class TopItem
    {
        /// <summary>
        /// The XmlElement attribute, not the member or field name, decides that this maps to the
        /// ASIN element.
        /// </summary>
        private string m_asin;
        [System.Xml.Serialization.XmlElement("ASIN")]
        public string ASIN
        {
            get { return m_asin; }
            set { m_asin = value; }
        }
        private string m_Title;
        [System.Xml.Serialization.XmlElement("Title")]
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }
        /// <summary>
        /// Kept as text, and it is not parsed or checked as a URI.
        /// </summary>
        private string m_DetailPageURL;
        [System.Xml.Serialization.XmlElement("DetailPageURL")]
        public string DetailPageURL
        {
            get { return m_DetailPageURL; }
            set { m_DetailPageURL = value; }
        }
        private string m_ProductGroup;
        [System.Xml.Serialization.XmlElement("ProductGroup")]
        public string ProductGroup
        {
            get { return m_ProductGroup; }
            set { m_ProductGroup = value; }
        }
    }
}
