/*
 * Carries an offer's condition fields as three plain strings, each read from the element of the
 * same name and left null when that element is absent.
 */
namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// 出品されている アイテム の状態*1。
    /// </summary>
    [System.Xml.Serialization.XmlRoot("OfferAttributes")]
    public class OfferAttributes
    {
        /// <summary>
        /// No value is validated here, and whatever text the element holds is stored as is.
        /// </summary>
        private string m_Condition;
        private string m_SubCondition;
        private string m_ConditionNote;

        [System.Xml.Serialization.XmlElement("Condition")]
        public string Condition
        {
            get { return m_Condition; }
            set { m_Condition = value; }
        }
        [System.Xml.Serialization.XmlElement("SubCondition")]
        public string SubCondition
        {
            get { return m_SubCondition; }
            set { m_SubCondition = value; }
        }
        [System.Xml.Serialization.XmlElement("ConditionNote")]
        public string ConditionNote
        {
            get { return m_ConditionNote; }
            set { m_ConditionNote = value; }
        }
    }
}
