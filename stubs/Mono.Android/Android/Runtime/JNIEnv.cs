// Stand-in for Android.Runtime.JNIEnv: classes, member ids, fields, strings, references, arrays and object
// creation, each going to the in-process Java VM (JavaVm).
using System;
using System.Linq;

namespace Android.Runtime {
	public static partial class JNIEnv {
		static JClass Class (IntPtr jclass)
		{
			return JavaVm.Object (jclass) as JClass ?? throw new ArgumentException ("Not a class handle: " + jclass);
		}

		public static IntPtr FindClass (string classname)
		{
			return JavaVm.Handle (JavaVm.FindClass (classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return JavaVm.Handle (JavaVm.ClassForType (type));
		}

		public static string GetJniName (Type type)
		{
			return JavaVm.ClassForType (type).Name;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVm.MemberId (Class (kls), name, signature, false, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVm.MemberId (Class (kls), name, signature, true, false);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return JavaVm.MemberId (Class (kls), name, signature, false, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return JavaVm.MemberId (Class (kls), name, signature, true, true);
		}

		static unsafe object Instance (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var target = JavaVm.Object (jobject) ?? throw new Java.Lang.NullPointerException ("call on a null object");
			var m = JavaVm.Member (jmethod);
			var args = JavaVm.Arguments (m.Signature, parms);
			if (jclass == IntPtr.Zero)
				return JavaVm.Dispatch (target, JavaVm.ClassOf (target), m.Name, m.Signature, args, true);
			return JavaVm.Dispatch (target, Class (jclass), m.Name, m.Signature, args, false);
		}

		static unsafe object Static (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var m = JavaVm.Member (jmethod);
			return JavaVm.CallStatic (Class (jclass), m.Name, m.Signature, JavaVm.Arguments (m.Signature, parms));
		}

		// ---- fields ----

		static object Get (IntPtr obj, IntPtr id)
		{
			var f = JavaVm.Field (id, out var m);
			return f.GetValue (m.IsStatic ? null : JavaVm.Object (obj));
		}

		static void Set (IntPtr obj, IntPtr id, object value)
		{
			var f = JavaVm.Field (id, out var m);
			if (JavaVm.IsReference (m.Signature))
				value = JavaVm.Object ((IntPtr) value);
			f.SetValue (m.IsStatic ? null : JavaVm.Object (obj), value);
		}

		public static IntPtr GetObjectField (IntPtr obj, IntPtr id) => JavaVm.Handle (Get (obj, id));
		public static bool GetBooleanField (IntPtr obj, IntPtr id) => (bool) Get (obj, id);
		public static int GetIntField (IntPtr obj, IntPtr id) => (int) Get (obj, id);
		public static float GetFloatField (IntPtr obj, IntPtr id) => (float) Get (obj, id);
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr id) => JavaVm.Handle (Get (kls, id));

		public static void SetField (IntPtr obj, IntPtr id, IntPtr value) => Set (obj, id, value);
		public static void SetField (IntPtr obj, IntPtr id, bool value) => Set (obj, id, value);
		public static void SetField (IntPtr obj, IntPtr id, int value) => Set (obj, id, value);
		public static void SetField (IntPtr obj, IntPtr id, long value) => Set (obj, id, value);
		public static void SetField (IntPtr obj, IntPtr id, float value) => Set (obj, id, value);
		public static void SetField (IntPtr obj, IntPtr id, double value) => Set (obj, id, value);

		// ---- strings and references ----

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : JavaVm.Handle (new string (text.AsSpan ()));
		}

		/// <summary>
		/// The transfer argument is ignored, so TransferLocalRef releases nothing here.
		/// Xamarin.Android deletes the local reference after reading the string, but in this stub
		/// no handle is ever freed.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var obj = JavaVm.Object (value);
			return obj == null ? null : obj as string ?? obj.ToString ();
		}

		/// <summary>
		/// In JNI, NewGlobalRef makes a new reference that the Delete calls then free. Here a
		/// global reference is just the same handle, and both Delete calls do nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var o = JavaVm.Object (obj);
			// A null object gives false here, while JNI's IsInstanceOf returns true for null,
			// since null can be cast to any class.
			return o != null && JavaVm.ClassOf (o).IsAssignableTo (Class (clazz));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVm.Handle (JavaVm.ClassOf (JavaVm.Object (jobject)));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVm.ClassOf (JavaVm.Object (jobject)).Name.Replace ('/', '.');
		}

		// ---- object creation ----

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return JavaVm.Allocate (Class (jclass));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaVm.Allocate (Class (jclass));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return JavaVm.Allocate (JavaVm.ClassForType (type));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVm.Allocate (JavaVm.ClassForType (type));
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return JavaVm.Allocate (JavaVm.FindClass (jniClassName));
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVm.Allocate (JavaVm.FindClass (jniClassName));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var m = JavaVm.Member (constructorId);
			JavaVm.Construct (instance, m.Signature, JavaVm.Arguments (m.Signature, constructorParameters));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			JavaVm.Construct (instance, jniCtorSignature, JavaVm.Arguments (jniCtorSignature, constructorParameters));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}

		// ---- arrays ----

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			return JavaVm.Handle (typeof (T).IsPrimitive ? array.Clone () : array.Select (x => JavaConvert.ToJava (x)).ToArray ());
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JavaVm.Object (array_ptr) is Array a))
				return null;
			var result = Array.CreateInstance (element_type, a.Length);
			for (int i = 0; i < a.Length; i++)
				result.SetValue (element_type.IsPrimitive ? a.GetValue (i) : JavaConvert.FromJava (a.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = GetArray<T> (src);
			Array.Copy (items, dest, Math.Min (items.Length, dest.Length));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var target = (Array) JavaVm.Object (dest);
			for (int i = 0; i < Math.Min (src.Length, target.Length); i++)
				target.SetValue (typeof (T).IsPrimitive ? src [i] : JavaConvert.ToJava (src [i]), i);
		}
	}
}
