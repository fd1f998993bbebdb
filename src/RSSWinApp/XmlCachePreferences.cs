/*
 * Groups the Amazon settings and template preferences under the Preferences element of the cache
 * XML.
 */
using System.Xml;
using System.Xml.Serialization;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class XmlCachePreferences
	// ------------------------------------------------------
	public class XmlCachePreferences
	{
		public XmlCachePreferences()
		{
			// Each part is built with its own defaults, so an absent Amazon or Template element on
			// load leaves default values instead of null.
			Amazon = new XmlAmazon();
			Template = new XmlTemplatePreferences();
		}

		#region Public Properties

		[XmlElement("Amazon")]
		public XmlAmazon Amazon
		{
			get { return this._amazon; }
			set { this._amazon = value; }
		}
		XmlAmazon _amazon;

		[XmlElement("Template")]
		public XmlTemplatePreferences Template
		{
			get { return this._template; }
			set { this._template = value; }
		}
		XmlTemplatePreferences _template;


		#endregion
	}
}
