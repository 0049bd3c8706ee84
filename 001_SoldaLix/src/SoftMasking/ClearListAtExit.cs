using System.Collections.Generic;

namespace SoftMasking {
	/// <summary>
	/// Resource handle clearing a list at exit.
	/// Usage:
	/// using (new ClearListAtExit&lt;T&gt;(list)) {
	///    DoSomethingWithList(list);
	/// }
	/// </summary>
	internal struct ClearListAtExit<T> : System.IDisposable {
		/// <summary>
		/// Holds the caller's list itself; Dispose empties that list, so it must not be null.
		/// </summary>
		public ClearListAtExit (List<T> list)
			{_list = list;}

		public void Dispose ()
			{_list.Clear();}

		List<T> _list;
	}
}
