/*
 * Keeps VVPair entries in insertion order with unique names. Add overwrites the value when a name
 * already exists, and lookups scan the list linearly using case-sensitive string equality.
 */
using System;
using System.Collections;

namespace PelmeLin
{
	internal class VVPairs: CollectionBase, IDisposable
	{
		internal VVPairs()
		{}

		public void Add(string variable, string value)
		{
			foreach (VVPair vvp in List)
			{
				if (vvp.Variable == variable) 
				{
						vvp.Value = value;
						return;
				}
			}
			
			VVPair vv = new VVPair(variable, value);
			List.Add(vv);
		}

		public VVPair this[string variable]
		{
			get
			{
				foreach (VVPair vvp in List)
				{
					if (vvp.Variable == variable) return vvp;
				}

				// A miss yields a fresh empty pair that is not added to the list, never null.
				return new VVPair();
			}
		}

		public VVPair this [int index]
		{
			get
			{
				return (VVPair)List[index];
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			foreach (VVPair vvp in List)
			{
				vvp.Dispose();
			}
			
			// Clearing after disposing leaves the collection empty, so the integer indexer then
			// throws for any index.
			List.Clear();
		}

		#endregion
	}
}
