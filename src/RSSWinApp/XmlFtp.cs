/*
 * Holds FTP connection settings as public properties. XmlSerializer maps each property to an XML
 * element of the same name, so the settings can be written to XML and read back. The constructor
 * sets defaults, and deserialization replaces only the values whose elements are present.
 */
using System.Text;
using System.Xml.Serialization;
using System.Xml;
namespace RSSWinApp
{
    public class XmlFtp
    {
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. Any element missing from the
		/// XML keeps the value set here.
		/// </summary>
		public XmlFtp() {
			HostName = string.Empty;
			// Port 21 is the standard FTP control port.
			HostPort = 21;
			Passived = true;
			Username = string.Empty;
			Password = string.Empty;
			// The default root path is built by StringDecoder.GetString when the object is
			// constructed, not taken from a literal.
			RootPath = StringDecoder.GetString(-389666177);
		}
        private string _HostName;
        [XmlElement("HostName")]
        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; }
        }
        private int _HostPort;
        [XmlElement("HostPort")]
        public int HostPort
        {
            get { return _HostPort; }
            set { _HostPort = value; }
        }
        private bool _Passived;
        [XmlElement("Passived")]
        public bool Passived
        {
            get { return _Passived; }
            set { _Passived = value; }
        }
        private string _Username;
        [XmlElement("Username")]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _Password;
        [XmlElement("Password")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private string _RootPath;
        [XmlElement("RootPath")]
        public string RootPath
        {
            get { return _RootPath; }
            set { _RootPath = value; }
        }
    }
}
