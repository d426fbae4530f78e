// Stand-in for Java.Lang.Throwable and the Java errors and exceptions of Mono.Android that the VM and the
// stand-ins throw; each is a .NET exception named after its Java class, with the Java message.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		public Throwable (string message) : base (message) { }
		/// <summary>
		/// Handle is always IntPtr.Zero and Dispose does nothing here. In Mono.Android a Throwable
		/// is the peer of a Java throwable, whose handle it holds and releases.
		/// </summary>
		public IntPtr Handle => IntPtr.Zero;
		public void Dispose () { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable { public Error (string message) : base (message) { } }

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error { public NoClassDefFoundError (string message) : base (message) { } }

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error { public NoSuchMethodError (string message) : base (message) { } }

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error { public NoSuchFieldError (string message) : base (message) { } }

	[Register ("java/lang/AbstractMethodError", DoNotGenerateAcw = true)]
	public class AbstractMethodError : Error { public AbstractMethodError (string message) : base (message) { } }

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable { public Exception (string message) : base (message) { } }

	[Register ("java/lang/InstantiationException", DoNotGenerateAcw = true)]
	public class InstantiationException : Exception { public InstantiationException (string message) : base (message) { } }

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception { public RuntimeException (string message) : base (message) { } }

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException { public NullPointerException (string message) : base (message) { } }

	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public class ClassCastException : RuntimeException { public ClassCastException (string message) : base (message) { } }

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string message) : base (message) { } }

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException { public IllegalStateException (string message) : base (message) { } }

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException { public IndexOutOfBoundsException (string message) : base (message) { } }
}
