/*
 * Abstract factory base whose subclasses build an AbstractBrandyMgr for a given name.
 */
namespace PelmeLin.Tools
{
	public abstract class Creator
	{
		public abstract AbstractBrandyMgr Create(string brandyName);
	}
}
