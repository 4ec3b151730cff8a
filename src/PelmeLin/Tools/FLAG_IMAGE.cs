/*
 * Declares a two-value enumeration with the members D and A.
 */
namespace PelmeLin.Tools
{
	public enum FLAG_IMAGE
	{
		D,
		A
		
	}
}
