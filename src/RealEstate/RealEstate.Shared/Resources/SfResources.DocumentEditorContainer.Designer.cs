namespace RealEstate.Shared.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SfResources {
        
        public static string DocumentEditorContainer_No {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_No", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RegularTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RegularTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BoldItalicTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BoldItalicTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_New {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_New", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Open {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Open", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Undo {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Undo", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Redo {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Redo", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Image {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Image", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Table {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Table", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Link {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Link", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bookmark {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bookmark", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_TableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HEADING1 {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HEADING1", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HEADING2 {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HEADING2", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HEADING3 {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HEADING3", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Header {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Header", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Footer {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Footer", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_PageSetup {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_PageSetup", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_PageNumber {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_PageNumber", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Break {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Break", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Find {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Find", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Headings {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Headings", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_LocalClipboard {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_LocalClipboard", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RestrictEditing {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RestrictEditing", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UploadFromComputer {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UploadFromComputer", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ByURL {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ByURL", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HeaderAndFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HeaderAndFooter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Options {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Options", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Levels {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Levels", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentFirstPage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentFirstPage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentHeaderAndFooterForOddAndEvenPages {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentHeaderAndFooterForOddAndEvenPages", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentOddAndEvenPages {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentOddAndEvenPages", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_LinkToPreviousPages {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_LinkToPreviousPages", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DifferentHeaderAndFooterForFirstPage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DifferentHeaderAndFooterForFirstPage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Position {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Position", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HeaderFromTop {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HeaderFromTop", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FooterFromBottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FooterFromBottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DistanceFromTopOfThePageToTopOfTheHeader {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DistanceFromTopOfThePageToTopOfTheHeader", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DistanceFromBottomOfThePageToBottomOfTheFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DistanceFromBottomOfThePageToBottomOfTheFooter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AspectRatio {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AspectRatio", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlternateText {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlternateText", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_W {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_W", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_H {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_H", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Width {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Width", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Height {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Height", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Text {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Text", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Paragraph {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Paragraph", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Fill {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Fill", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FillColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FillColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderStyle {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderStyle", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_OutsideBorders {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_OutsideBorders", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AllBorders {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AllBorders", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsideBorders {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsideBorders", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_LeftBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_LeftBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsideVerticalBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsideVerticalBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RightBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RightBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_TopBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TopBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsideHorizontalBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsideHorizontalBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BottomBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BottomBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BorderWidth {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BorderWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Cell {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Cell", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_MergeCells {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_MergeCells", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertOrDelete {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertOrDelete", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertColumnsToTheLeft {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertColumnsToTheLeft", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertColumnsToTheRight {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertColumnsToTheRight", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertRowsAbove {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertRowsAbove", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertRowsBelow {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertRowsBelow", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DeleteRows {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DeleteRows", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DeleteColumns {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DeleteColumns", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CellMargin {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CellMargin", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Top {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Top", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Left {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Left", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Right {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Right", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignText {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignText", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Aligntop {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Aligntop", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignBottom {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignBottom", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignCenter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignCenter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_NumberOfHeadingOrOutlineLevelsToBeShownInTableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_NumberOfHeadingOrOutlineLevelsToBeShownInTableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ShowPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ShowPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ShowPageNumbersInTableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ShowPageNumbersInTableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RightAlignPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RightAlignPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RightAlignPageNumbersInTableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RightAlignPageNumbersInTableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UseHyperlinks {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UseHyperlinks", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UseHyperlinksInsteadOfPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UseHyperlinksInsteadOfPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Font {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Font", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FontSize {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FontSize", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FontColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FontColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_TextHighlightColor {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TextHighlightColor", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ClearAllFormatting {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ClearAllFormatting", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_BoldTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_BoldTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ItalicTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ItalicTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UnderlineTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UnderlineTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Strikethrough {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Strikethrough", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SuperscriptTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SuperscriptTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SubscriptTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SubscriptTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignLeftTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignLeftTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CenterTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CenterTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AlignRightTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AlignRightTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_JustifyTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_JustifyTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DecreaseIndent {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DecreaseIndent", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_IncreaseIndent {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_IncreaseIndent", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_LineSpacing {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_LineSpacing", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Bullets {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Bullets", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Numbering {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Numbering", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Styles {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Styles", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ManageStyles {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ManageStyles", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Page {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Page", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Of {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Of", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FitOnePage {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FitOnePage", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SpellCheck {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SpellCheck", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UnderlineErrors {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UnderlineErrors", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FitPageWidth {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FitPageWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Update {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Update", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Cancel {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Cancel", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Insert {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Insert", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_NoBorder {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_NoBorder", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CreateANewDocument {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CreateANewDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_OpenADocument {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_OpenADocument", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UndoTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UndoTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RedoTooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RedoTooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertInlinePictureFromAFile {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertInlinePictureFromAFile", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertATableIntoTheDocument {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertATableIntoTheDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CreateHyperlink {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CreateHyperlink", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_InsertABookmarkInASpecificPlaceInThisDocument {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_InsertABookmarkInASpecificPlaceInThisDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ProvideAnOverviewOfYourDocumentByAddingATableOfContents {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ProvideAnOverviewOfYourDocumentByAddingATableOfContents", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddOrEditTheHeader {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddOrEditTheHeader", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddOrEditTheFooter {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddOrEditTheFooter", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_OpenThePageSetupDialog {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_OpenThePageSetupDialog", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AddPageNumbers {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AddPageNumbers", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FindText {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FindText", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CurrentPageNumber {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CurrentPageNumber", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ReadOnly {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ReadOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Protections {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Protections", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ErrorInEstablishingConnectionWithWebServer {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ErrorInEstablishingConnectionWithWebServer", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Single {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Single", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Double {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Double", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_NewComment {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_NewComment", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Comments {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Comments", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_PrintLayout {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_PrintLayout", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_WebLayout {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_WebLayout", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ToggleBetweenTheInternalClipboardAndSystemClipboard {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ToggleBetweenTheInternalClipboardAndSystemClipboard", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_TextForm {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TextForm", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CheckBox {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CheckBox", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_DropDown {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_DropDown", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UpdateFields {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UpdateFields", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_UpdateCrossReferenceFields {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_UpdateCrossReferenceFields", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Track_changes {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Track_changes", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_TrackChanges {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_TrackChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ZoomLevel {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ZoomLevel", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Footnote_Tooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Footnote_Tooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Endnote_Tooltip {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Endnote_Tooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ShowComments {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ShowComments", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FormFields {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FormFields", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Information {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Information", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_AllCaps {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_AllCaps", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Insert_Footnote {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Insert_Footnote", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Insert_Endnote {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Insert_Endnote", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_FillingInForms {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_FillingInForms", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ShowHiddenMarks {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ShowHiddenMarks", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ShowPropertiesPane {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ShowPropertiesPane", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_HidePropertiesPane {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_HidePropertiesPane", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SectionBreakContinuous {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SectionBreakContinuous", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ColumnBreak {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ColumnBreak", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_PageBreak {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_PageBreak", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SectionBreak {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SectionBreak", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_PageBreaks {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_PageBreaks", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SectionBreaks {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SectionBreaks", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Changecase {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Changecase", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Uppercase {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Uppercase", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Lowercase {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Lowercase", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_SentenceCase {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_SentenceCase", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_CapitalizeEachWord {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_CapitalizeEachWord", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_ToggleCase {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_ToggleCase", resourceCulture);
            }
        }
        
        public static string PivotView_AddCondition {
            get {
                return ResourceManager.GetString("PivotView_AddCondition", resourceCulture);
            }
        }
        
        public static string PivotView_AddToColumn {
            get {
                return ResourceManager.GetString("PivotView_AddToColumn", resourceCulture);
            }
        }
    }
}
