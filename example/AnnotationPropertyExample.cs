// The annotation property popup: the app opens it for an annotation, sets and reads the properties, hears the user's
// acts in its group, asks about fonts, and shows and closes it at an anchor.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using ixratra.PDF.Controls;
using JavaGroup = com.pdftron.pdf.controls.AnnotationPropertyViewGroup;
using JavaPopup = com.pdftron.pdf.controls.AnnotationPropertyPopupWindow;

static class AnnotationPropertyExample {
	// Annotation types, numbered as the PDF annotation subtypes.
	const int Text = 0, FreeText = 2, Square = 4;

	/// <summary>The app's popup, which reads where it was shown.</summary>
	class Popup : AnnotationPropertyPopupWindow {
		/// <summary>
		/// The only member this subclass adds is Where, which reads the base's protected MAnchor,
		/// MXoff, MYoff and MShowWithLocation after a Show call.
		/// </summary>
		public Popup (Android.Content.Context context, int annotType) : base (context, annotType) { }
		/// <summary>
		/// Compares the popup's stored anchor with the given view using Equals, and appends the
		/// stored x and y offsets and the location flag, so Run can check what each Show overload
		/// recorded.
		/// </summary>
		public string Where (View anchor) => $"at the anchor {anchor.Equals (MAnchor)}, offsets ({MXoff}, {MYoff}), with location {MShowWithLocation}";
	}

	/// <summary>The app's group, which reads its current font.</summary>
	class FontGroup : AnnotationPropertyViewGroup {
		/// <summary>
		/// Passes the font file list through unchanged and null as the fourth base argument; the
		/// Font property reads back the protected MFont that the base keeps.
		/// </summary>
		public FontGroup (Android.Content.Context context, int annotType, ICollection<string> fonts) : base (context, annotType, fonts, null) { }
		public FontResource Font => MFont;
	}

