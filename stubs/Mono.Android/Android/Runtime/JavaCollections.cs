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
			case string s: return s;
			case int i: return new java.lang.Integer (i);
			case bool b: return new java.lang.Boolean (b);
			case IDictionary d: return new java.util.HashMap (d.Cast<DictionaryEntry> ().Select (e => new KeyValuePair<object, object> (ToJava (e.Key), ToJava (e.Value))));
			case IEnumerable e: return new java.util.ArrayList (e.Cast<object> ().Select (ToJava));
			}
			throw new ArgumentException ("No Java form for " + value.GetType ());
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

	public class JavaDictionary<K, V> : Dictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JavaVm.Object (handle) is java.util.HashMap map))
				return null;
			var result = new JavaDictionary<K, V> ();
			foreach (var e in map.Items)
				result [(K) JavaConvert.FromJava (e.Key, typeof (K))] = (V) JavaConvert.FromJava (e.Value, typeof (V));
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			return JavaVm.Handle (new java.util.HashMap (dictionary.Select (e => new KeyValuePair<object, object> (JavaConvert.ToJava (e.Key), JavaConvert.ToJava (e.Value)))));
		}
	}

	public class JavaList<T> : List<T> {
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
