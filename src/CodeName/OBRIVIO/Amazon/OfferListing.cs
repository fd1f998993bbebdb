/*
 * Describes one offer listing: identifiers, a price, an availability text and a shipping
 * eligibility flag, each bound to the element of the same name. The price is created lazily, so
 * Price never reads as null.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 特定の出品に関する情報。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("OfferListing")]
    public class OfferListing
    {
        private string m_OfferListingId;
        [System.Xml.Serialization.XmlElement("OfferListingId")]
        public string OfferListingId
        {
            get { return m_OfferListingId; }
            set { m_OfferListingId = value; }
        }
        private string m_ExchangeId;
        [System.Xml.Serialization.XmlElement("ExchangeId")]
        public string ExchangeId
        {
            get { return m_ExchangeId; }
            set { m_ExchangeId = value; }
        }

        /// <summary>
        /// Typed as ListPrice, so it carries amount, currency and formatted text, and the
        /// XmlElement attribute maps it to the element name Price.
        /// </summary>
        private ListPrice m_Price;
        [System.Xml.Serialization.XmlElement("Price")]
        public ListPrice Price
        {
            get
            {
                if ( m_Price == null )
                {
                    m_Price = new ListPrice();
                }

                return m_Price;
            }
            set
            {
                m_Price = value;
            }
        }
        private string m_Availability;
        [System.Xml.Serialization.XmlElement("Availability")]
        public string Availability
        {
            get { return m_Availability; }
            set { m_Availability = value; }
        }
        /// <summary>
        /// A missing element leaves false, and XmlSerializer accepts the XML boolean forms true,
        /// false, 1 and 0.
        /// </summary>
        private bool m_IsEligibleForSuperSaverShipping;
        [System.Xml.Serialization.XmlElement("IsEligibleForSuperSaverShipping")]
        public bool IsEligibleForSuperSaverShipping
        {
            get { return m_IsEligibleForSuperSaverShipping; }
            set { m_IsEligibleForSuperSaverShipping = value; }
        }
    }
}
