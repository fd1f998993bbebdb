/*
 * Amazon settings kept as child elements of an XML record: locale, language, access and secret key
 * ids, tracking id, search index and keywords. Each property is a plain get/set over its own field
 * with no checks.
 */
using System.Xml;
using System.Xml.Serialization;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class XmlAmazon
	// ------------------------------------------------------
	public class XmlAmazon
	{
		public XmlAmazon()
		{
			// The chained assignment gives Locale and Language the same Strings.US value.
			Locale = Language = Strings.US;
			// These start as empty strings, so none of them is null when a loaded element is
			// absent.
			AccessKeyId = SecretKeyId = SearchIndex = Keywords = string.Empty;
			// A fixed default tracking id; a stored TrackingId element replaces it on load.
			TrackingId = "valmevel-20";
		}

		#region Public Properties

		[XmlElement("Locale")]
		public string Locale
		{
			get { return this._locale; }
			set { this._locale = value; }
		}
		string _locale;
	
		[XmlElement("Language")]
		public string Language
		{
			get { return this._language; }
			set { this._language = value; }
		}
		string _language;
	
		[XmlElement("AccessKeyId")]
		public string AccessKeyId
		{
			get { return this._accesskeyid; }
			set { this._accesskeyid = value; }
		}
		string _accesskeyid;

		[XmlElement("SecretKeyId")]
		public string SecretKeyId
		{
			get { return this._secretkeyid; }
			set { this._secretkeyid = value; }
		}
		string _secretkeyid;

		[XmlElement("TrackingId")]
		public string TrackingId
		{
			get { return this._trackingId; }
			set { this._trackingId = value; }
		}
		string _trackingId;

		[XmlElement("SearchIndex")]
		public string SearchIndex
		{
			get { return this._searchindex; }
			set { this._searchindex = value; }
		}
		string _searchindex;
		
		[XmlElement("Keywords")]
		public string Keywords
		{
			get { return this._keywords; }
			set { this._keywords = value; }
		}
		string _keywords;


		#endregion
	}
}
