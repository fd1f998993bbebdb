/*
 * Holds one service's locale, language, domain and list of search indexes as a record that
 * XmlSerializer reads and writes as child elements. The indexes sit in a private ArrayList and
 * appear in XML as repeated SearchIndex elements through the SearchIndexes array property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class AWSService
	// ------------------------------------------------------
	public class AWSService
	{
		private ArrayList m_SearchIndexCollection;

		public AWSService()
		{
			m_SearchIndexCollection = new ArrayList();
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
	
		[XmlElement("Domain")]
		public string Domain
		{
			get { return this._domain; }
			set { this._domain = value; }
		}
		string _domain;
	
		[XmlElement("SearchIndex")]
		public string[] SearchIndexes
		{
			get 
			{
				// Each read builds a fresh array copy, so editing the returned array leaves the
				// stored list unchanged.
				string[] arrayIndex = new string[ m_SearchIndexCollection.Count ];
				m_SearchIndexCollection.CopyTo(arrayIndex);
				return arrayIndex; 
			}
			set 
			{
				// A null assignment is ignored and keeps the current entries; any other array
				// replaces the list outright, so assigning {"Books","Music"} leaves exactly those
				// two.
				if ( value == null ) return;

				this.m_SearchIndexCollection.Clear();
				foreach ( string index in value )
				{
					m_SearchIndexCollection.Add( index );
				}
			}
		}

		#endregion
	}
}
