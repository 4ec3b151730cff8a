/*
 * One name/value pair whose name is fixed at construction while its value can be replaced, as
 * VVPairs.Add does for duplicates; Dispose does nothing.
 */
using System;

namespace PelmeLin
{
	public class VVPair: IDisposable
	{
		string _variable = string.Empty;
		string _value = string.Empty;

		internal VVPair() {}
		
		internal VVPair(string variable, string value) : this()
		{
			_variable = variable;
			_value = value;
		}

		public string Variable{get{return _variable;}}
		public string Value{get{return _value;}set{_value=value;}}

		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion
	}
}
