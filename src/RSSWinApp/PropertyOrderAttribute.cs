/*
 * Attribute that attaches a fixed integer order to a property, exposed read-only through Order;
 * only properties may carry it.
 */
using System;

namespace RSSWinApp
{
	// ------------------------------------------------------
	//	Class PropertyOrderAttribute
	// ------------------------------------------------------
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyOrderAttribute : Attribute
	{
		private int _order;

		public PropertyOrderAttribute(int order)
		{
			_order = order;
		}

		#region Public Properties

		public int Order
		{
			get { return this._order; }
		}

		#endregion
	}
}
