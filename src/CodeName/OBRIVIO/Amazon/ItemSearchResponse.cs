/*
 * Maps the root of an item search response onto objects through XmlSerializer and saves or loads
 * its Items part as a file. Both SaveXML and LoadXML serialize the Items type itself rather than
 * this root class, so a file written by one is in the form the other reads. Each returns false
 * instead of throwing when anything fails.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace CodeName.OBRIVIO.Amazon
{
    [XmlRoot("ItemSearchResponse")]
    public class ItemSearchResponse
    {
        /// <summary>
        /// Null until it is set, read through the getter, or filled by LoadXML.
        /// </summary>
        private Items m_Items;

        // ルート要素の直下の要素はこれで定義する。
        [XmlElement("Items")]
        public Items Items
        {
            get
            {
                if( m_Items == null )
                {
                    m_Items = new Items();
                }

                return m_Items;
            }
            set
            {
                m_Items = value;
            }
        }

        /// <summary>
        /// ファイルに保存
        /// </summary>
        public bool SaveXML( string FileName )
        {
            bool bRc = false;
            System.Xml.XmlTextWriter writer = null;

            try
            {
                writer = new System.Xml.XmlTextWriter( FileName, System.Text.Encoding.UTF8 );
                XmlSerializer serializer = new XmlSerializer( typeof( Items ) );
                serializer.Serialize( writer, this.m_Items );
                bRc = true;
            }
            catch ( Exception )
            {
            }
            finally
            {
                if ( writer != null )
                {
                    // Closing in finally releases the file handle whether or not serialization
                    // threw.
                    writer.Close();
                }
            }

            return bRc;
        }

        /// <summary>
        /// ファイルから読み込み
        /// </summary>
        public bool LoadXML( string FileName )
        {
            bool bRc = false;
            System.Xml.XmlTextReader reader = null;

            try
            {
                reader = new System.Xml.XmlTextReader( FileName );
                // With no resolver, external resources such as DTDs are not fetched while reading.
                reader.XmlResolver = null;
                // With namespace handling off, elements keep empty namespace URIs, so they match
                // the serializer's unqualified names even when the file declares a default
                // namespace.
                reader.Namespaces = false;

                XmlSerializer serializer = new XmlSerializer( typeof( Items ) );

                // The assignment runs only after Deserialize returns, so on failure the previous
                // Items is kept and false is returned.
                this.m_Items = (Items)serializer.Deserialize( reader );
                bRc = true;
            }
            catch ( Exception )
            {
            }
            finally
            {
                if ( reader != null )
                {
                    reader.Close();
                }
            }

            return bRc;
        }
    }
}
