/*
 * Wraps ixratra.PDF.Tools.ToolManager so it can be built from this namespace's PDFViewCtrl and
 * Annot types, and lists the tool modes as an enum.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using pdftron.PDF;

namespace pdftron.PDF.Tools {
	public class ToolManager : ixratra.PDF.Tools.ToolManager
	{
		/// <summary>
		/// Passes the control's internal handle to the base; a null ctrl throws
		/// NullReferenceException here.
		/// </summary>
		public ToolManager(PDFViewCtrl ctrl) : base(ctrl.GetHandleInternal()) {
			
		}

		public virtual void SelectAnnot(Annot annot, int pageNum) 
		{
			// The pointer that Release takes from annot is rewrapped as an ixratra.PDF.Annot
			// through __Create before the base call.
			IntPtr annotPtr = annot.Release();
			var annotInternal = global::ixratra.PDF.Annot.__Create(annotPtr.ToInt64(), null);
			base.SelectAnnot(annotInternal, pageNum);
		}

		/// <summary>
		/// The values are explicit and not contiguous: no member has 23, and Eraser (21) is listed
		/// after AnnotEditTextMarkup (22).
		/// </summary>
		public enum ToolMode
		{
			Pan = 1,

			AnnotEdit = 2,

			LineCreate = 3,

			ArrowCreate = 4,

			RectCreate = 5,

			OvalCreate = 6,

			InkCreate = 7,

			TextAnnotCreate = 8,

			LinkAction = 9,

			TextSelect = 10,

			FormFill = 11,

			TextCreate = 12,

			AnnotEditLine = 13,

			RichMedia = 14,

			DigitalSignature = 15,

			Signature = 16,

			TextUnderline = 17,

			TextHighlight = 18,

			TextSquiggly = 19,

			TextStrikeout = 20,

			AnnotEditTextMarkup = 22,

			Eraser = 21,

			Stamper = 24
		}
	}
}
