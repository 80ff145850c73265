/*
 * Declares a lookup that returns one property value by unsigned index.
 */
namespace ObdeLor
{
	public interface IPropertyMap
	{
		object GetProperty(uint index);
	}
}
