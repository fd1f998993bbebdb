/*
 * Holds a seller's identifier and feedback figures, each bound to the element of the same name.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 出品者のID*1。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Seller")]
    public class Seller
    {
        /// <summary>
        /// A missing SellerId element leaves null, unlike the numeric fields below.
        /// </summary>
        private string m_SellerId;
        [System.Xml.Serialization.XmlElement("SellerId")]
        public string SellerId
        {
            get { return m_SellerId; }
            set { m_SellerId = value; }
        }

        /// <summary>
        /// Decimal keeps a fractional rating such as 4.5 exactly. A missing element leaves 0, and
        /// the same holds for TotalFeedback.
        /// </summary>
        private decimal m_AverageFeedbackRating;
        [System.Xml.Serialization.XmlElement("AverageFeedbackRating")]
        public decimal AverageFeedbackRating
        {
            get { return m_AverageFeedbackRating; }
            set { m_AverageFeedbackRating = value; }
        }
        private int m_TotalFeedback;
        [System.Xml.Serialization.XmlElement("TotalFeedback")]
        public int TotalFeedback
        {
            get { return m_TotalFeedback; }
            set { m_TotalFeedback = value; }
        }
    }
}
