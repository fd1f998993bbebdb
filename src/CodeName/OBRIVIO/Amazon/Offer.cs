/*
 * Groups one offer's seller, condition attributes and listing details as three child elements.
 * Each getter creates and stores an empty instance on first read, so callers never see null. The
 * cost is that merely reading a part attaches an empty object, and XmlSerializer would then write
 * it out as an empty element.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 出品者の情報。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Offer")]
    public class Offer
    {
        /// <summary>
        /// Null until it is assigned by the deserializer, set directly, or created by the getter.
        /// </summary>
        private Seller m_Seller;
        [System.Xml.Serialization.XmlElement("Seller")]
        public Seller Seller
        {
            get
            {
                if ( m_Seller == null )
                {
                    m_Seller = new Seller();
                }

                return m_Seller;
            }
            set
            {
                m_Seller = value;
            }
        }

        private OfferAttributes m_OfferAttributes;
        [System.Xml.Serialization.XmlElement("OfferAttributes")]
        public OfferAttributes OfferAttributes
        {
            get
            {
                if ( m_OfferAttributes == null )
                {
                    m_OfferAttributes = new OfferAttributes();
                }

                return m_OfferAttributes;
            }
            set
            {
                m_OfferAttributes = value;
            }
        }

        private OfferListing m_OfferListing;
        [System.Xml.Serialization.XmlElement("OfferListing")]
        public OfferListing OfferListing
        {
            get
            {
                if ( m_OfferListing == null )
                {
                    m_OfferListing = new OfferListing();
                }

                return m_OfferListing;
            }
            set
            {
                // Assigning null is allowed, and the next read replaces it with a fresh empty
                // instance.
                m_OfferListing = value;
            }
        }
    }
}
