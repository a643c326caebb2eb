namespace RealEstate.Shared.Resources {
    using System;
    
    
    public partial class SfResources {
        
        /// <summary>
        /// Looks up a localized string similar to Auto.
        /// </summary>
        public static string PivotView_Auto {
            get {
                return ResourceManager.GetString("PivotView_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Column Pager.
        /// </summary>
        public static string PivotView_ColumnPager {
            get {
                return ResourceManager.GetString("PivotView_ColumnPager", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to COLUMNS PER PAGE.
        /// </summary>
        public static string PivotView_ColumnsPerPage {
            get {
                return ResourceManager.GetString("PivotView_ColumnsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to First Page.
        /// </summary>
        public static string PivotView_GoToFirstPage {
            get {
                return ResourceManager.GetString("PivotView_GoToFirstPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to Last Page.
        /// </summary>
        public static string PivotView_GoToLastPage {
            get {
                return ResourceManager.GetString("PivotView_GoToLastPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to Next Page.
        /// </summary>
        public static string PivotView_GoToNextPage {
            get {
                return ResourceManager.GetString("PivotView_GoToNextPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Go to Previous Page.
        /// </summary>
        public static string PivotView_GoToPreviousPage {
            get {
                return ResourceManager.GetString("PivotView_GoToPreviousPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Row Pager.
        /// </summary>
        public static string PivotView_RowPager {
            get {
                return ResourceManager.GetString("PivotView_RowPager", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to ROWS PER PAGE.
        /// </summary>
        public static string PivotView_RowsPerPage {
            get {
                return ResourceManager.GetString("PivotView_RowsPerPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Same as Previous.
        /// </summary>
        public static string DocumentEditor_SameAsPrevious {
            get {
                return ResourceManager.GetString("DocumentEditor_SameAsPrevious", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Section.
        /// </summary>
        public static string DocumentEditor_Section {
            get {
                return ResourceManager.GetString("DocumentEditor_Section", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Odd Page Header.
        /// </summary>
        public static string DocumentEditor_OddPageHeader {
            get {
                return ResourceManager.GetString("DocumentEditor_OddPageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Odd Page Footer.
        /// </summary>
        public static string DocumentEditor_OddPageFooter {
            get {
                return ResourceManager.GetString("DocumentEditor_OddPageFooter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Even Page Header.
        /// </summary>
        public static string DocumentEditor_EvenPageHeader {
            get {
                return ResourceManager.GetString("DocumentEditor_EvenPageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Even Page Footer.
        /// </summary>
        public static string DocumentEditor_EvenPageFooter {
            get {
                return ResourceManager.GetString("DocumentEditor_EvenPageFooter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to First Page Header.
        /// </summary>
        public static string DocumentEditor_FirstPageHeader {
            get {
                return ResourceManager.GetString("DocumentEditor_FirstPageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to First Page Footer.
        /// </summary>
        public static string DocumentEditor_FirstPageFooter {
            get {
                return ResourceManager.GetString("DocumentEditor_FirstPageFooter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ok.
        /// </summary>
        public static string DocumentEditorContainer_Ok {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Rotate Left.
        /// </summary>
        public static string ImageEditor_TransformRotateLeftText {
            get {
                return ResourceManager.GetString("ImageEditor_TransformRotateLeftText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Text.
        /// </summary>
        public static string ImageEditor_AnnotationText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Path.
        /// </summary>
        public static string ImageEditor_AnnotationPathText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationPathText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ellipse.
        /// </summary>
        public static string ImageEditor_AnnotationEllipseText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationEllipseText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Rectangle.
        /// </summary>
        public static string ImageEditor_AnnotationRectangleText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationRectangleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Line.
        /// </summary>
        public static string ImageEditor_AnnotationLineText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationLineText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Pen.
        /// </summary>
        public static string ImageEditor_AnnotationPenText {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationPenText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Circle.
        /// </summary>
        public static string ImageEditor_CropCircleText {
            get {
                return ResourceManager.GetString("ImageEditor_CropCircleText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Square.
        /// </summary>
        public static string ImageEditor_CropSquareText {
            get {
                return ResourceManager.GetString("ImageEditor_CropSquareText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Custom.
        /// </summary>
        public static string ImageEditor_CropCustomText {
            get {
                return ResourceManager.GetString("ImageEditor_CropCustomText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Color.
        /// </summary>
        public static string ColorPicker {
            get {
                return ResourceManager.GetString("ColorPicker", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Blur.
        /// </summary>
        public static string ImageEditor_BlurTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_BlurTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Saturation.
        /// </summary>
        public static string ImageEditor_SaturationTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_SaturationTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Transform.
        /// </summary>
        public static string ImageEditor_TransformTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_TransformTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Delete Selection.
        /// </summary>
        public static string ImageEditor_DeleteBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_DeleteBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Contrast.
        /// </summary>
        public static string ImageEditor_ContrastTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_ContrastTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Square Solid.
        /// </summary>
        public static string ImageEditor_ArrowSquareSolid {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowSquareSolid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Fill Color.
        /// </summary>
        public static string ImageEditor_FillColorTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FillColorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to >.
        /// </summary>
        public static string SplitButton {
            get {
                return ResourceManager.GetString("SplitButton", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Exposure.
        /// </summary>
        public static string ImageEditor_ExposureTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_ExposureTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Stroke Color.
        /// </summary>
        public static string ImageEditor_PenStrokeContent {
            get {
                return ResourceManager.GetString("ImageEditor_PenStrokeContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Square.
        /// </summary>
        public static string ImageEditor_ArrowSquare {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowSquare", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hue.
        /// </summary>
        public static string ImageEditor_HueTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_HueTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to CHROME.
        /// </summary>
        public static string ImageEditor_FilterChromeTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterChromeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to COLD.
        /// </summary>
        public static string ImageEditor_FilterColdTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterColdTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Zoom In.
        /// </summary>
        public static string ImageEditor_ZoomInTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_ZoomInTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The current browser does not support following the specified hyperlink.
        /// </summary>
        public static string DocumentEditorContainer_UnsupportedHyperLink {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UnsupportedHyperLink", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to WARM.
        /// </summary>
        public static string ImageEditor_FilterWarmTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterWarmTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to GRAYSCALE.
        /// </summary>
        public static string ImageEditor_FilterGrayscaleTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterGrayscaleTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to SEPIA.
        /// </summary>
        public static string ImageEditor_FilterSepiaTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterSepiaTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Filter.
        /// </summary>
        public static string ImageEditor_FilterTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Stroke Color.
        /// </summary>
        public static string ImageEditor_ShapeStrokeContent {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Clone Selection.
        /// </summary>
        public static string ImageEditor_CloneBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_CloneBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to This action cannot be undone.
        /// </summary>
        public static string ImageEditor_DialogContent {
            get {
                return ResourceManager.GetString("ImageEditor_DialogContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Search.
        /// </summary>
        public static string ListBox_FilterLabel {
            get {
                return ResourceManager.GetString("ListBox_FilterLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Solid.
        /// </summary>
        public static string ImageEditor_ArrowSolid {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowSolid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Annotation.
        /// </summary>
        public static string ImageEditor_AnnotationTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_AnnotationTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string ImageEditor_ArrowNone {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowNone", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Flip Vertical.
        /// </summary>
        public static string ImageEditor_TransformFlipVerticalText {
            get {
                return ResourceManager.GetString("ImageEditor_TransformFlipVerticalText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Flip Horizontal.
        /// </summary>
        public static string ImageEditor_TransformFlipHorizontalText {
            get {
                return ResourceManager.GetString("ImageEditor_TransformFlipHorizontalText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Rotate Right.
        /// </summary>
        public static string ImageEditor_TransformRotateRightText {
            get {
                return ResourceManager.GetString("ImageEditor_TransformRotateRightText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to StrokeColor.
        /// </summary>
        public static string ImageEditor_StrokeColorTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_StrokeColorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Opacity.
        /// </summary>
        public static string ImageEditor_OpacityTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_OpacityTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to StrokeWidth.
        /// </summary>
        public static string ImageEditor_StrokeWidthTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_StrokeWidthTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No &apos;${ReferenceText}&apos; are available.
        /// </summary>
        public static string Mention_NoRecordsTemplate {
            get {
                return ResourceManager.GetString("Mention_NoRecordsTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to php|js|aspx|jspx|php3|php4|php5|phtml|exe|pl|cgi|html|htm|swf.
        /// </summary>
        public static string Uploader_InvalidFileName {
            get {
                return ResourceManager.GetString("Uploader_InvalidFileName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Ok.
        /// </summary>
        public static string ImageEditor_OkBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_OkBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Light.
        /// </summary>
        public static string ImageEditor_BrightnessTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_BrightnessTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Discard Changes.
        /// </summary>
        public static string ImageEditor_DialogHeaderContent {
            get {
                return ResourceManager.GetString("ImageEditor_DialogHeaderContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Format Switcher.
        /// </summary>
        public static string ColorPicker_FormatSwitcher {
            get {
                return ResourceManager.GetString("ColorPicker_FormatSwitcher", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Discard Changes.
        /// </summary>
        public static string ImageEditor_CancelBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_CancelBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to INVERT.
        /// </summary>
        public static string ImageEditor_FilterInvertTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterInvertTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Value.
        /// </summary>
        public static string QueryBuilder_PlaceholderValue {
            get {
                return ResourceManager.GetString("QueryBuilder_PlaceholderValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Circle Solid.
        /// </summary>
        public static string ImageEditor_ArrowCircleSolid {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowCircleSolid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Font Family.
        /// </summary>
        public static string ImageEditor_FontFamilyTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FontFamilyTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bold.
        /// </summary>
        public static string ImageEditor_FontStyleBoldText {
            get {
                return ResourceManager.GetString("ImageEditor_FontStyleBoldText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Circle.
        /// </summary>
        public static string ImageEditor_ArrowCircle {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowCircle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Crop Selection.
        /// </summary>
        public static string ImageEditor_CropSelectionTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_CropSelectionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to X-large.
        /// </summary>
        public static string ImageEditor_ShapeStrokeXLargeText {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeXLargeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Large.
        /// </summary>
        public static string ImageEditor_ShapeStrokeLargeText {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeLargeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Font Size.
        /// </summary>
        public static string ImageEditor_FontSizeTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FontSizeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Font Color.
        /// </summary>
        public static string ImageEditor_FontColorTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FontColorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Medium.
        /// </summary>
        public static string ImageEditor_ShapeStrokeMediumText {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeMediumText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Zoom Out.
        /// </summary>
        public static string ImageEditor_ZoomOutTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_ZoomOutTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Discard.
        /// </summary>
        public static string ImageEditor_DialogYesContent {
            get {
                return ResourceManager.GetString("ImageEditor_DialogYesContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Start - End.
        /// </summary>
        public static string QueryBuilder_PlaceholderDateRangeValue {
            get {
                return ResourceManager.GetString("QueryBuilder_PlaceholderDateRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Value.
        /// </summary>
        public static string QueryBuilder_PlaceholderDateValue {
            get {
                return ResourceManager.GetString("QueryBuilder_PlaceholderDateValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Small.
        /// </summary>
        public static string ImageEditor_ShapeStrokeSmallText {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeSmallText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to {0}%.
        /// </summary>
        public static string ImageEditor_SliderLabel {
            get {
                return ResourceManager.GetString("ImageEditor_SliderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Upload.
        /// </summary>
        public static string ImageEditor_UploaderTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_UploaderTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Crop.
        /// </summary>
        public static string ImageEditor_CropTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_CropTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Finetune.
        /// </summary>
        public static string ImageEditor_FinetuneTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FinetuneTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Reset.
        /// </summary>
        public static string ImageEditor_ResetBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_ResetBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Arrow.
        /// </summary>
        public static string ImageEditor_Arrow {
            get {
                return ResourceManager.GetString("ImageEditor_Arrow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Normal.
        /// </summary>
        public static string ImageEditor_ArrowBar {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowBar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Save.
        /// </summary>
        public static string ImageEditor_SaveBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_SaveBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to End Marker Style.
        /// </summary>
        public static string ImageEditor_ArrowEndContent {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowEndContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Start Marker Style.
        /// </summary>
        public static string ImageEditor_ArrowStartContent {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowStartContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string ImageEditor_ArrowEnd {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowEnd", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string ImageEditor_ArrowStart {
            get {
                return ResourceManager.GetString("ImageEditor_ArrowStart", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Edit Text.
        /// </summary>
        public static string ImageEditor_EditTextBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_EditTextBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Redo.
        /// </summary>
        public static string ImageEditor_RedoTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_RedoTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bulleted.
        /// </summary>
        public static string RichTextEditor_BulletFormatList {
            get {
                return ResourceManager.GetString("RichTextEditor_BulletFormatList", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Discard.
        /// </summary>
        public static string ImageEditor_DialogNoContent {
            get {
                return ResourceManager.GetString("ImageEditor_DialogNoContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Add Audio.
        /// </summary>
        public static string RichTextEditor_Audio_Replace {
            get {
                return ResourceManager.GetString("RichTextEditor_Audio_Replace", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove Audio.
        /// </summary>
        public static string RichTextEditor_Audio_Remove {
            get {
                return ResourceManager.GetString("RichTextEditor_Audio_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to List View.
        /// </summary>
        public static string RichTextEditor_Audio_Display {
            get {
                return ResourceManager.GetString("RichTextEditor_Audio_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Undo.
        /// </summary>
        public static string ImageEditor_UndoTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_UndoTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Add Video.
        /// </summary>
        public static string RichTextEditor_Video_Replace {
            get {
                return ResourceManager.GetString("RichTextEditor_Video_Replace", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Default.
        /// </summary>
        public static string ImageEditor_FilterDefaultTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FilterDefaultTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Remove Video.
        /// </summary>
        public static string RichTextEditor_Video_Remove {
            get {
                return ResourceManager.GetString("RichTextEditor_Video_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Align.
        /// </summary>
        public static string RichTextEditor_Video_Align {
            get {
                return ResourceManager.GetString("RichTextEditor_Video_Align", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Numbered.
        /// </summary>
        public static string RichTextEditor_NumberFormatList {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatList", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Dimensions.
        /// </summary>
        public static string RichTextEditor_Video_Dimension {
            get {
                return ResourceManager.GetString("RichTextEditor_Video_Dimension", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Close.
        /// </summary>
        public static string Message_Close {
            get {
                return ResourceManager.GetString("Message_Close", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Italic.
        /// </summary>
        public static string ImageEditor_FontStyleItalicText {
            get {
                return ResourceManager.GetString("ImageEditor_FontStyleItalicText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to List View.
        /// </summary>
        public static string RichTextEditor_Video_Display {
            get {
                return ResourceManager.GetString("RichTextEditor_Video_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to X-small.
        /// </summary>
        public static string ImageEditor_ShapeStrokeXSmallText {
            get {
                return ResourceManager.GetString("ImageEditor_ShapeStrokeXSmallText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Width and Spacing.
        /// </summary>
        public static string DocumentEditor_WidthAndSpacing {
            get {
                return ResourceManager.GetString("DocumentEditor_WidthAndSpacing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Invalid min file size.
        /// </summary>
        public static string Uploader_InvalidMinFileSize {
            get {
                return ResourceManager.GetString("Uploader_InvalidMinFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Title.
        /// </summary>
        public static string DocumentEditor_Title {
            get {
                return ResourceManager.GetString("DocumentEditor_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Description.
        /// </summary>
        public static string DocumentEditor_Description {
            get {
                return ResourceManager.GetString("DocumentEditor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Alternative Text.
        /// </summary>
        public static string DocumentEditor_AltText {
            get {
                return ResourceManager.GetString("DocumentEditor_AltText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Loading.
        /// </summary>
        public static string PivotView_Loading {
            get {
                return ResourceManager.GetString("PivotView_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Image Format Not Supported.
        /// </summary>
        public static string ImageEditor_UnSupportedDialogHeaderContent {
            get {
                return ResourceManager.GetString("ImageEditor_UnSupportedDialogHeaderContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The selected image file is not supported for editing.
        /// </summary>
        public static string ImageEditor_UnSupportedDialogContent {
            get {
                return ResourceManager.GetString("ImageEditor_UnSupportedDialogContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to OK.
        /// </summary>
        public static string ImageEditor_UnSupportedDialogOkContent {
            get {
                return ResourceManager.GetString("ImageEditor_UnSupportedDialogOkContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Drag and drop your image here, or.
        /// </summary>
        public static string ImageEditor_DragText {
            get {
                return ResourceManager.GetString("ImageEditor_DragText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Drop image here.
        /// </summary>
        public static string ImageEditor_DropText {
            get {
                return ResourceManager.GetString("ImageEditor_DropText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Browse.
        /// </summary>
        public static string ImageEditor_BrowseText {
            get {
                return ResourceManager.GetString("ImageEditor_BrowseText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to You can upload files in JPG, PNG, or JPEG formats.
        /// </summary>
        public static string ImageEditor_SupportText {
            get {
                return ResourceManager.GetString("ImageEditor_SupportText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Resize.
        /// </summary>
        public static string ImageEditor_ResizeText {
            get {
                return ResourceManager.GetString("ImageEditor_ResizeText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Width.
        /// </summary>
        public static string ImageEditor_ResizeWidth {
            get {
                return ResourceManager.GetString("ImageEditor_ResizeWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Height.
        /// </summary>
        public static string ImageEditor_ResizeHeight {
            get {
                return ResourceManager.GetString("ImageEditor_ResizeHeight", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Non aspect.
        /// </summary>
        public static string ImageEditor_NonAspect_Tooltip {
            get {
                return ResourceManager.GetString("ImageEditor_NonAspect_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Aspect ratio.
        /// </summary>
        public static string ImageEditor_Aspect_Tooltip {
            get {
                return ResourceManager.GetString("ImageEditor_Aspect_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Horizontal Flip.
        /// </summary>
        public static string ImageEditor_HorizontalFlipBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_HorizontalFlipBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Vertical Flip.
        /// </summary>
        public static string ImageEditor_VerticalFlipBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_VerticalFlipBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Transparency Action.
        /// </summary>
        public static string ImageEditor_TransparencyBtnTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_TransparencyBtnTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Frame.
        /// </summary>
        public static string ImageEditor_FrameText {
            get {
                return ResourceManager.GetString("ImageEditor_FrameText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to None.
        /// </summary>
        public static string ImageEditor_FrameNone {
            get {
                return ResourceManager.GetString("ImageEditor_FrameNone", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Mat.
        /// </summary>
        public static string ImageEditor_FrameMat {
            get {
                return ResourceManager.GetString("ImageEditor_FrameMat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bevel.
        /// </summary>
        public static string ImageEditor_FrameBevel {
            get {
                return ResourceManager.GetString("ImageEditor_FrameBevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Line.
        /// </summary>
        public static string ImageEditor_FrameLine {
            get {
                return ResourceManager.GetString("ImageEditor_FrameLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Inset.
        /// </summary>
        public static string ImageEditor_FrameInset {
            get {
                return ResourceManager.GetString("ImageEditor_FrameInset", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hook.
        /// </summary>
        public static string ImageEditor_FrameHook {
            get {
                return ResourceManager.GetString("ImageEditor_FrameHook", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Color.
        /// </summary>
        public static string ImageEditor_FrameColorTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameColorTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Size.
        /// </summary>
        public static string ImageEditor_FrameSizeTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameSizeTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Offset.
        /// </summary>
        public static string ImageEditor_FrameOffsetTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameOffsetTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Radius.
        /// </summary>
        public static string ImageEditor_FrameRadiusTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameRadiusTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Shade.
        /// </summary>
        public static string ImageEditor_FrameAmountTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameAmountTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to W.
        /// </summary>
        public static string ImageEditor_ResizeWidthText {
            get {
                return ResourceManager.GetString("ImageEditor_ResizeWidthText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to H.
        /// </summary>
        public static string ImageEditor_ResizeHeightText {
            get {
                return ResourceManager.GetString("ImageEditor_ResizeHeightText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Border.
        /// </summary>
        public static string ImageEditor_FrameBorderTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameBorderTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Solid.
        /// </summary>
        public static string ImageEditor_FrameBorderSolid {
            get {
                return ResourceManager.GetString("ImageEditor_FrameBorderSolid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Dashed.
        /// </summary>
        public static string ImageEditor_FrameBorderDashed {
            get {
                return ResourceManager.GetString("ImageEditor_FrameBorderDashed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Dotted.
        /// </summary>
        public static string ImageEditor_FrameBorderDotted {
            get {
                return ResourceManager.GetString("ImageEditor_FrameBorderDotted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Gradient.
        /// </summary>
        public static string ImageEditor_FrameGradientTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_FrameGradientTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Straighten.
        /// </summary>
        public static string ImageEditor_StraightenTooltip {
            get {
                return ResourceManager.GetString("ImageEditor_StraightenTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Annotation.
        /// </summary>
        public static string ImageEditor_Annotation {
            get {
                return ResourceManager.GetString("ImageEditor_Annotation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to No records available.
        /// </summary>
        public static string DropDownTree_NoRecords {
            get {
                return ResourceManager.GetString("DropDownTree_NoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to The request failed.
        /// </summary>
        public static string DropDownTree_RequestFailed {
            get {
                return ResourceManager.GetString("DropDownTree_RequestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Select all.
        /// </summary>
        public static string DropDownTree_SelectAll {
            get {
                return ResourceManager.GetString("DropDownTree_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Unselect all.
        /// </summary>
        public static string DropDownTree_UnSelectAll {
            get {
                return ResourceManager.GetString("DropDownTree_UnSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tab Stop Position.
        /// </summary>
        public static string DocumentEditorContainer_TabStopPosition {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TabStopPosition", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Default Tab Stops.
        /// </summary>
        public static string DocumentEditorContainer_DefaultTabStops {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DefaultTabStops", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to All tab stops cleared.
        /// </summary>
        public static string DocumentEditorContainer_TabStopsCleared {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TabStopsCleared", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Tabs.
        /// </summary>
        public static string DocumentEditorContainer_Tabs {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Tabs", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Set.
        /// </summary>
        public static string DocumentEditor_Set {
            get {
                return ResourceManager.GetString("DocumentEditor_Set", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Clear.
        /// </summary>
        public static string DocumentEditor_Clear {
            get {
                return ResourceManager.GetString("DocumentEditor_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Clear All.
        /// </summary>
        public static string DocumentEditor_ClearAll {
            get {
                return ResourceManager.GetString("DocumentEditor_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Decimal.
        /// </summary>
        public static string DocumentEditor_Decimal {
            get {
                return ResourceManager.GetString("DocumentEditor_Decimal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bar.
        /// </summary>
        public static string DocumentEditor_Bar {
            get {
                return ResourceManager.GetString("DocumentEditor_Bar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Alignment.
        /// </summary>
        public static string DocumentEditorContainer_Alignment {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Leader.
        /// </summary>
        public static string DocumentEditorContainer_Leader {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Leader", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bottom Margin.
        /// </summary>
        public static string DocumentEditor_BottomMargin {
            get {
                return ResourceManager.GetString("DocumentEditor_BottomMargin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to First Line Indent.
        /// </summary>
        public static string DocumentEditor_FirstLineIndent {
            get {
                return ResourceManager.GetString("DocumentEditor_FirstLineIndent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Hanging Indent.
        /// </summary>
        public static string DocumentEditor_HangingIndent {
            get {
                return ResourceManager.GetString("DocumentEditor_HangingIndent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Left Indent.
        /// </summary>
        public static string DocumentEditor_LeftIndent {
            get {
                return ResourceManager.GetString("DocumentEditor_LeftIndent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Left Margin.
        /// </summary>
        public static string DocumentEditor_LeftMargin {
            get {
                return ResourceManager.GetString("DocumentEditor_LeftMargin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Move Table Column.
        /// </summary>
        public static string DocumentEditor_MoveTableColumn {
            get {
                return ResourceManager.GetString("DocumentEditor_MoveTableColumn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Right Indent.
        /// </summary>
        public static string DocumentEditor_RightIndent {
            get {
                return ResourceManager.GetString("DocumentEditor_RightIndent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Right Margin.
        /// </summary>
        public static string DocumentEditor_RightMargin {
            get {
                return ResourceManager.GetString("DocumentEditor_RightMargin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Top Margin.
        /// </summary>
        public static string DocumentEditor_TopMargin {
            get {
                return ResourceManager.GetString("DocumentEditor_TopMargin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to ALL.
        /// </summary>
        public static string DocumentEditorContainer_All {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_All", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Left Aligned.
        /// </summary>
        public static string DocumentEditor_LeftTab {
            get {
                return ResourceManager.GetString("DocumentEditor_LeftTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Center Aligned.
        /// </summary>
        public static string DocumentEditor_CenterTab {
            get {
                return ResourceManager.GetString("DocumentEditor_CenterTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Right Aligned.
        /// </summary>
        public static string DocumentEditor_RightTab {
            get {
                return ResourceManager.GetString("DocumentEditor_RightTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Decimal Aligned.
        /// </summary>
        public static string DocumentEditor_DecimalTab {
            get {
                return ResourceManager.GetString("DocumentEditor_DecimalTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Bar tab.
        /// </summary>
        public static string DocumentEditor_BarTab {
            get {
                return ResourceManager.GetString("DocumentEditor_BarTab", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Submit.
        /// </summary>
        public static string DataForm_SubmitContent {
            get {
                return ResourceManager.GetString("DataForm_SubmitContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up a localized string similar to Combined.
        /// </summary>
        public static string PivotView_Combined {
            get {
                return ResourceManager.GetString("PivotView_Combined", resourceCulture);
            }
        }
    }
}
