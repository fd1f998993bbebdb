/*
 * Summarizes the offers for an item: the lowest new, used and refurbished prices, and counts of
 * new, used, collectible and refurbished offers. The price getters create an empty ListPrice on
 * first read, so LowestUsedPrice.Amount can be read without a null check. If no such price came
 * in, that read yields 0, which cannot be told apart from a real zero amount. The counts also
 * default to 0 when their elements are absent.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 出品の概要情報。*1
    /// </summary>
    [System.Xml.Serialization.XmlRoot("OfferSummary")]
    public class OfferSummary
    {
        private ListPrice m_LowestNewPrice;
        [System.Xml.Serialization.XmlElement("LowestNewPrice")]
        public ListPrice LowestNewPrice
        {
            get
            {
                if ( m_LowestNewPrice == null )
                {
                    m_LowestNewPrice = new ListPrice();
                }

                return m_LowestNewPrice;
            }
            set
            {
                m_LowestNewPrice = value;
            }
        }

        private ListPrice m_LowestUsedPrice;
        [System.Xml.Serialization.XmlElement("LowestUsedPrice")]
        public ListPrice LowestUsedPrice
        {
            get
            {
                if ( m_LowestUsedPrice == null )
                {
                    m_LowestUsedPrice = new ListPrice();
                }

                return m_LowestUsedPrice;
            }
            set
            {
                m_LowestUsedPrice = value;
            }
        }

        private ListPrice m_LowestRefurbishedPrice;
        [System.Xml.Serialization.XmlElement("LowestRefurbishedPrice")]
        public ListPrice LowestRefurbishedPrice
        {
            get
            {
                if ( m_LowestRefurbishedPrice == null )
                {
                    m_LowestRefurbishedPrice = new ListPrice();
                }

                return m_LowestRefurbishedPrice;
            }
            set
            {
                m_LowestRefurbishedPrice = value;
            }
        }
        
        /// <summary>
        /// These auto-properties have no backing field of their own. Collectible offers have a
        /// count here but no matching lowest price.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TotalNew")]
        public int TotalNew { get; set; }
        [System.Xml.Serialization.XmlElement("TotalUsed")]
        public int TotalUsed { get; set; }
        [System.Xml.Serialization.XmlElement("TotalCollectible")]
        public int TotalCollectible { get; set; }
        [System.Xml.Serialization.XmlElement("TotalRefurbished")]
        public int TotalRefurbished { get; set; }
    }
}
