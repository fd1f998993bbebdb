/*
 * Holds one price element from the response: an integer amount plus a currency code and display
 * text, each read from the element of the same name.
 */
using System.Xml.Serialization;

namespace CodeName.OBRIVIO.Amazon
{
    [XmlRoot("ListPrice")]
    public class ListPrice
    {
        /// <summary>
        /// A missing Amount element leaves 0, and non-integer text makes deserialization fail.
        /// </summary>
        private int m_Amount;
        private string m_CurrencyCode;
        private string m_FormattedPrice;

        [XmlElement("Amount")]
        public int Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
        [XmlElement("CurrencyCode")]
        public string CurrencyCode
        {
            get { return m_CurrencyCode; }
            set { m_CurrencyCode = value; }
        }
        [XmlElement("FormattedPrice")]
        public string FormattedPrice
        {
            get { return m_FormattedPrice; }
            set { m_FormattedPrice = value; }
        }
    }
}
