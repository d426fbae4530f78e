// Java-side stand-ins for java/lang/Object and the boxes and collections of java/lang and java/util:
// plain C# classes that hold their values, as the in-process Java VM (Android.Runtime.JavaVm) sees them.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Runtime {
	[JavaClass ("java/lang/Object")]
	public class JavaObject {
		public JavaObject ()
		{
		}

		/// <summary>
		/// This gives the short C# class name, where Java's Object.toString gives the fully
		/// qualified class name, then @ and the hex hash code.
		/// </summary>
		public override string ToString ()
		{
			return GetType ().Name + "@" + GetHashCode ().ToString ("x");
		}
	}
}

namespace java.lang {
	[JavaClass ("java/lang/Number")]
	public class Number : JavaObject {
	}

	[JavaClass ("java/lang/Integer")]
	public class Integer : Number {
		public int value;

		public Integer (int value) { this.value = value; }
		public int intValue () => value;
		public override bool Equals (object obj) => obj is Integer other && other.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}

	/// <summary>A boxed double; only made and printed here.</summary>
	[JavaClass ("java/lang/Double")]
	public class Double : Number {
		public readonly double value;
		public Double (double value) => this.value = value;
		/// <summary>
		/// This prints 1.0 as 1, where Java's Double.toString gives 1.0.
		/// </summary>
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[JavaClass ("java/lang/Boolean")]
	public class Boolean : JavaObject {
		public bool value;

		public Boolean (bool value) { this.value = value; }
		public bool booleanValue () => value;
		public override bool Equals (object obj) => obj is Boolean other && other.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public override string ToString () => value ? "true" : "false";
	}
}

namespace java.util {
	[JavaClass ("java/util/Collection")]
	public interface Collection {
	}

	[JavaClass ("java/util/List")]
	public interface List : Collection {
	}

	[JavaClass ("java/util/Set")]
	public interface Set : Collection {
	}

	[JavaClass ("java/util/Map")]
	public interface Map {
	}

	[JavaClass ("java/util/ArrayList")]
	public class ArrayList : JavaObject, List {
		public readonly List<object> Items = new List<object> ();

		public ArrayList () { }
		public ArrayList (IEnumerable<object> items) { Items.AddRange (items); }
		public int size () => Items.Count;
		public object get (int index) => Items [index];
		public bool add (object item) { Items.Add (item); return true; }
		public override string ToString () => "[" + string.Join (", ", Items) + "]";
	}

	[JavaClass ("java/util/HashSet")]
	public class HashSet : JavaObject, Set {
		public readonly HashSet<object> Items = new HashSet<object> ();

		public HashSet () { }
		public HashSet (IEnumerable<object> items) { Items.UnionWith (items); }
		public int size () => Items.Count;
		public bool add (object item) => Items.Add (item);
	}

	[JavaClass ("java/util/HashMap")]
	public class HashMap : JavaObject, Map {
		public readonly Dictionary<object, object> Items = new Dictionary<object, object> ();

		public HashMap () { }
		public HashMap (IEnumerable<KeyValuePair<object, object>> items) { foreach (var e in items) Items [e.Key] = e.Value; }
		public int size () => Items.Count;
		/// <summary>
		/// Here a null key reads as absent, and put with a null key throws. java.util.HashMap
		/// accepts null as a key.
		/// </summary>
		public object get (object key) => key != null && Items.TryGetValue (key, out var v) ? v : null;
		public object put (object key, object value) { var old = get (key); Items [key] = value; return old; }
		public bool containsKey (object key) => key != null && Items.ContainsKey (key);
		public override string ToString () => "{" + string.Join (", ", Items.Select (e => e.Key + "=" + e.Value)) + "}";
	}
}
