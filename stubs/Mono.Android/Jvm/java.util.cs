// Stand-in: the JDK's java.util classes that the bound library passes, as the in-process Java VM runs them.
using System.Collections.Generic;

namespace java.util {

	public interface List {
		int size ();
		object get (int index);
		object set (int index, object element);
		bool add (object element);
		void add (int index, object element);
		object remove (int index);
		int indexOf (object element);
		void clear ();
	}

	public class ArrayList : java.lang.Object, List {
		readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object> ();
		public ArrayList () {}
		public int size () => items.Count;
		public object get (int index) => items [index];
		public object set (int index, object element) { var old = items [index]; items [index] = element; return old; }
		public bool add (object element) { items.Add (element); return true; }
		public void add (int index, object element) => items.Insert (index, element);
		public object remove (int index) { var old = items [index]; items.RemoveAt (index); return old; }
		public int indexOf (object element) => items.FindIndex (o => Equals (o, element));
		public void clear () => items.Clear ();
		/// <summary>
		/// A null element prints as empty here, unlike Java, which prints "null".
		/// </summary>
		public override string ToString () => "[" + string.Join (", ", items) + "]";
	}

	public class Date : java.lang.Object {
		readonly long time;
		public Date (long time) { this.time = time; }
		public long getTime () => time;
	}
}