	public static void Run ()
	{
		Console.WriteLine ("Annotation property popup");
		var context = Android.App.Application.Context;

		// A Square popup is used first because its fill, icon and thickness answers are later
		// compared against a Text note's answers.
		var popup = new AnnotationPropertyPopupWindow (context, Square);
		// Sets colour, opacity, thickness and fill; the two trailing arguments are null here, and
		// the FontGroup calls below show that the last one carries a font name.
		popup.UpdateAnnotProperties (0xFF0000, 0.5f, 2f, 0x0000FF, null, null);
		// FromQuickMenu applies a second set of values after the first, so the two printouts show
		// which values the popup and its inner group end up holding.
		popup.FromQuickMenu (0x00FF00, 0.75f, 3f, 0xFFFF00);
		// Reaches the popup's inner view group through the Java peer's mAnnotPropertyViewGroup
		// field, then turns it back into its managed wrapper so the group's own properties can be
		// read.
		var group = JavaVm.Managed<AnnotationPropertyViewGroup> (JavaVm.Peer<JavaPopup> (popup).mAnnotPropertyViewGroup);
		Console.WriteLine ($"  popup: colour {popup.Color:x6}, opacity {popup.Opacity}, thickness {popup.Thickness}, fill {popup.FillColor:x6}");
		Console.WriteLine ($"  group: colour {group.Color:x6}, opacity {group.Opacity}, thickness {group.Thickness}, fill {group.FillColor:x6}");
		var note = new AnnotationPropertyPopupWindow (context, Text);
		// The answers depend only on the annotation type given at construction, so the Square
		// popup and the Text note can differ.
		Console.WriteLine ($"  can update fill, icon, thickness: square {popup.CanUpdateFill ()}, {popup.CanUpdateIcon ()}, {popup.CanUpdateThickness ()}; note {note.CanUpdateFill ()}, {note.CanUpdateIcon ()}, {note.CanUpdateThickness ()}");

		// The cast selects the listener overload for the null argument.
		var panel = new AnnotationPropertyViewGroup (context, Text, (AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener) null);
		EventHandler<AnnotationPropertyViewGroup.SetAnnotPropertySizeEventArgs> size = (s, e) => Console.WriteLine ($"  size: {e.P0}");
		EventHandler<AnnotationPropertyViewGroup.UpdateAnnotPropertyWindowEventArgs> window = (s, e) => Console.WriteLine ($"  window: view {e.P0}");
		EventHandler icon = (s, e) => Console.WriteLine ($"  icon state changed, colour now {((AnnotationPropertyViewGroup) s).Color:x6}");
		EventHandler dismiss = (s, e) => Console.WriteLine ("  dismissed");
		// User acts go through the Java peer's user methods; each .NET event is subscribed just
		// before the act it is meant to report, and all four are removed afterwards.
		var user = JavaVm.Peer<JavaGroup> (panel);
		panel.UpdateAnnotPropertyWindow += window;
		user.userPickTab (AnnotationPropertyViewGroup.AnnotationPropertyCustom);
		panel.SetAnnotPropertySize += size;
		user.layout (0, 0, 480, 320);
		panel.IconStateChanged += icon;
		user.userPickColor (0x336699);
		user.userSetThickness (4.5f);
		panel.DismissAnnotProperty += dismiss;
		user.userTapSave ();
		Console.WriteLine ($"  thickness after the user: {panel.Thickness}");
		panel.SetAnnotPropertySize -= size;
		panel.UpdateAnnotPropertyWindow -= window;
		panel.IconStateChanged -= icon;
		panel.DismissAnnotProperty -= dismiss;
		// Prints the peer's mListener after every handler has been removed, showing whether
		// dropping the last subscription clears the Java listener; a null listener prints as none.
		Console.WriteLine ($"  listener after the last handler: {user.mListener?.ToString () ?? "none"}");

		// The fonts are given as file paths, and the loop then selects each font by name and
		// prints the FontResource that the group holds for it.
		var fonts = new FontGroup (context, FreeText, new List<string> { "/fonts/Roboto-Regular.ttf", "/fonts/Lato.otf" });
		foreach (var name in new [] { "Roboto-Regular", "Lato" }) {
			fonts.UpdateAnnotProperties (0, 1f, 1f, 0, null, name);
			Console.WriteLine ($"  font {fonts.Font.FontName}: {fonts.Font.FilePath} (file path: {fonts.Font.HasFilePath ()})");
		}
		// WhiteListFonts takes every path in a single comma-separated string.
		Console.WriteLine ($"  white list of the font files: {AnnotationPropertyViewGroup.WhiteListFonts ("/fonts/Roboto-Regular.ttf, /fonts/Lato.otf")}");
		// Checks a single path against a comma-separated list of font names.
		Console.WriteLine ($"  Lato.otf white-listed: {AnnotationPropertyViewGroup.WhiteListFont ("/fonts/Lato.otf", "Roboto-Regular,Lato")}");
		Console.WriteLine ($"  file name: {AnnotationPropertyViewGroup.GetFileName ("/fonts/Roboto-Regular.ttf")}");

		var shown = new Popup (context, Square);
		var anchor = new View (context);
		// The first Show overload takes an anchor and two numbers; Where prints what the popup
		// stored, next to IsShowing.
		shown.Show (anchor, 12, 34);
		Console.WriteLine ($"  shown: {shown.IsShowing}, {shown.Where (anchor)}");
		// This close goes through DismissAnnotProperty, and the second show is closed through
		// PrepareDismiss, so both ways are checked against IsShowing.
		shown.DismissAnnotProperty ();
		Console.WriteLine ($"  after dismissal: {shown.IsShowing}");
		// The six-argument Show overload is printed with Height as well as the stored position.
		shown.Show (anchor, 0, 100, 200, 300, 400);
		Console.WriteLine ($"  shown: {shown.IsShowing}, {shown.Where (anchor)}, height {shown.Height}");
		shown.PrepareDismiss ();
		Console.WriteLine ($"  after dismissal: {shown.IsShowing}");
	}
}
