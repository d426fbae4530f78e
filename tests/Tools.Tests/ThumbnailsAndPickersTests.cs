using System;
using System.Collections.Generic;
using Android.Runtime;
using ixratra.PDF.Controls;
using Xunit;
using JavaColorPicker = com.pdftron.pdf.controls.SimpleColorPickerDialog;
using JavaSearchResults = com.pdftron.pdf.controls.SearchResultsAdapter;

namespace Tools.Tests {
	/// <summary>A .NET subclass of the colour picker: it has its own Java peer and its base call reaches Java.</summary>
	class CountingColorPicker : SimpleColorPickerDialog {
		public int ListenerSets;

		public CountingColorPicker (Android.Content.Context context, int color) : base (context, color) { }

		public override void SetOnColorClickListener (IOnColorClickListener p0)
		{
			ListenerSets++;
			base.SetOnColorClickListener (p0);
		}
	}

	public class ColorPickerTests {
		[Fact]
		public void ColorClickCarriesTheColourAndTheLastRemovalClearsTheListener ()
		{
			var dialog = new SimpleColorPickerDialog (Android.App.Application.Context, 0x00ff00, 6);
			var user = JavaVm.Peer<JavaColorPicker> (dialog);
			var colours = new List<int> ();
			EventHandler<SimpleColorPickerDialog.ColorClickEventArgs> handler = (s, e) => colours.Add (e.P0);

			dialog.ColorClick += handler;
			user.userTapColor (0xff0000);
			dialog.ColorClick -= handler;

			Assert.Equal (new [] { 0xff0000 }, colours);
			Assert.Null (user.mOnColorClickListener);
		}

		[Fact]
		public void SubclassCallsTheJavaImplementationNonvirtually ()
		{
			var dialog = new CountingColorPicker (Android.App.Application.Context, 0x0000ff);
			var user = JavaVm.Peer<JavaColorPicker> (dialog);
			int colour = 0;

			dialog.ColorClick += (s, e) => colour = e.P0;
			user.userTapColor (0x123456);

			Assert.Equal (1, dialog.ListenerSets);
			Assert.Equal (0x123456, colour);
			Assert.NotEqual ("com/pdftron/pdf/controls/SimpleColorPickerDialog", JavaVm.ClassOf (user).Name);
		}

		[Fact]
		public void ListenerInvokerRefusesAnObjectOfAnotherClass ()
		{
			var view = new Android.Views.View (Android.App.Application.Context);

			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<SimpleColorPickerDialog.IOnColorClickListener> (view.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}

	public class SearchResultsTests {
		[Fact]
		public void JavaMadeAdapterArrivesTypedAndItsHoldersCarryTheResults ()
		{
			var results = new java.util.ArrayList ();
			results.add (new JavaSearchResults.Result (3, "found here", "Chapter 1"));
			results.add (new JavaSearchResults.Result (12, "and here", "Chapter 2"));
			var popup = new JavaSearchResults (android.app.Application.Instance, 0, results);

			var adapter = JavaVm.Managed<Android.Widget.ArrayAdapter> (popup);
			SearchResultsAdapter.ViewHolder Row (int position) => JavaVm.Managed<SearchResultsAdapter.ViewHolder> (popup.getView (position, null, null).getTag ());
			int PageNumberGravity () => JavaVm.Peer<android.widget.TextView> (Row (1).MPageNumber).getGravity ();

			var holder = Row (1);
			Assert.IsType<SearchResultsAdapter> (adapter);
			Assert.Equal (new [] { "12", "and here", "Chapter 2" }, new [] { holder.MPageNumber.Text, holder.MSearchText.Text, holder.MSectionTitle.Text });
			Assert.Equal ("3", Row (0).MPageNumber.Text);
			Assert.Equal (android.view.Gravity.RIGHT, PageNumberGravity ());
			((SearchResultsAdapter) adapter).SetRtlMode (true);
			Assert.Equal (android.view.Gravity.LEFT, PageNumberGravity ());
		}
	}
}
