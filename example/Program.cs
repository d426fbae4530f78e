// The app's part: starts the stand-in Android host and uses the binding library's classes, printing what comes back.
static class Program {
	static void Main ()
	{
		Android.Runtime.JavaVm.Start ();
		ItemTouchExample.Run ();
		ToolManagerExample.Run ();
		AnnotationPropertyExample.Run ();
		ThumbnailsAndPickersExample.Run ();
		UndoRedoExample.Run ();
		DialogsAndFragmentsExample.Run ();
	}
}
