// Stand-in for a tool of the tools library, a Java class implementing com/pdftron/pdf/tools/ToolManager$Tool: it
// keeps its mode and the last gesture or control event it was given; a tool other than pan consumes gestures.
using Android.Runtime;
using android.view;

namespace com.pdftron.pdf.tools {
	[JavaClass ("com/pdftron/pdf/tools/Tool", Interfaces = new [] { "com/pdftron/pdf/tools/ToolManager$Tool" })]
	public class Tool : JavaObject {
		public int mMode;
		public string mLastEvent;

		public Tool (int mode)
		{
			mMode = mode;
		}

		bool Consumes (string lastEvent)
		{
			mLastEvent = lastEvent;
			return mMode != ToolManager.e_pan;
		}

		public void onReleaseEdgeEffects () => mLastEvent = "releaseEdgeEffects";
		public void onRenderingFinished () => mLastEvent = "renderingFinished";
		public void onSetDoc () => mLastEvent = "setDoc";
		public void onScrollChanged (int l, int t, int oldl, int oldt) => mLastEvent = $"scrollChanged {l} {t} {oldl} {oldt}";
		public bool onScale (float x, float y) => Consumes ($"scale {x} {y}");
		public bool onScaleBegin (float x, float y) => Consumes ($"scaleBegin {x} {y}");
		public bool onScaleEnd (float x, float y) => Consumes ($"scaleEnd {x} {y}");
		public bool onShowPress (MotionEvent e) => Consumes ($"showPress {e.getX ()} {e.getY ()}");
		public bool onSingleTapConfirmed (MotionEvent e) => Consumes ($"singleTapConfirmed {e.getX ()} {e.getY ()}");
		public bool onSingleTapUp (MotionEvent e) => Consumes ($"singleTapUp {e.getX ()} {e.getY ()}");
		public bool onUp (MotionEvent e, int priorEventMode) => Consumes ($"up {e.getX ()} {e.getY ()} {priorEventMode}");
	}
}
