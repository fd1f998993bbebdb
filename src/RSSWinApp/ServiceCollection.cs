/*
 * Root of a Services XML document, holding a list of AWSService records that XmlSerializer maps to
 * repeated Service elements through the Services array property.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class ServiceCollection
	// ------------------------------------------------------
	[XmlRoot("Services")]
	public class ServiceCollection
	{
		private ArrayList m_ServiceCollection;

		public ServiceCollection()
		{
			m_ServiceCollection = new ArrayList();
		}

		#region Public Properties

		[XmlElement("Service")]
		public AWSService[] Services
		{
			get 
			{
				AWSService[] arrayService = new AWSService[ m_ServiceCollection.Count ];
				m_ServiceCollection.CopyTo(arrayService);
				return arrayService; 
			}
			set 
			{
				// Null is ignored; any other array replaces the whole list, while reads return a
				// new array copy.
				if ( value == null ) return;

				this.m_ServiceCollection.Clear();
				foreach ( AWSService service in value )
				{
					m_ServiceCollection.Add( service );
				}
			}
		}

		#endregion
	}
}
