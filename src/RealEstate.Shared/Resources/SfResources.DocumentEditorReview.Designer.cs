namespace RealEstate.Shared.Resources {
    public partial class SfResources {
        
        public static string DocumentEditor_AutoFitToWindow {
            get {
                return ResourceManager.GetString("DocumentEditor_AutoFitToWindow", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FixedColumnWidth {
            get {
                return ResourceManager.GetString("DocumentEditor_FixedColumnWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reset {
            get {
                return ResourceManager.GetString("DocumentEditor_Reset", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MatchCase {
            get {
                return ResourceManager.GetString("DocumentEditor_MatchCase", resourceCulture);
            }
        }
        
        public static string DocumentEditor_WholeWords {
            get {
                return ResourceManager.GetString("DocumentEditor_WholeWords", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Add {
            get {
                return ResourceManager.GetString("DocumentEditor_Add", resourceCulture);
            }
        }
        
        public static string DocumentEditor_GoTo {
            get {
                return ResourceManager.GetString("DocumentEditor_GoTo", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SearchFor {
            get {
                return ResourceManager.GetString("DocumentEditor_SearchFor", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReplaceWith {
            get {
                return ResourceManager.GetString("DocumentEditor_ReplaceWith", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC1 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC1", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC2 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC2", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC3 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC3", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC4 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC4", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC5 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC5", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC6 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC6", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC7 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC7", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC8 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC8", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TOC9 {
            get {
                return ResourceManager.GetString("DocumentEditor_TOC9", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RightToLeft {
            get {
                return ResourceManager.GetString("DocumentEditor_RightToLeft", resourceCulture);
            }
        }
        
        public static string DocumentEditor_LeftToRight {
            get {
                return ResourceManager.GetString("DocumentEditor_LeftToRight", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Direction {
            get {
                return ResourceManager.GetString("DocumentEditor_Direction", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TableDirection {
            get {
                return ResourceManager.GetString("DocumentEditor_TableDirection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_IndentFromRight {
            get {
                return ResourceManager.GetString("DocumentEditor_IndentFromRight", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ContextualSpacing {
            get {
                return ResourceManager.GetString("DocumentEditor_ContextualSpacing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PasswordMismatch {
            get {
                return ResourceManager.GetString("DocumentEditor_PasswordMismatch", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RestrictEditing {
            get {
                return ResourceManager.GetString("DocumentEditor_RestrictEditing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FormattingRestrictions {
            get {
                return ResourceManager.GetString("DocumentEditor_FormattingRestrictions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AllowFormatting {
            get {
                return ResourceManager.GetString("DocumentEditor_AllowFormatting", resourceCulture);
            }
        }
        
        public static string DocumentEditor_EditingRestrictions {
            get {
                return ResourceManager.GetString("DocumentEditor_EditingRestrictions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReadOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_ReadOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ExceptionsOptional {
            get {
                return ResourceManager.GetString("DocumentEditor_ExceptionsOptional", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SelectPartOfDocumentAndUser {
            get {
                return ResourceManager.GetString("DocumentEditor_SelectPartOfDocumentAndUser", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Everyone {
            get {
                return ResourceManager.GetString("DocumentEditor_Everyone", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MoreUsers {
            get {
                return ResourceManager.GetString("DocumentEditor_MoreUsers", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AddUsers {
            get {
                return ResourceManager.GetString("DocumentEditor_AddUsers", resourceCulture);
            }
        }
        
        public static string DocumentEditor_EnforcingProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_EnforcingProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StartEnforcingProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_StartEnforcingProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_EnterUser {
            get {
                return ResourceManager.GetString("DocumentEditor_EnterUser", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Users {
            get {
                return ResourceManager.GetString("DocumentEditor_Users", resourceCulture);
            }
        }
        
        public static string DocumentEditor_EnterNewPassword {
            get {
                return ResourceManager.GetString("DocumentEditor_EnterNewPassword", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReenterNewPasswordToConfirm {
            get {
                return ResourceManager.GetString("DocumentEditor_ReenterNewPasswordToConfirm", resourceCulture);
            }
        }
        
        public static string DocumentEditor_YourPermissions {
            get {
                return ResourceManager.GetString("DocumentEditor_YourPermissions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ProtectedDocument {
            get {
                return ResourceManager.GetString("DocumentEditor_ProtectedDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditor_YouMayFormatTextOnlyWithCertainStyles {
            get {
                return ResourceManager.GetString("DocumentEditor_YouMayFormatTextOnlyWithCertainStyles", resourceCulture);
            }
        }
        
        public static string DocumentEditor_StopProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_StopProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Password {
            get {
                return ResourceManager.GetString("DocumentEditor_Password", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SpellingEditor {
            get {
                return ResourceManager.GetString("DocumentEditor_SpellingEditor", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Spelling {
            get {
                return ResourceManager.GetString("DocumentEditor_Spelling", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SpellCheck {
            get {
                return ResourceManager.GetString("DocumentEditor_SpellCheck", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnderlineErrors {
            get {
                return ResourceManager.GetString("DocumentEditor_UnderlineErrors", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Ignore {
            get {
                return ResourceManager.GetString("DocumentEditor_Ignore", resourceCulture);
            }
        }
        
        public static string DocumentEditor_IgnoreAll {
            get {
                return ResourceManager.GetString("DocumentEditor_IgnoreAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AddToDictionary {
            get {
                return ResourceManager.GetString("DocumentEditor_AddToDictionary", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Change {
            get {
                return ResourceManager.GetString("DocumentEditor_Change", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ChangeAll {
            get {
                return ResourceManager.GetString("DocumentEditor_ChangeAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Suggestions {
            get {
                return ResourceManager.GetString("DocumentEditor_Suggestions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThePasswordIsIncorrect {
            get {
                return ResourceManager.GetString("DocumentEditor_ThePasswordIsIncorrect", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ErrorInEstablishingConnectionWithWebServer {
            get {
                return ResourceManager.GetString("DocumentEditor_ErrorInEstablishingConnectionWithWebServer", resourceCulture);
            }
        }
        
        public static string DocumentEditor_HighlightTheRegionsICanEdit {
            get {
                return ResourceManager.GetString("DocumentEditor_HighlightTheRegionsICanEdit", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ShowAllRegionsICanEdit {
            get {
                return ResourceManager.GetString("DocumentEditor_ShowAllRegionsICanEdit", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FindNextRegionICanEdit {
            get {
                return ResourceManager.GetString("DocumentEditor_FindNextRegionICanEdit", resourceCulture);
            }
        }
        
        public static string DocumentEditor_KeepSourceFormatting {
            get {
                return ResourceManager.GetString("DocumentEditor_KeepSourceFormatting", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MatchDestinationFormatting {
            get {
                return ResourceManager.GetString("DocumentEditor_MatchDestinationFormatting", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_TextOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Comments {
            get {
                return ResourceManager.GetString("DocumentEditor_Comments", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TypeYourComment {
            get {
                return ResourceManager.GetString("DocumentEditor_TypeYourComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Post {
            get {
                return ResourceManager.GetString("DocumentEditor_Post", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reply {
            get {
                return ResourceManager.GetString("DocumentEditor_Reply", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NewComment {
            get {
                return ResourceManager.GetString("DocumentEditor_NewComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Edit {
            get {
                return ResourceManager.GetString("DocumentEditor_Edit", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Resolve {
            get {
                return ResourceManager.GetString("DocumentEditor_Resolve", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reopen {
            get {
                return ResourceManager.GetString("DocumentEditor_Reopen", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoCommentsInThisDocument {
            get {
                return ResourceManager.GetString("DocumentEditor_NoCommentsInThisDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditor_More {
            get {
                return ResourceManager.GetString("DocumentEditor_More", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TypeYourCommentHere {
            get {
                return ResourceManager.GetString("DocumentEditor_TypeYourCommentHere", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NextComment {
            get {
                return ResourceManager.GetString("DocumentEditor_NextComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PreviousComment {
            get {
                return ResourceManager.GetString("DocumentEditor_PreviousComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnPostedComments {
            get {
                return ResourceManager.GetString("DocumentEditor_UnPostedComments", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DiscardComment {
            get {
                return ResourceManager.GetString("DocumentEditor_DiscardComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoHeadings {
            get {
                return ResourceManager.GetString("DocumentEditor_NoHeadings", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AddHeadings {
            get {
                return ResourceManager.GetString("DocumentEditor_AddHeadings", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MoreOptions {
            get {
                return ResourceManager.GetString("DocumentEditor_MoreOptions", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ClickToSeeThisComment {
            get {
                return ResourceManager.GetString("DocumentEditor_ClickToSeeThisComment", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DropDownFormField {
            get {
                return ResourceManager.GetString("DocumentEditor_DropDownFormField", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DropDownItems {
            get {
                return ResourceManager.GetString("DocumentEditor_DropDownItems", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ItemsInDropDownList {
            get {
                return ResourceManager.GetString("DocumentEditor_ItemsInDropDownList", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ADDButton {
            get {
                return ResourceManager.GetString("DocumentEditor_ADDButton", resourceCulture);
            }
        }
        
        public static string DocumentEditor_REMOVE {
            get {
                return ResourceManager.GetString("DocumentEditor_REMOVE", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FieldSettings {
            get {
                return ResourceManager.GetString("DocumentEditor_FieldSettings", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Tooltip {
            get {
                return ResourceManager.GetString("DocumentEditor_Tooltip", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DropDownEnabled {
            get {
                return ResourceManager.GetString("DocumentEditor_DropDownEnabled", resourceCulture);
            }
        }
        
        public static string DocumentEditor_CheckBoxFormField {
            get {
                return ResourceManager.GetString("DocumentEditor_CheckBoxFormField", resourceCulture);
            }
        }
        
        public static string DocumentEditor_CheckBoxSize {
            get {
                return ResourceManager.GetString("DocumentEditor_CheckBoxSize", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Auto {
            get {
                return ResourceManager.GetString("DocumentEditor_Auto", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DefaultValue {
            get {
                return ResourceManager.GetString("DocumentEditor_DefaultValue", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NotChecked {
            get {
                return ResourceManager.GetString("DocumentEditor_NotChecked", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Checked {
            get {
                return ResourceManager.GetString("DocumentEditor_Checked", resourceCulture);
            }
        }
        
        public static string DocumentEditor_CheckBoxEnabled {
            get {
                return ResourceManager.GetString("DocumentEditor_CheckBoxEnabled", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextFormField {
            get {
                return ResourceManager.GetString("DocumentEditor_TextFormField", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Type {
            get {
                return ResourceManager.GetString("DocumentEditor_Type", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DefaultText {
            get {
                return ResourceManager.GetString("DocumentEditor_DefaultText", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MaximumLength {
            get {
                return ResourceManager.GetString("DocumentEditor_MaximumLength", resourceCulture);
            }
        }
        
        public static string DocumentEditor_TextFormat {
            get {
                return ResourceManager.GetString("DocumentEditor_TextFormat", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FillInEnabled {
            get {
                return ResourceManager.GetString("DocumentEditor_FillInEnabled", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DefaultNumber {
            get {
                return ResourceManager.GetString("DocumentEditor_DefaultNumber", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DefaultDate {
            get {
                return ResourceManager.GetString("DocumentEditor_DefaultDate", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DateFormat {
            get {
                return ResourceManager.GetString("DocumentEditor_DateFormat", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MergeTrack {
            get {
                return ResourceManager.GetString("DocumentEditor_MergeTrack", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnTrack {
            get {
                return ResourceManager.GetString("DocumentEditor_UnTrack", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Accept {
            get {
                return ResourceManager.GetString("DocumentEditor_Accept", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Reject {
            get {
                return ResourceManager.GetString("DocumentEditor_Reject", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PreviousChanges {
            get {
                return ResourceManager.GetString("DocumentEditor_PreviousChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NextChanges {
            get {
                return ResourceManager.GetString("DocumentEditor_NextChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Inserted {
            get {
                return ResourceManager.GetString("DocumentEditor_Inserted", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Deleted {
            get {
                return ResourceManager.GetString("DocumentEditor_Deleted", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Changes {
            get {
                return ResourceManager.GetString("DocumentEditor_Changes", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AcceptAll {
            get {
                return ResourceManager.GetString("DocumentEditor_AcceptAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RejectAll {
            get {
                return ResourceManager.GetString("DocumentEditor_RejectAll", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NoChanges {
            get {
                return ResourceManager.GetString("DocumentEditor_NoChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditor_AcceptChanges {
            get {
                return ResourceManager.GetString("DocumentEditor_AcceptChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RejectChanges {
            get {
                return ResourceManager.GetString("DocumentEditor_RejectChanges", resourceCulture);
            }
        }
        
        public static string DocumentEditor_User {
            get {
                return ResourceManager.GetString("DocumentEditor_User", resourceCulture);
            }
        }
        
        public static string DocumentEditor_View {
            get {
                return ResourceManager.GetString("DocumentEditor_View", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnprotectDocument {
            get {
                return ResourceManager.GetString("DocumentEditor_UnprotectDocument", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FormFieldsOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_FormFieldsOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_IndentsAndSpacing {
            get {
                return ResourceManager.GetString("DocumentEditor_IndentsAndSpacing", resourceCulture);
            }
        }
        
        public static string DocumentEditor_LineAndBreakPage {
            get {
                return ResourceManager.GetString("DocumentEditor_LineAndBreakPage", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Pagination {
            get {
                return ResourceManager.GetString("DocumentEditor_Pagination", resourceCulture);
            }
        }
        
        public static string DocumentEditor_WidowControl {
            get {
                return ResourceManager.GetString("DocumentEditor_WidowControl", resourceCulture);
            }
        }
        
        public static string DocumentEditor_KeepWithNext {
            get {
                return ResourceManager.GetString("DocumentEditor_KeepWithNext", resourceCulture);
            }
        }
        
        public static string DocumentEditor_KeepLinesTogether {
            get {
                return ResourceManager.GetString("DocumentEditor_KeepLinesTogether", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ScreenTip {
            get {
                return ResourceManager.GetString("DocumentEditor_ScreenTip", resourceCulture);
            }
        }
        
        public static string DocumentEditor_KeepSource {
            get {
                return ResourceManager.GetString("DocumentEditor_KeepSource", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DestinationFormat {
            get {
                return ResourceManager.GetString("DocumentEditor_DestinationFormat", resourceCulture);
            }
        }
        
        public static string DocumentEditor_CommentsOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_CommentsOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ReadOnlyProtection {
            get {
                return ResourceManager.GetString("DocumentEditor_ReadOnlyProtection", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RowRange {
            get {
                return ResourceManager.GetString("DocumentEditor_RowRange", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ColumnRange {
            get {
                return ResourceManager.GetString("DocumentEditor_ColumnRange", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Information {
            get {
                return ResourceManager.GetString("DocumentEditor_Information", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Dot {
            get {
                return ResourceManager.GetString("DocumentEditor_Dot", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DashSmallGap {
            get {
                return ResourceManager.GetString("DocumentEditor_DashSmallGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DashDot {
            get {
                return ResourceManager.GetString("DocumentEditor_DashDot", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickSmallGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickSmallGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThickThinSmallGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThickThinSmallGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThickThinMediumGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThickThinMediumGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThickThinLargeGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThickThinLargeGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SingleWavy {
            get {
                return ResourceManager.GetString("DocumentEditor_SingleWavy", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DoubleWavy {
            get {
                return ResourceManager.GetString("DocumentEditor_DoubleWavy", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Inset {
            get {
                return ResourceManager.GetString("DocumentEditor_Inset", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DashLargeGap {
            get {
                return ResourceManager.GetString("DocumentEditor_DashLargeGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DashDotDot {
            get {
                return ResourceManager.GetString("DocumentEditor_DashDotDot", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Triple {
            get {
                return ResourceManager.GetString("DocumentEditor_Triple", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickThinSmallGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickThinSmallGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickThinMediumGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickThinMediumGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickThinLargeGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickThinLargeGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_DashDotStroked {
            get {
                return ResourceManager.GetString("DocumentEditor_DashDotStroked", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Engrave3D {
            get {
                return ResourceManager.GetString("DocumentEditor_Engrave3D", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Thick {
            get {
                return ResourceManager.GetString("DocumentEditor_Thick", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Outset {
            get {
                return ResourceManager.GetString("DocumentEditor_Outset", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Emboss3D {
            get {
                return ResourceManager.GetString("DocumentEditor_Emboss3D", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickLargeGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickLargeGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ThinThickMediumGap {
            get {
                return ResourceManager.GetString("DocumentEditor_ThinThickMediumGap", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RegularText {
            get {
                return ResourceManager.GetString("DocumentEditor_RegularText", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Date {
            get {
                return ResourceManager.GetString("DocumentEditor_Date", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Uppercase {
            get {
                return ResourceManager.GetString("DocumentEditor_Uppercase", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Lowercase {
            get {
                return ResourceManager.GetString("DocumentEditor_Lowercase", resourceCulture);
            }
        }
        
        public static string DocumentEditor_FirstCapital {
            get {
                return ResourceManager.GetString("DocumentEditor_FirstCapital", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Titlecase {
            get {
                return ResourceManager.GetString("DocumentEditor_Titlecase", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MoveFrom {
            get {
                return ResourceManager.GetString("DocumentEditor_MoveFrom", resourceCulture);
            }
        }
        
        public static string DocumentEditor_MoveTo {
            get {
                return ResourceManager.GetString("DocumentEditor_MoveTo", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Px {
            get {
                return ResourceManager.GetString("DocumentEditor_Px", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SectionBreakNextPage {
            get {
                return ResourceManager.GetString("DocumentEditor_SectionBreakNextPage", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PageBreak {
            get {
                return ResourceManager.GetString("DocumentEditor_PageBreak", resourceCulture);
            }
        }
        
        public static string DocumentEditor_ColumnBreak {
            get {
                return ResourceManager.GetString("DocumentEditor_ColumnBreak", resourceCulture);
            }
        }
        
        public static string DocumentEditor_RevisionsOnly {
            get {
                return ResourceManager.GetString("DocumentEditor_RevisionsOnly", resourceCulture);
            }
        }
        
        public static string DocumentEditor_UnsupportedFormat {
            get {
                return ResourceManager.GetString("DocumentEditor_UnsupportedFormat", resourceCulture);
            }
        }
        
        public static string DocumentEditor_InvalidFile {
            get {
                return ResourceManager.GetString("DocumentEditor_InvalidFile", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Columns {
            get {
                return ResourceManager.GetString("DocumentEditor_Columns", resourceCulture);
            }
        }
        
        public static string DocumentEditor_One {
            get {
                return ResourceManager.GetString("DocumentEditor_One", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Two {
            get {
                return ResourceManager.GetString("DocumentEditor_Two", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Three {
            get {
                return ResourceManager.GetString("DocumentEditor_Three", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Presets {
            get {
                return ResourceManager.GetString("DocumentEditor_Presets", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SplitToColumns {
            get {
                return ResourceManager.GetString("DocumentEditor_SplitToColumns", resourceCulture);
            }
        }
        
        public static string DocumentEditor_NumberOfColumns {
            get {
                return ResourceManager.GetString("DocumentEditor_NumberOfColumns", resourceCulture);
            }
        }
        
        public static string DocumentEditor_Column {
            get {
                return ResourceManager.GetString("DocumentEditor_Column", resourceCulture);
            }
        }
        
        public static string DocumentEditor_LineBetweenColumn {
            get {
                return ResourceManager.GetString("DocumentEditor_LineBetweenColumn", resourceCulture);
            }
        }
        
        public static string DocumentEditor_EqualColumnWidth {
            get {
                return ResourceManager.GetString("DocumentEditor_EqualColumnWidth", resourceCulture);
            }
        }
        
        public static string DocumentEditor_SectionBreakContinuous {
            get {
                return ResourceManager.GetString("DocumentEditor_SectionBreakContinuous", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PasteContentDialog {
            get {
                return ResourceManager.GetString("DocumentEditor_PasteContentDialog", resourceCulture);
            }
        }
        
        public static string DocumentEditor_PasteCheckBoxContentDialog {
            get {
                return ResourceManager.GetString("DocumentEditor_PasteCheckBoxContentDialog", resourceCulture);
            }
        }
        
        public static string DocumentEditor_And {
            get {
                return ResourceManager.GetString("DocumentEditor_And", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Columns {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Columns", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Trackedchanges {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Trackedchanges", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RemovedIgnoreExceptions {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RemovedIgnoreExceptions", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_RemovedIgnore {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_RemovedIgnore", resourceCulture);
            }
        }
        
        public static string DocumentEditorContainer_Yes {
            get {
                return ResourceManager.GetString("DocumentEditorContainer_Yes", resourceCulture);
            }
        }

    }
}
