/*
 * Checks the managed annotation property popup and view group against their Java-side peers:
 * properties set on the popup live in its group, events and listener calls cross between the two
 * sides, fonts are chosen from white-listed files, and the popup shows and dismisses at its
 * anchor. Each test builds a managed object and reaches its Java peer through JavaVm.Peer, or goes
 * the other way with JavaVm.Managed. It then drives the peer with the userPick, userTap and layout
 * calls that stand for a person using the view. Finally it asserts what the managed handlers,
 * overrides or peer fields saw.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using ixratra.PDF.Controls;
using Xunit;
using JavaGroup = com.pdftron.pdf.controls.AnnotationPropertyViewGroup;
using JavaPopup = com.pdftron.pdf.controls.AnnotationPropertyPopupWindow;
using Listener = ixratra.PDF.Controls.AnnotationPropertyViewGroup.IAnnotationPropertyViewGroupListener;

namespace Tools.Tests {
	/// <summary>An app's popup that reads where it was shown and counts the dismissals its group asks for.</summary>
	class ProbePopup : AnnotationPropertyPopupWindow {
		/// <summary>
		/// The count goes up before the base dismissal runs. It counts every call that reaches this
		/// override, whether it comes from the test or from the group inside the popup.
		/// </summary>
		public int Dismissals;

		public ProbePopup (int annotType) : base (Android.App.Application.Context, annotType) { }

		public View Anchor => MAnchor;
		/// <summary>
		/// This exposes the protected offsets and the MShowWithLocation flag so the tests can check
		/// what each Show overload stored.
		/// </summary>
		public (int, int, bool) Place => (MXoff, MYoff, MShowWithLocation);

		public override void DismissAnnotProperty ()
		{
			Dismissals++;
			base.DismissAnnotProperty ();
		}
	}

	/// <summary>An app's group that reads its current font.</summary>
	class ProbeGroup : AnnotationPropertyViewGroup {
		public ProbeGroup (int annotType, ICollection<string> fonts) : base (Android.App.Application.Context, annotType, fonts, null) { }
		public ProbeGroup (int annotType, string font) : base (Android.App.Application.Context, annotType, font, null) { }

		/// <summary>
		/// MFont is protected. This exposes the font the group picked from its file list or was
		/// given by name.
		/// </summary>
		public FontResource Font => MFont;
	}

	public class AnnotationPropertyTests {
		// Annotation types, numbered as the PDF annotation subtypes.
		const int Text = 0, FreeText = 2, Square = 4;

		static Android.Content.Context Context => Android.App.Application.Context;

		[Fact]
		public void PopupKeepsThePropertiesInItsGroupAndAnswersForItsType ()
		{
			var popup = new AnnotationPropertyPopupWindow (Context, Square);
			// The managed popup gives no direct way to its group. The test reads the
			// mAnnotPropertyViewGroup field of the popup's Java peer and maps that handle back to
			// its managed peer.
			var group = JavaVm.Managed<AnnotationPropertyViewGroup> (JavaVm.Peer<JavaPopup> (popup).mAnnotPropertyViewGroup);

			popup.UpdateAnnotProperties (0xFF0000, 0.5f, 2f, 0x0000FF, "Comment", "Helvetica");
			Assert.Equal ((0xFF0000, 0.5f, 2f, 0x0000FF, "Comment", "Helvetica"), (popup.Color, popup.Opacity, popup.Thickness, popup.FillColor, popup.Icon, popup.PDFTronFontName));
			// FromQuickMenu sets only color, opacity, thickness and fill. The icon stays "Comment"
			// from the earlier update, as the assertion on the group shows.
			popup.FromQuickMenu (0x00FF00, 0.75f, 3f, 0xFFFF00);
			Assert.Equal ((0x00FF00, 0.75f, 3f, 0xFFFF00, "Comment"), (group.Color, group.Opacity, group.Thickness, group.FillColor, group.Icon));
			// FromDialog with "fill" changes only the fill color. Reading through the popup gives
			// color 0x00FF00 unchanged and fill 0x123456, which shows the popup reads the values
			// its group holds.
			group.FromDialog (0x123456, "fill");
			Assert.Equal ((0x00FF00, 0x123456), (popup.Color, popup.FillColor));

			// A Text popup, built with an empty font list, answers differently from Square. Square
			// takes everything but font and icon, while Text takes only color, opacity and icon.
			var note = new AnnotationPropertyPopupWindow (Context, Text, new List<string> ());
			Assert.Equal ((true, true, true, true, false, false), (popup.CanUpdateColor (), popup.CanUpdateOpacity (), popup.CanUpdateThickness (), popup.CanUpdateFill (), popup.CanUpdateFont (), popup.CanUpdateIcon ()));
			Assert.Equal ((true, true, false, false, false, true), (note.CanUpdateColor (), note.CanUpdateOpacity (), note.CanUpdateThickness (), note.CanUpdateFill (), note.CanUpdateFont (), note.CanUpdateIcon ()));
		}

		[Fact]
		public void GroupEventsReachTheHandlersUntilTheLastIsRemoved ()
		{
			// The group starts with no listener. The later mListener checks show that one is
			// present while any handler is attached.
			var group = new AnnotationPropertyViewGroup (Context, Text, (Listener) null);
			var heard = new List<string> ();
			EventHandler<AnnotationPropertyViewGroup.SetAnnotPropertySizeEventArgs> size = (s, e) => heard.Add ("size " + e.P0);
			EventHandler<AnnotationPropertyViewGroup.UpdateAnnotPropertyWindowEventArgs> window = (s, e) => heard.Add ("window " + e.P0);
			// Casting the sender back to the group and reading its color checks both the sender
			// and that the picked color is already set when the event fires.
			EventHandler icon = (s, e) => heard.Add ("icon " + ((AnnotationPropertyViewGroup) s).Color.ToString ("x"));
			EventHandler dismiss = (s, e) => heard.Add ("dismiss " + (s == group));
			group.SetAnnotPropertySize += size;
			group.UpdateAnnotPropertyWindow += window;
			group.IconStateChanged += icon;
			group.DismissAnnotProperty += dismiss;
			var user = JavaVm.Peer<JavaGroup> (group);

			// Picking the custom tab fires the window event. Layout at 480 by 320 reports height
			// 320 as the size, the color pick fires IconStateChanged with color 336699, and Save
			// dismisses with the group itself as sender, in that order.
			user.userPickTab (AnnotationPropertyViewGroup.AnnotationPropertyCustom);
			user.layout (0, 0, 480, 320);
			user.userPickColor (0x336699);
			user.userTapSave ();
			Assert.Equal (new [] { "window 1", "size 320", "icon 336699", "dismiss True" }, heard);

			// The listener survives while dismiss is still attached. Removing that last handler
			// clears mListener, so the next Save adds nothing and the count stays at four.
			group.SetAnnotPropertySize -= size;
			group.UpdateAnnotPropertyWindow -= window;
			group.IconStateChanged -= icon;
			Assert.NotNull (user.mListener);
			group.DismissAnnotProperty -= dismiss;
			Assert.Null (user.mListener);
			user.userTapSave ();
			Assert.Equal (4, heard.Count);
		}

		[Fact]
		public void FontsComeFromTheWhiteListedFiles ()
		{
			// Given font files, the group starts on the first one. It names the font after the
			// file name without folder or extension, so /fonts/Roboto-Regular.ttf gives
			// Roboto-Regular.
			var group = new ProbeGroup (FreeText, new List<string> { "/fonts/Roboto-Regular.ttf", "/fonts/Lato.otf" });
			Assert.Equal (("Roboto-Regular", "/fonts/Roboto-Regular.ttf"), (group.Font.FontName, group.Font.FilePath));
			// Choosing Lato by name finds /fonts/Lato.otf in the list. The font's name, display
			// name and PDFTronName are all Lato, HasFilePath is true, and the group reports the
			// same name and file.
			group.UpdateAnnotProperties (0, 1f, 1f, 0, null, "Lato");
			Assert.Equal (("Lato", "Lato", "Lato", "/fonts/Lato.otf", true), (group.Font.FontName, group.Font.DisplayName, group.Font.PDFTronName, group.Font.FilePath, group.Font.HasFilePath ().BooleanValue ()));
			Assert.Equal (("Lato", "/fonts/Lato.otf"), (group.PDFTronFontName, group.FontFilePath));

			// Built from one name and no files, the font has a PDFTronName but no file path.
			var single = new ProbeGroup (FreeText, "Courier");
			Assert.Equal (("Courier", false, true), (single.Font.FontName, single.Font.HasFilePath ().BooleanValue (), single.Font.HasPDFTronName ().BooleanValue ()));

			// WhiteListFonts turns comma-separated paths, spaces included, into comma-joined file
			// names. WhiteListFont tests a path's file name against such a list, so Lato.otf
			// passes and Arial.ttf does not.
			Assert.Equal ("Roboto-Regular,Lato", AnnotationPropertyViewGroup.WhiteListFonts ("/fonts/Roboto-Regular.ttf, /fonts/Lato.otf"));
			Assert.True (AnnotationPropertyViewGroup.WhiteListFont ("/fonts/Lato.otf", "Roboto-Regular,Lato"));
			Assert.False (AnnotationPropertyViewGroup.WhiteListFont ("/fonts/Arial.ttf", "Roboto-Regular,Lato"));
			Assert.Equal ("Lato", AnnotationPropertyViewGroup.GetFileName ("/fonts/Lato.otf"));
		}

		[Fact]
		public void PopupShowsAtTheAnchorAndCloses ()
		{
			var popup = new ProbePopup (Square);
			var anchor = new View (Context);

			// The three-argument Show keeps the anchor and both offsets with the location flag
			// false. PrepareDismiss hides the popup.
			popup.Show (anchor, 12, 34);
			Assert.True (popup.IsShowing);
			Assert.Same (anchor, popup.Anchor);
			Assert.Equal ((12, 34, false), popup.Place);
			popup.PrepareDismiss ();
			Assert.False (popup.IsShowing);

			// The six-argument Show is expected to place the popup at 100, 200 with the location
			// flag set and height 400. The 0 and 300 are not checked here.
			popup.Show (anchor, 0, 100, 200, 300, 400);
			Assert.Equal ((100, 200, true, 400), (popup.Place.Item1, popup.Place.Item2, popup.Place.Item3, popup.Height));
			popup.DismissAnnotProperty ();
			Assert.False (popup.IsShowing);
		}

		[Fact]
		public void GroupInsideThePopupTalksToThePopupAsItsListener ()
		{
			var popup = new ProbePopup (Square);
			popup.Show (new View (Context));
			// The group inside the popup is taken as its Java peer, so the test can act on it the
			// way a person would.
			var user = JavaVm.Peer<JavaPopup> (popup).mAnnotPropertyViewGroup;

			// Laying out the group at height 250 sets the popup's height. Save reaches the popup's
			// DismissAnnotProperty once and hides the popup, so the popup acts as the group's
			// listener.
			user.layout (0, 0, 300, 250);
			Assert.Equal (250, popup.Height);
			user.userTapSave ();
			Assert.Equal (1, popup.Dismissals);
			Assert.False (popup.IsShowing);
		}

		[Fact]
		public void JavaListenerIsCalledThroughItsInvokerAndOtherObjectsAreRefused ()
		{
			// This popup is made on the Java side with no managed subclass. Mapping it to the
			// managed listener interface gives an object whose calls go to the Java methods, so
			// the Java popup's height and showing state change.
			var javaPopup = new JavaPopup (JavaVm.Peer<android.content.Context> (Context), Square);
			// Shown first, so that isShowing being false afterwards proves the dismiss call
			// reached the Java popup.
			javaPopup.showAsDropDown (null, 0, 0);
			var listener = JavaVm.Managed<Listener> (javaPopup);

			listener.SetAnnotPropertySize (180);
			listener.DismissAnnotProperty ();
			Assert.Equal ((180, false), (javaPopup.getHeight (), javaPopup.isShowing ()));
			// The group's Java peer is not a listener, and the test expects mapping it to the
			// listener interface to throw InvalidCastException.
			Assert.Throws<InvalidCastException> (() => JavaVm.Managed<Listener> (javaPopup.mAnnotPropertyViewGroup));
		}
	}
}
