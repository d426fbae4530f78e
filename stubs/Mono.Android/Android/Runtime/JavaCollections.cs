// Stand-in for Android.Runtime's Java collection wrappers: JavaDictionary, JavaList and JavaSet copy between .NET
// collections and the Java-side java/util/HashMap, ArrayList and HashSet stand-ins, converting each item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
	/// <summary>Converts single values between .NET and the Java side.</summary>
	public static class JavaConvert {
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case IJavaObject j: return JavaVm.Object (j.Handle);
			case IJavaMap m: return m.Map;
			case string s: return s;
			case int i: return new java.lang.Integer (i);
			case bool b: return new java.lang.Boolean (b);
			case IDictionary d: return new java.util.HashMap (Entries (d).Select (e => new KeyValuePair<object, object> (ToJava (e.Key), ToJava (e.Value))));
			case IEnumerable e: return new java.util.ArrayList (e.Cast<object> ().Select (ToJava));
			}
			throw new ArgumentException ("No Java form for " + value.GetType ());
		}

		/// <summary>The entries of any dictionary, read through its own enumerator (a generic one yields pairs, not entries).</summary>
		static IEnumerable<DictionaryEntry> Entries (IDictionary dictionary)
		{
			for (var e = dictionary.GetEnumerator (); e.MoveNext ();)
				yield return e.Entry;
		}

		public static object FromJava (object value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (string))
				return value as string ?? value.ToString ();
			if (type == typeof (int))
				return ((java.lang.Integer) value).value;
			if (type == typeof (bool))
				return ((java.lang.Boolean) value).value;
			if (typeof (IJavaObject).IsAssignableFrom (type)) {
				var get = typeof (JavaVm).GetMethod (nameof (JavaVm.Managed)).MakeGenericMethod (type);
				return get.Invoke (null, new [] { value });
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IDictionary<,>)) {
				var args = type.GetGenericArguments ();
				var dict = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (args));
				foreach (var e in ((java.util.HashMap) value).Items)
					dict [FromJava (e.Key, args [0])] = FromJava (e.Value, args [1]);
				return dict;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition () == typeof (IList<>)) {
				var list = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (type.GetGenericArguments ()));
				foreach (var item in ((java.util.ArrayList) value).Items)
					list.Add (FromJava (item, type.GetGenericArguments () [0]));
				return list;
			}
			if (type == typeof (object))
				return value is string ? value : FromJava (value, typeof (Java.Lang.Object));
			throw new ArgumentException ("No .NET form " + type + " for " + value);
		}

		internal static IEnumerable<object> Items (IntPtr handle)
		{
			switch (JavaVm.Object (handle)) {
			case null: return null;
			case java.util.ArrayList l: return l.Items;
			case java.util.HashSet s: return s.Items;
			case Array a: return a.Cast<object> ();
			case var other: throw new Java.Lang.ClassCastException (JavaVm.ClassOf (other).Name + " is not a collection");
			}
		}
	}

	public class JavaDictionary : Dictionary<object, object> {
		/// <summary>
		/// Xamarin.Android's JavaDictionary wraps the Java map it is given. This one instead copies
		/// the entries into a new .NET dictionary, so later changes on either side are not seen by
		/// the other.
		/// </summary>
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JavaVm.Object (handle) is java.util.HashMap map))
				return null;
			var result = new JavaDictionary ();
			foreach (var e in map.Items)
				result [JavaConvert.FromJava (e.Key, typeof (object))] = JavaConvert.FromJava (e.Value, typeof (object));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			return dictionary == null ? IntPtr.Zero : JavaVm.Handle (JavaConvert.ToJava (dictionary));
		}
	}

	/// <summary>
	/// A .NET view of a Java java/util/HashMap, as on Android: <c>new JavaDictionary&lt;K, V&gt; ()</c> makes a Java map,
	/// FromJniHandle wraps the map it is given, and ToLocalJniHandle hands Java a JavaDictionary's own map (another
	/// dictionary is copied into a new one), so what either side puts into the map, the other sees.
	/// </summary>
	public class JavaDictionary<K, V> : IDictionary<K, V>, IJavaMap {
		readonly java.util.HashMap map;

		public JavaDictionary () : this (new java.util.HashMap ()) { }

		JavaDictionary (java.util.HashMap map)
		{
			this.map = map;
		}

		java.util.HashMap IJavaMap.Map => map;

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaVm.Object (handle) is java.util.HashMap map ? new JavaDictionary<K, V> (map) : null;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (!(dictionary is JavaDictionary<K, V> java)) {
				java = new JavaDictionary<K, V> ();
				foreach (var e in dictionary)
					java.Add (e);
			}
			return JavaVm.Handle (java.map);
		}

		IEnumerable<KeyValuePair<K, V>> Pairs => map.Items.Select (e => new KeyValuePair<K, V> ((K) JavaConvert.FromJava (e.Key, typeof (K)), (V) JavaConvert.FromJava (e.Value, typeof (V))));

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException (key?.ToString ());
			set => map.put (JavaConvert.ToJava (key), JavaConvert.ToJava (value));
		}

		public ICollection<K> Keys => Pairs.Select (e => e.Key).ToList ();
		public ICollection<V> Values => Pairs.Select (e => e.Value).ToList ();
		public int Count => map.size ();
		public bool IsReadOnly => false;

		public void Add (K key, V value)
		{
			if (ContainsKey (key))
				throw new ArgumentException ("An item with the same key has already been added: " + key);
			this [key] = value;
		}

		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => map.Items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => map.containsKey (JavaConvert.ToJava (key));
		public void CopyTo (KeyValuePair<K, V>[] array, int index) => Pairs.ToList ().CopyTo (array, index);
		public bool Remove (K key) => map.Items.Remove (JavaConvert.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Pairs.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public bool TryGetValue (K key, out V value)
		{
			bool found = map.Items.TryGetValue (JavaConvert.ToJava (key), out var javaValue);
			value = found ? (V) JavaConvert.FromJava (javaValue, typeof (V)) : default;
			return found;
		}
	}

	/// <summary>A .NET collection that is a view of a Java map.</summary>
	interface IJavaMap {
		java.util.HashMap Map { get; }
	}

	public class JavaList<T> : List<T> {
		/// <summary>
		/// Xamarin.Android's JavaList wraps the Java list it is given, but here the items are
		/// copied into a new List&lt;T&gt;. Likewise, ToLocalJniHandle below always builds a new
		/// ArrayList rather than handing back an existing Java list.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JavaConvert.Items (handle);
			if (items == null)
				return null;
			var result = new JavaList<T> ();
			result.AddRange (items.Select (x => (T) JavaConvert.FromJava (x, typeof (T))));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVm.Handle (new java.util.ArrayList (items.Select (x => JavaConvert.ToJava (x))));
		}
	}

	public class JavaSet<T> : HashSet<T> {
		/// <summary>
		/// As with JavaList, the result is a copy filled from the Java collection, not a view of it
		/// as Xamarin.Android's JavaSet is.
		/// </summary>
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JavaConvert.Items (handle);
			if (items == null)
				return null;
			var result = new JavaSet<T> ();
			result.UnionWith (items.Select (x => (T) JavaConvert.FromJava (x, typeof (T))));
			return result;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : JavaVm.Handle (new java.util.HashSet (items.Select (x => JavaConvert.ToJava (x))));
		}
	}
}
