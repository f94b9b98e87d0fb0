/*
 * Holds a public Cancel flag, false by default, that handlers may set.
 */
using System.ComponentModel;

namespace System.ComponentModel
{
	public class CancelEventArgs
	{
		public bool Cancel;
	}
}
