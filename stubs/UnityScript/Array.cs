// Stand-in for UnityScript's Array, not UnityScript's own code: a small list.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array : List<object>
	{
		public object Shift()
		{
			object first = this[0];
			RemoveAt(0);
			return first;
		}
	}
}
