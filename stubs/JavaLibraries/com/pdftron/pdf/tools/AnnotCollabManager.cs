// Stand-in for the Java class com/pdftron/pdf/tools/AnnotCollabManager: the annotation collaboration manager that a
// tool manager enables, keeping its tool manager and its listener.
using Android.Runtime;

namespace com.pdftron.pdf.tools {
	[JavaClass ("com/pdftron/pdf/tools/AnnotCollabManager")]
	public class AnnotCollabManager : JavaObject {
		public ToolManager mToolManager;
		public object mListener;

		public AnnotCollabManager (ToolManager toolManager, object listener)
		{
			mToolManager = toolManager;
			mListener = listener;
		}
	}
}
