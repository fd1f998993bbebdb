/*
 * Holds the offers returned for an item: the totals and the list of Offer entries.
 */
using System.Collections.Generic;

namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// Offers(出品)
    /// 価格、アイテムの状態、アイテムが出品されているショッピングサイトなどの情報*1。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Offers")]
    public class Offers
    {
        /// <summary>
        /// XmlElement on a List property maps each repeated Offer element to one list entry with no
        /// wrapping element, and the getter keeps the list non-null.
        /// </summary>
        private List<Offer> m_Offer;
        private int m_TotalOffers;

        [System.Xml.Serialization.XmlElement("TotalOffers")]
        public int TotalOffers
        {
            get { return m_TotalOffers; }
            set { m_TotalOffers = value; }
        }
        /// <summary>
        /// Both totals come straight from the response, and nothing here checks them against
        /// Offer.Count.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TotalOfferPages")]
        public int TotalOfferPages{ get; set; }

        /// <summary>
        /// 出品者の情報。
        /// </summary>
        [System.Xml.Serialization.XmlElement("Offer")]
        public List<Offer> Offer
        {
            get
            {
                if ( m_Offer == null )
                {
                    m_Offer = new List<Offer>();
                }

                return m_Offer;
            }
            set
            {
                m_Offer = value;
            }
        }
    }
}
