/*
 * Tells the runtime which managed type stands for a Java class in three Java packages.
 * RegisterPackages hands the runtime each package prefix paired with a lookup function. When a
 * class in one of those packages needs a managed type, the matching function fills its package's
 * mapping table on first use. It then passes that table and the class name to Lookup, which finds
 * the managed type name and loads it. Tables are built per package, so a package never queried
 * never allocates its table.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Table for the controls package, null until its first lookup and reused afterwards; each
		/// entry is "JavaName:ManagedName", with Java nested classes joined by "$" and their
		/// managed names by "/".
		/// </summary>
		static string[] package_com_pdftron_pdf_controls_mappings;

		/// <summary>
		/// Same form for the tools package, also filled on first lookup.
		/// </summary>
		static string[] package_com_pdftron_pdf_tools_mappings;

		/// <summary>
		/// Same form for the widget package, also filled on first lookup.
		/// </summary>
		static string[] package_com_pdftron_pdf_widget_mappings;

		/// <summary>
		/// Only registers the converters; no mapping table is built here, each is filled later by
		/// its own converter.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by position: the first prefix pairs with the first
			// converter, so a new package needs both a prefix and a converter at the same index.
			TypeManager.RegisterPackages (new string [] {
					"com/pdftron/pdf/controls",
					"com/pdftron/pdf/tools",
					"com/pdftron/pdf/widget"
				},
				new Converter<String, Type> [] {
					lookup_com_pdftron_pdf_controls_package,
					lookup_com_pdftron_pdf_tools_package,
					lookup_com_pdftron_pdf_widget_package
				});
		}

		/// <summary>
		/// Shared by all three converters: mappings is one package's table and javaType the
		/// slash-separated Java class name being resolved.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager.LookupTypeMapping searches the table for javaType and returns the
			// managed name after its colon, or null when there is no entry.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class without an entry yields null rather than an exception, so the caller sees no
			// managed type for it.
			if (t == null)
				return null;
			// Type.GetType with only a name returns null instead of throwing when that name cannot
			// be loaded, so a listed but unloadable type also ends as null.
			return Type.GetType (t);
		}

		/// <summary>
		/// Converter for the controls prefix; klass is the Java class name supplied by the runtime,
		/// and for example the AddPageDialogFragment entry maps its left side to the managed name
		/// right of the colon.
		/// </summary>
		static Type lookup_com_pdftron_pdf_controls_package (string klass)
		{
			// Built on the first call only; later calls skip straight to Lookup with the stored
			// array.
			if (package_com_pdftron_pdf_controls_mappings == null) {
				// Top-level and nested classes are listed separately, so a nested class such as a
				// ViewHolder inside an adapter needs its own "$"-joined entry; a class missing
				// here resolves to null.
				package_com_pdftron_pdf_controls_mappings = new string[]{
					"com/pdftron/pdf/controls/AddPageDialogFragment:ixratra.PDF.Controls.AddPageDialogFragment",
					"com/pdftron/pdf/controls/AddPageDialogFragment$GenerateTask:ixratra.PDF.Controls.AddPageDialogFragment/GenerateTask",
					"com/pdftron/pdf/controls/AddPageDialogFragment$PageColor:ixratra.PDF.Controls.AddPageDialogFragment/PageColor",
					"com/pdftron/pdf/controls/AddPageDialogFragment$PageOrientation:ixratra.PDF.Controls.AddPageDialogFragment/PageOrientation",
					"com/pdftron/pdf/controls/AddPageDialogFragment$PageSize:ixratra.PDF.Controls.AddPageDialogFragment/PageSize",
					"com/pdftron/pdf/controls/AddPageDialogFragment$PageType:ixratra.PDF.Controls.AddPageDialogFragment/PageType",
					"com/pdftron/pdf/controls/AddPageDialogFragment$PageTypePagerAdapter:ixratra.PDF.Controls.AddPageDialogFragment/PageTypePagerAdapter",
					"com/pdftron/pdf/controls/AnnotationDialogFragment:ixratra.PDF.Controls.AnnotationDialogFragment",
					"com/pdftron/pdf/controls/AnnotationDialogFragment$AnnotationInfo:ixratra.PDF.Controls.AnnotationDialogFragment/AnnotationInfo",
					"com/pdftron/pdf/controls/AnnotationDialogFragment$AnnotationListAdapter:ixratra.PDF.Controls.AnnotationDialogFragment/AnnotationListAdapter",
					"com/pdftron/pdf/controls/AnnotationDialogFragment$AnnotationListAdapter$ViewHolder:ixratra.PDF.Controls.AnnotationDialogFragment/AnnotationListAdapter/ViewHolder",
					"com/pdftron/pdf/controls/AnnotationDialogFragment$PopulateAnnotationInfoListTask:ixratra.PDF.Controls.AnnotationDialogFragment/PopulateAnnotationInfoListTask",
					"com/pdftron/pdf/controls/AnnotationPropertyPopupWindow:ixratra.PDF.Controls.AnnotationPropertyPopupWindow",
					"com/pdftron/pdf/controls/AnnotationPropertyViewGroup:ixratra.PDF.Controls.AnnotationPropertyViewGroup",
					"com/pdftron/pdf/controls/AnnotationPropertyViewGroup$FontResource:ixratra.PDF.Controls.AnnotationPropertyViewGroup/FontResource",
					"com/pdftron/pdf/controls/AnnotationToolbar:ixratra.PDF.Controls.AnnotationToolbar",
					"com/pdftron/pdf/controls/CustomFragmentTabHost:ixratra.PDF.Controls.CustomFragmentTabHost",
					"com/pdftron/pdf/controls/CustomFragmentTabHost$DummyTabFactory:ixratra.PDF.Controls.CustomFragmentTabHost/DummyTabFactory",
					"com/pdftron/pdf/controls/CustomFragmentTabHost$SavedState:ixratra.PDF.Controls.CustomFragmentTabHost/SavedState",
					"com/pdftron/pdf/controls/CustomFragmentTabHost$TabInfo:ixratra.PDF.Controls.CustomFragmentTabHost/TabInfo",
					"com/pdftron/pdf/controls/EraserPropertyPopupWindow:ixratra.PDF.Controls.EraserPropertyPopupWindow",
					"com/pdftron/pdf/controls/EraserPropertyPopupWindow$EraserPropertyViewGroup:ixratra.PDF.Controls.EraserPropertyPopupWindow/EraserPropertyViewGroup",
					"com/pdftron/pdf/controls/MirrorSeekBar:ixratra.PDF.Controls.MirrorSeekBar",
					"com/pdftron/pdf/controls/OptimizeDialogFragment:ixratra.PDF.Controls.OptimizeDialogFragment",
					"com/pdftron/pdf/controls/OutlineDialogFragment:ixratra.PDF.Controls.OutlineDialogFragment",
					"com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter:ixratra.PDF.Controls.OutlineDialogFragment/BookmarkListAdapter",
					"com/pdftron/pdf/controls/OutlineDialogFragment$BookmarkListAdapter$ViewHolder:ixratra.PDF.Controls.OutlineDialogFragment/BookmarkListAdapter/ViewHolder",
					"com/pdftron/pdf/controls/PasswordDialogFragment:ixratra.PDF.Controls.PasswordDialogFragment",
					"com/pdftron/pdf/controls/PDFViewCtrlTabFragment:ixratra.PDF.Controls.PDFViewCtrlTabFragment",
					"com/pdftron/pdf/controls/PDFViewCtrlTabHostActivity:ixratra.PDF.Controls.PDFViewCtrlTabHostActivity",
					"com/pdftron/pdf/controls/PrintAnnotationsSummaryDialogFragment:ixratra.PDF.Controls.PrintAnnotationsSummaryDialogFragment",
					"com/pdftron/pdf/controls/ReflowControl:ixratra.PDF.Controls.ReflowControl",
					"com/pdftron/pdf/controls/ReflowPagerAdapter:ixratra.PDF.Controls.ReflowPagerAdapter",
					"com/pdftron/pdf/controls/ReflowPagerAdapter$ClickHandler:ixratra.PDF.Controls.ReflowPagerAdapter/ClickHandler",
					"com/pdftron/pdf/controls/ReflowPagerAdapter$ColorMode:ixratra.PDF.Controls.ReflowPagerAdapter/ColorMode",
					"com/pdftron/pdf/controls/ReflowPagerAdapter$WebViewRepository:ixratra.PDF.Controls.ReflowPagerAdapter/WebViewRepository",
					"com/pdftron/pdf/controls/RotateDialogFragment:ixratra.PDF.Controls.RotateDialogFragment",
					"com/pdftron/pdf/controls/RotateDialogFragment$ApplyMode:ixratra.PDF.Controls.RotateDialogFragment/ApplyMode",
					"com/pdftron/pdf/controls/RotateDialogFragment$LoadThumbnailTask:ixratra.PDF.Controls.RotateDialogFragment/LoadThumbnailTask",
					"com/pdftron/pdf/controls/SearchResultsAdapter:ixratra.PDF.Controls.SearchResultsAdapter",
					"com/pdftron/pdf/controls/SearchResultsAdapter$ViewHolder:ixratra.PDF.Controls.SearchResultsAdapter/ViewHolder",
					"com/pdftron/pdf/controls/SearchResultsPopupWindow:ixratra.PDF.Controls.SearchResultsPopupWindow",
					"com/pdftron/pdf/controls/SearchResultsPopupWindow$FindTextTask:ixratra.PDF.Controls.SearchResultsPopupWindow/FindTextTask",
					"com/pdftron/pdf/controls/SearchResultsPopupWindow$Section:ixratra.PDF.Controls.SearchResultsPopupWindow/Section",
					"com/pdftron/pdf/controls/SimpleColorPickerDialog:ixratra.PDF.Controls.SimpleColorPickerDialog",
					"com/pdftron/pdf/controls/ThumbnailSlider:ixratra.PDF.Controls.ThumbnailSlider",
					"com/pdftron/pdf/controls/ThumbnailSlider$ThumbnailState:ixratra.PDF.Controls.ThumbnailSlider/ThumbnailState",
					"com/pdftron/pdf/controls/ThumbnailsViewFragment:ixratra.PDF.Controls.ThumbnailsViewFragment",
					"com/pdftron/pdf/controls/UndoRedoPopupWindow:ixratra.PDF.Controls.UndoRedoPopupWindow",
					"com/pdftron/pdf/controls/UserBookmarkDialogFragment:ixratra.PDF.Controls.UserBookmarkDialogFragment",
					"com/pdftron/pdf/controls/UserBookmarkDialogFragment$BookmarkItemTouchHelperCallback:ixratra.PDF.Controls.UserBookmarkDialogFragment/BookmarkItemTouchHelperCallback",
					"com/pdftron/pdf/controls/UserBookmarkDialogFragment$PopulateUserBookmarkListTask:ixratra.PDF.Controls.UserBookmarkDialogFragment/PopulateUserBookmarkListTask",
					"com/pdftron/pdf/controls/UserBookmarkDialogFragment$UserBookmarkItem:ixratra.PDF.Controls.UserBookmarkDialogFragment/UserBookmarkItem",
					"com/pdftron/pdf/controls/UserCropSelectionDialogFragment:ixratra.PDF.Controls.UserCropSelectionDialogFragment",
					"com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter:ixratra.PDF.Controls.UserCropSelectionDialogFragment/CropModeEntryAdapter",
					"com/pdftron/pdf/controls/UserCropSelectionDialogFragment$CropModeEntryAdapter$ViewHolder:ixratra.PDF.Controls.UserCropSelectionDialogFragment/CropModeEntryAdapter/ViewHolder"
				};
			}
			// The search itself lives in Lookup; this converter only supplies its package's table.
			return Lookup (package_com_pdftron_pdf_controls_mappings, klass);
		}

		/// <summary>
		/// Converter for the tools prefix, same shape as the controls one but with a five-entry
		/// table.
		/// </summary>
		static Type lookup_com_pdftron_pdf_tools_package (string klass)
		{
			// Filled once, on the first tools lookup.
			if (package_com_pdftron_pdf_tools_mappings == null) {
				package_com_pdftron_pdf_tools_mappings = new string[]{
					"com/pdftron/pdf/tools/AnnotCollabManager:ixratra.PDF.Tools.AnnotCollabManager",
					"com/pdftron/pdf/tools/BuildConfig:ixratra.PDF.Tools.BuildConfig",
					"com/pdftron/pdf/tools/EnhancedEditText:ixratra.PDF.Tools.EnhancedEditText",
					"com/pdftron/pdf/tools/ToolManager:ixratra.PDF.Tools.ToolManager",
					"com/pdftron/pdf/tools/UndoRedoManager:ixratra.PDF.Tools.UndoRedoManager"
				};
			}
			// Returns null for any tools class not among the five entries.
			return Lookup (package_com_pdftron_pdf_tools_mappings, klass);
		}

		/// <summary>
		/// Converter for the widget prefix, again with a five-entry table built on first use.
		/// </summary>
		static Type lookup_com_pdftron_pdf_widget_package (string klass)
		{
			if (package_com_pdftron_pdf_widget_mappings == null) {
				package_com_pdftron_pdf_widget_mappings = new string[]{
					"com/pdftron/pdf/widget/CheckableRelativeLayout:ixratra.PDF.Widget.CheckableRelativeLayout",
					"com/pdftron/pdf/widget/ContentLoadingRelativeLayout:ixratra.PDF.Widget.ContentLoadingRelativeLayout",
					"com/pdftron/pdf/widget/InertCheckBox:ixratra.PDF.Widget.InertCheckBox",
					"com/pdftron/pdf/widget/InertRadioButton:ixratra.PDF.Widget.InertRadioButton",
					"com/pdftron/pdf/widget/InertSwitch:ixratra.PDF.Widget.InertSwitch"
				};
			}
			// Returns null for any widget class not among the five entries.
			return Lookup (package_com_pdftron_pdf_widget_mappings, klass);
		}
	}
}
