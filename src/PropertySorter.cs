using System;
using System.Collections;
using System.ComponentModel;
using RSSWinApp;

#region PropertyOrderConverter
/// <summary>
/// Summary description for PropertyOrderConverter.
/// </summary>
public sealed class PropertyOrderConverter : System.ComponentModel.ExpandableObjectConverter
{
	public PropertyOrderConverter()
	{
	}
	
    /// <summary>
    /// Returning true makes property grids call GetProperties so the object expands into sorted
    /// child rows.
    /// </summary>
    public override bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
		// Get all the properties normally associated with the class object that we are sorting
		// (with the filter attributes we are extended with) in order to iterate through them...
        PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);

		// Arraylist to hold the returned properties temporarily,
		// but owing to the fact we may have properties in addition to the
		// object's properties (from this extended object or that of another
		// inheriting class), we cannot use a PropertyDecriptorCollection...
        ArrayList orderedProperties = new ArrayList();
        
		// Get properties via the custom attribute we exposed 'PropertyOrder' and store in a list...
        foreach (PropertyDescriptor property in pdc)
        {
            // Properties without the attribute get order 0, so they sort ahead of any positive
            // order and alongside other order-0 entries by name.
            Attribute attribute = property.Attributes[(typeof(PropertyOrderAttribute))];
            
            if (attribute != null)
            {
                PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                orderedProperties.Add(new PropertySortEntry(property.Name, poa.Order));
            }
            else
            {
                orderedProperties.Add(new PropertySortEntry(property.Name, 0));
            }
        }

		// Sort the list which uses our custom IComparable interface method on
		// the PropertySortEntry class...
        orderedProperties.Sort();

		// The ExpandableObjectConverter.GetProperties override
		// requires we return a PropertyDescriptorCollection - so do this below...
        ArrayList propertyNames = new ArrayList();
        
		foreach (PropertySortEntry pair in orderedProperties)
        {
            propertyNames.Add(pair.GetName());
        }

        // Sort by name array keeps pdc's descriptors and applies the computed order; names missing
        // from the array would fall to the end, but every name comes from pdc.
        return pdc.Sort((string[])propertyNames.ToArray(typeof(string)));
    }
}
#endregion PropertyOrderConverter
#region PropertySortEntry
/// <summary>
/// Simple class used to order the properties by.
/// Implements the Icomparable interface for Sorting purposes.
/// </summary>
public sealed class PropertySortEntry : IComparable
{
	private int order = 0;
	private string name;

	public PropertySortEntry(string name, int order)
	{
		this.order = order;
		this.name = name;
	}

	public string GetName()
	{ 
		return this.name;
	}
        
    /// <summary>
    /// Orders by ascending order value, then by name; e.g. (B,1),(A,1),(C,0) sorts to C, A, B.
    /// </summary>
    public int CompareTo(object obj)
	{
		// The cast throws InvalidCastException if obj is not a PropertySortEntry, and a null obj
		// throws NullReferenceException.
		int objOrder = ((PropertySortEntry)(obj)).order;

		if (objOrder == this.order)
		{
			string objName = ((PropertySortEntry)obj).name;
			// Culture-sensitive comparison, so name ties between properties may order differently
			// under other cultures.
			return string.Compare(this.name, objName);
		}
		else if (objOrder > this.order)
		{
			return -1;
		}

		return 1;
	}					
}
#endregion PropertySortEntry
