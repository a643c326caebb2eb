namespace RealEstate.Shared.Resources {
    public partial class SfResources {
        public static string PdfViewer_ChangeThickness {
            get {
                return ResourceManager.GetString("PdfViewer_ChangeThickness", resourceCulture);
            }
        }
        public static string PdfViewer_Addline {
            get {
                return ResourceManager.GetString("PdfViewer_Addline", resourceCulture);
            }
        }
        public static string PdfViewer_AddArrow {
            get {
                return ResourceManager.GetString("PdfViewer_AddArrow", resourceCulture);
            }
        }
        public static string PdfViewer_AddRectangle {
            get {
                return ResourceManager.GetString("PdfViewer_AddRectangle", resourceCulture);
            }
        }
        public static string PdfViewer_AddCircle {
            get {
                return ResourceManager.GetString("PdfViewer_AddCircle", resourceCulture);
            }
        }
        public static string PdfViewer_AddPolygon {
            get {
                return ResourceManager.GetString("PdfViewer_AddPolygon", resourceCulture);
            }
        }
        public static string PdfViewer_AddComments {
            get {
                return ResourceManager.GetString("PdfViewer_AddComments", resourceCulture);
            }
        }
        public static string PdfViewer_Comments {
            get {
                return ResourceManager.GetString("PdfViewer_Comments", resourceCulture);
            }
        }
        public static string PdfViewer_NoCommentsYet {
            get {
                return ResourceManager.GetString("PdfViewer_NoCommentsYet", resourceCulture);
            }
        }
        public static string PdfViewer_Accepted {
            get {
                return ResourceManager.GetString("PdfViewer_Accepted", resourceCulture);
            }
        }
        public static string PdfViewer_Completed {
            get {
                return ResourceManager.GetString("PdfViewer_Completed", resourceCulture);
            }
        }
        public static string PdfViewer_Cancelled {
            get {
                return ResourceManager.GetString("PdfViewer_Cancelled", resourceCulture);
            }
        }
        public static string PdfViewer_Rejected {
            get {
                return ResourceManager.GetString("PdfViewer_Rejected", resourceCulture);
            }
        }
        public static string PdfViewer_LeaderLength {
            get {
                return ResourceManager.GetString("PdfViewer_LeaderLength", resourceCulture);
            }
        }
        public static string PdfViewer_ScaleRatio {
            get {
                return ResourceManager.GetString("PdfViewer_ScaleRatio", resourceCulture);
            }
        }
        public static string PdfViewer_Calibrate {
            get {
                return ResourceManager.GetString("PdfViewer_Calibrate", resourceCulture);
            }
        }
        public static string PdfViewer_CalibrateDistance {
            get {
                return ResourceManager.GetString("PdfViewer_CalibrateDistance", resourceCulture);
            }
        }
        public static string PdfViewer_CalibratePerimeter {
            get {
                return ResourceManager.GetString("PdfViewer_CalibratePerimeter", resourceCulture);
            }
        }
        public static string PdfViewer_CalibrateArea {
            get {
                return ResourceManager.GetString("PdfViewer_CalibrateArea", resourceCulture);
            }
        }
        public static string PdfViewer_CalibrateRadius {
            get {
                return ResourceManager.GetString("PdfViewer_CalibrateRadius", resourceCulture);
            }
        }
        public static string PdfViewer_CalibrateVolume {
            get {
                return ResourceManager.GetString("PdfViewer_CalibrateVolume", resourceCulture);
            }
        }
        public static string PdfViewer_Depth {
            get {
                return ResourceManager.GetString("PdfViewer_Depth", resourceCulture);
            }
        }
        public static string PdfViewer_Closed {
            get {
                return ResourceManager.GetString("PdfViewer_Closed", resourceCulture);
            }
        }
        public static string PdfViewer_Round {
            get {
                return ResourceManager.GetString("PdfViewer_Round", resourceCulture);
            }
        }
        public static string PdfViewer_Square {
            get {
                return ResourceManager.GetString("PdfViewer_Square", resourceCulture);
            }
        }
        public static string PdfViewer_Diamond {
            get {
                return ResourceManager.GetString("PdfViewer_Diamond", resourceCulture);
            }
        }
        public static string PdfViewer_Edit {
            get {
                return ResourceManager.GetString("PdfViewer_Edit", resourceCulture);
            }
        }
        public static string PdfViewer_Comment {
            get {
                return ResourceManager.GetString("PdfViewer_Comment", resourceCulture);
            }
        }
        public static string PdfViewer_CommentPanel {
            get {
                return ResourceManager.GetString("PdfViewer_CommentPanel", resourceCulture);
            }
        }
        public static string PdfViewer_SetStatus {
            get {
                return ResourceManager.GetString("PdfViewer_SetStatus", resourceCulture);
            }
        }
        public static string PdfViewer_Post {
            get {
                return ResourceManager.GetString("PdfViewer_Post", resourceCulture);
            }
        }
        public static string PdfViewer_Page {
            get {
                return ResourceManager.GetString("PdfViewer_Page", resourceCulture);
            }
        }
        public static string PdfViewer_AddComment {
            get {
                return ResourceManager.GetString("PdfViewer_AddComment", resourceCulture);
            }
        }
        public static string PdfViewer_AddReply {
            get {
                return ResourceManager.GetString("PdfViewer_AddReply", resourceCulture);
            }
        }
        public static string PdfViewer_ImportAnnotations {
            get {
                return ResourceManager.GetString("PdfViewer_ImportAnnotations", resourceCulture);
            }
        }
        public static string PdfViewer_ImportXFDF {
            get {
                return ResourceManager.GetString("PdfViewer_ImportXFDF", resourceCulture);
            }
        }
        public static string PdfViewer_ExportAnnotations {
            get {
                return ResourceManager.GetString("PdfViewer_ExportAnnotations", resourceCulture);
            }
        }
        public static string PdfViewer_ExportXFDF {
            get {
                return ResourceManager.GetString("PdfViewer_ExportXFDF", resourceCulture);
            }
        }
        public static string PdfViewer_Add {
            get {
                return ResourceManager.GetString("PdfViewer_Add", resourceCulture);
            }
        }
        public static string PdfViewer_Clear {
            get {
                return ResourceManager.GetString("PdfViewer_Clear", resourceCulture);
            }
        }
        public static string PdfViewer_Bold {
            get {
                return ResourceManager.GetString("PdfViewer_Bold", resourceCulture);
            }
        }
        public static string PdfViewer_Italic {
            get {
                return ResourceManager.GetString("PdfViewer_Italic", resourceCulture);
            }
        }
        public static string PdfViewer_Strikethroughs {
            get {
                return ResourceManager.GetString("PdfViewer_Strikethroughs", resourceCulture);
            }
        }
        public static string PdfViewer_Underlines {
            get {
                return ResourceManager.GetString("PdfViewer_Underlines", resourceCulture);
            }
        }
        public static string PdfViewer_Superscript {
            get {
                return ResourceManager.GetString("PdfViewer_Superscript", resourceCulture);
            }
        }
        public static string PdfViewer_Subscript {
            get {
                return ResourceManager.GetString("PdfViewer_Subscript", resourceCulture);
            }
        }
        public static string PdfViewer_AlignLeft {
            get {
                return ResourceManager.GetString("PdfViewer_AlignLeft", resourceCulture);
            }
        }
        public static string PdfViewer_AlignRight {
            get {
                return ResourceManager.GetString("PdfViewer_AlignRight", resourceCulture);
            }
        }
        public static string PdfViewer_Center {
            get {
                return ResourceManager.GetString("PdfViewer_Center", resourceCulture);
            }
        }
        public static string PdfViewer_Justify {
            get {
                return ResourceManager.GetString("PdfViewer_Justify", resourceCulture);
            }
        }
        public static string PdfViewer_FontColor {
            get {
                return ResourceManager.GetString("PdfViewer_FontColor", resourceCulture);
            }
        }
        public static string PdfViewer_TextAlign {
            get {
                return ResourceManager.GetString("PdfViewer_TextAlign", resourceCulture);
            }
        }
        public static string PdfViewer_TextProperties {
            get {
                return ResourceManager.GetString("PdfViewer_TextProperties", resourceCulture);
            }
        }
        public static string PdfViewer_DrawSignature {
            get {
                return ResourceManager.GetString("PdfViewer_DrawSignature", resourceCulture);
            }
        }
        public static string PdfViewer_Create {
            get {
                return ResourceManager.GetString("PdfViewer_Create", resourceCulture);
            }
        }
        public static string PdfViewer_FontFamily {
            get {
                return ResourceManager.GetString("PdfViewer_FontFamily", resourceCulture);
            }
        }
        public static string PdfViewer_FontSize {
            get {
                return ResourceManager.GetString("PdfViewer_FontSize", resourceCulture);
            }
        }
        public static string PdfViewer_FreeText {
            get {
                return ResourceManager.GetString("PdfViewer_FreeText", resourceCulture);
            }
        }
        public static string PdfViewer_ImportFailed {
            get {
                return ResourceManager.GetString("PdfViewer_ImportFailed", resourceCulture);
            }
        }
        public static string PdfViewer_FileNotFound {
            get {
                return ResourceManager.GetString("PdfViewer_FileNotFound", resourceCulture);
            }
        }
        public static string PdfViewer_ExportFailed {
            get {
                return ResourceManager.GetString("PdfViewer_ExportFailed", resourceCulture);
            }
        }
        public static string PdfViewer_Draw_hand_Signature {
            get {
                return ResourceManager.GetString("PdfViewer_Draw_hand_Signature", resourceCulture);
            }
        }
        public static string PdfViewer_Type_Signature {
            get {
                return ResourceManager.GetString("PdfViewer_Type_Signature", resourceCulture);
            }
        }
        public static string PdfViewer_Upload_Signature {
            get {
                return ResourceManager.GetString("PdfViewer_Upload_Signature", resourceCulture);
            }
        }
        public static string PdfViewer_Browse_Signature_Image {
            get {
                return ResourceManager.GetString("PdfViewer_Browse_Signature_Image", resourceCulture);
            }
        }
        public static string PdfViewer_Save_Signature {
            get {
                return ResourceManager.GetString("PdfViewer_Save_Signature", resourceCulture);
            }
        }
        public static string PdfViewer_Enter_Signature_as_Name {
            get {
                return ResourceManager.GetString("PdfViewer_Enter_Signature_as_Name", resourceCulture);
            }
        }
        public static string PdfViewer_Dynamic {
            get {
                return ResourceManager.GetString("PdfViewer_Dynamic", resourceCulture);
            }
        }
        public static string PdfViewer_StandardBusiness {
            get {
                return ResourceManager.GetString("PdfViewer_StandardBusiness", resourceCulture);
            }
        }
        public static string PdfViewer_CustomStamp {
            get {
                return ResourceManager.GetString("PdfViewer_CustomStamp", resourceCulture);
            }
        }
        public static string PdfViewer_Revised {
            get {
                return ResourceManager.GetString("PdfViewer_Revised", resourceCulture);
            }
        }
        public static string PdfViewer_Reviewed {
            get {
                return ResourceManager.GetString("PdfViewer_Reviewed", resourceCulture);
            }
        }
        public static string PdfViewer_Received {
            get {
                return ResourceManager.GetString("PdfViewer_Received", resourceCulture);
            }
        }
        public static string PdfViewer_Approved {
            get {
                return ResourceManager.GetString("PdfViewer_Approved", resourceCulture);
            }
        }
        public static string PdfViewer_Confidential {
            get {
                return ResourceManager.GetString("PdfViewer_Confidential", resourceCulture);
            }
        }
        public static string PdfViewer_NotApproved {
            get {
                return ResourceManager.GetString("PdfViewer_NotApproved", resourceCulture);
            }
        }
        public static string PdfViewer_Witness {
            get {
                return ResourceManager.GetString("PdfViewer_Witness", resourceCulture);
            }
        }
        public static string PdfViewer_InitialHere {
            get {
                return ResourceManager.GetString("PdfViewer_InitialHere", resourceCulture);
            }
        }
        public static string PdfViewer_SignHere {
            get {
                return ResourceManager.GetString("PdfViewer_SignHere", resourceCulture);
            }
        }
        public static string PdfViewer_Draft {
            get {
                return ResourceManager.GetString("PdfViewer_Draft", resourceCulture);
            }
        }
        public static string PdfViewer_Final {
            get {
                return ResourceManager.GetString("PdfViewer_Final", resourceCulture);
            }
        }
        public static string PdfViewer_ForPublicRelease {
            get {
                return ResourceManager.GetString("PdfViewer_ForPublicRelease", resourceCulture);
            }
        }
        public static string PdfViewer_NotForPublicRelease {
            get {
                return ResourceManager.GetString("PdfViewer_NotForPublicRelease", resourceCulture);
            }
        }
        public static string PdfViewer_ForComment {
            get {
                return ResourceManager.GetString("PdfViewer_ForComment", resourceCulture);
            }
        }
        public static string PdfViewer_Void {
            get {
                return ResourceManager.GetString("PdfViewer_Void", resourceCulture);
            }
        }
        public static string PdfViewer_PreliminaryResults {
            get {
                return ResourceManager.GetString("PdfViewer_PreliminaryResults", resourceCulture);
            }
        }
        public static string PdfViewer_InformationOnly {
            get {
                return ResourceManager.GetString("PdfViewer_InformationOnly", resourceCulture);
            }
        }
        public static string PdfViewer_SubmitForm {
            get {
                return ResourceManager.GetString("PdfViewer_SubmitForm", resourceCulture);
            }
        }
        public static string PdfViewer_Required_ServiceUrl_Error_Message {
            get {
                return ResourceManager.GetString("PdfViewer_Required_ServiceUrl_Error_Message", resourceCulture);
            }
        }
        public static string PdfViewer_Close {
            get {
                return ResourceManager.GetString("PdfViewer_Close", resourceCulture);
            }
        }
        public static string PdfViewer_HandwrittenSignatureDialogHeaderText {
            get {
                return ResourceManager.GetString("PdfViewer_HandwrittenSignatureDialogHeaderText", resourceCulture);
            }
        }
        public static string PdfViewer_DrawInk {
            get {
                return ResourceManager.GetString("PdfViewer_DrawInk", resourceCulture);
            }
        }
        public static string PdfViewer_Of {
            get {
                return ResourceManager.GetString("PdfViewer_Of", resourceCulture);
            }
        }
        public static string FileManager_NewFolder {
            get {
                return ResourceManager.GetString("FileManager_NewFolder", resourceCulture);
            }
        }
        public static string FileManager_Upload {
            get {
                return ResourceManager.GetString("FileManager_Upload", resourceCulture);
            }
        }
        public static string FileManager_Delete {
            get {
                return ResourceManager.GetString("FileManager_Delete", resourceCulture);
            }
        }
        public static string FileManager_Rename {
            get {
                return ResourceManager.GetString("FileManager_Rename", resourceCulture);
            }
        }
        public static string FileManager_Download {
            get {
                return ResourceManager.GetString("FileManager_Download", resourceCulture);
            }
        }
        public static string FileManager_Cut {
            get {
                return ResourceManager.GetString("FileManager_Cut", resourceCulture);
            }
        }
        public static string FileManager_Copy {
            get {
                return ResourceManager.GetString("FileManager_Copy", resourceCulture);
            }
        }
        public static string FileManager_Paste {
            get {
                return ResourceManager.GetString("FileManager_Paste", resourceCulture);
            }
        }
        public static string FileManager_SortBy {
            get {
                return ResourceManager.GetString("FileManager_SortBy", resourceCulture);
            }
        }
        public static string FileManager_Refresh {
            get {
                return ResourceManager.GetString("FileManager_Refresh", resourceCulture);
            }
        }
        public static string FileManager_ItemSelection {
            get {
                return ResourceManager.GetString("FileManager_ItemSelection", resourceCulture);
            }
        }
        public static string FileManager_ItemsSelection {
            get {
                return ResourceManager.GetString("FileManager_ItemsSelection", resourceCulture);
            }
        }
        public static string FileManager_View {
            get {
                return ResourceManager.GetString("FileManager_View", resourceCulture);
            }
        }
        public static string FileManager_Details {
            get {
                return ResourceManager.GetString("FileManager_Details", resourceCulture);
            }
        }
        public static string FileManager_SelectAll {
            get {
                return ResourceManager.GetString("FileManager_SelectAll", resourceCulture);
            }
        }
        public static string FileManager_Open {
            get {
                return ResourceManager.GetString("FileManager_Open", resourceCulture);
            }
        }
        public static string FileManager_TooltipNewFolder {
            get {
                return ResourceManager.GetString("FileManager_TooltipNewFolder", resourceCulture);
            }
        }
        public static string FileManager_TooltipUpload {
            get {
                return ResourceManager.GetString("FileManager_TooltipUpload", resourceCulture);
            }
        }
        public static string FileManager_TooltipDelete {
            get {
                return ResourceManager.GetString("FileManager_TooltipDelete", resourceCulture);
            }
        }
        public static string FileManager_TooltipRename {
            get {
                return ResourceManager.GetString("FileManager_TooltipRename", resourceCulture);
            }
        }
        public static string FileManager_TooltipDownload {
            get {
                return ResourceManager.GetString("FileManager_TooltipDownload", resourceCulture);
            }
        }
        public static string FileManager_TooltipCut {
            get {
                return ResourceManager.GetString("FileManager_TooltipCut", resourceCulture);
            }
        }
        public static string FileManager_TooltipCopy {
            get {
                return ResourceManager.GetString("FileManager_TooltipCopy", resourceCulture);
            }
        }
        public static string FileManager_TooltipPaste {
            get {
                return ResourceManager.GetString("FileManager_TooltipPaste", resourceCulture);
            }
        }
        public static string FileManager_TooltipSortBy {
            get {
                return ResourceManager.GetString("FileManager_TooltipSortBy", resourceCulture);
            }
        }
        public static string FileManager_TooltipRefresh {
            get {
                return ResourceManager.GetString("FileManager_TooltipRefresh", resourceCulture);
            }
        }
        public static string FileManager_TooltipSelection {
            get {
                return ResourceManager.GetString("FileManager_TooltipSelection", resourceCulture);
            }
        }
        public static string FileManager_TooltipView {
            get {
                return ResourceManager.GetString("FileManager_TooltipView", resourceCulture);
            }
        }
        public static string FileManager_TooltipDetails {
            get {
                return ResourceManager.GetString("FileManager_TooltipDetails", resourceCulture);
            }
        }
        public static string FileManager_TooltipSelectAll {
            get {
                return ResourceManager.GetString("FileManager_TooltipSelectAll", resourceCulture);
            }
        }
        public static string FileManager_Name {
            get {
                return ResourceManager.GetString("FileManager_Name", resourceCulture);
            }
        }
        public static string FileManager_Size {
            get {
                return ResourceManager.GetString("FileManager_Size", resourceCulture);
            }
        }
        public static string FileManager_DateModified {
            get {
                return ResourceManager.GetString("FileManager_DateModified", resourceCulture);
            }
        }
        public static string FileManager_DateCreated {
            get {
                return ResourceManager.GetString("FileManager_DateCreated", resourceCulture);
            }
        }
        public static string FileManager_Path {
            get {
                return ResourceManager.GetString("FileManager_Path", resourceCulture);
            }
        }
        public static string FileManager_Modified {
            get {
                return ResourceManager.GetString("FileManager_Modified", resourceCulture);
            }
        }
        public static string FileManager_Created {
            get {
                return ResourceManager.GetString("FileManager_Created", resourceCulture);
            }
        }
        public static string FileManager_Location {
            get {
                return ResourceManager.GetString("FileManager_Location", resourceCulture);
            }
        }
        public static string FileManager_Type {
            get {
                return ResourceManager.GetString("FileManager_Type", resourceCulture);
            }
        }
        public static string FileManager_Permission {
            get {
                return ResourceManager.GetString("FileManager_Permission", resourceCulture);
            }
        }
        public static string FileManager_Ascending {
            get {
                return ResourceManager.GetString("FileManager_Ascending", resourceCulture);
            }
        }
        public static string FileManager_Descending {
            get {
                return ResourceManager.GetString("FileManager_Descending", resourceCulture);
            }
        }
        public static string FileManager_None {
            get {
                return ResourceManager.GetString("FileManager_None", resourceCulture);
            }
        }
        public static string FileManager_ViewLargeIcons {
            get {
                return ResourceManager.GetString("FileManager_ViewLargeIcons", resourceCulture);
            }
        }
        public static string FileManager_ViewDetails {
            get {
                return ResourceManager.GetString("FileManager_ViewDetails", resourceCulture);
            }
        }
        public static string FileManager_Search {
            get {
                return ResourceManager.GetString("FileManager_Search", resourceCulture);
            }
        }
        public static string FileManager_ButtonOk {
            get {
                return ResourceManager.GetString("FileManager_ButtonOk", resourceCulture);
            }
        }
        public static string FileManager_ButtonCancel {
            get {
                return ResourceManager.GetString("FileManager_ButtonCancel", resourceCulture);
            }
        }
        public static string FileManager_ButtonYes {
            get {
                return ResourceManager.GetString("FileManager_ButtonYes", resourceCulture);
            }
        }
        public static string FileManager_ButtonNo {
            get {
                return ResourceManager.GetString("FileManager_ButtonNo", resourceCulture);
            }
        }
        public static string FileManager_ButtonCreate {
            get {
                return ResourceManager.GetString("FileManager_ButtonCreate", resourceCulture);
            }
        }
        public static string FileManager_ButtonSave {
            get {
                return ResourceManager.GetString("FileManager_ButtonSave", resourceCulture);
            }
        }
        public static string FileManager_HeaderNewFolder {
            get {
                return ResourceManager.GetString("FileManager_HeaderNewFolder", resourceCulture);
            }
        }
        public static string FileManager_ContentNewFolder {
            get {
                return ResourceManager.GetString("FileManager_ContentNewFolder", resourceCulture);
            }
        }
        public static string FileManager_HeaderRename {
            get {
                return ResourceManager.GetString("FileManager_HeaderRename", resourceCulture);
            }
        }
        public static string FileManager_ContentRename {
            get {
                return ResourceManager.GetString("FileManager_ContentRename", resourceCulture);
            }
        }
        public static string FileManager_HeaderRenameConfirmation {
            get {
                return ResourceManager.GetString("FileManager_HeaderRenameConfirmation", resourceCulture);
            }
        }
        public static string FileManager_ContentRenameConfirmation {
            get {
                return ResourceManager.GetString("FileManager_ContentRenameConfirmation", resourceCulture);
            }
        }
        public static string FileManager_HeaderDelete {
            get {
                return ResourceManager.GetString("FileManager_HeaderDelete", resourceCulture);
            }
        }
        public static string FileManager_ContentDelete {
            get {
                return ResourceManager.GetString("FileManager_ContentDelete", resourceCulture);
            }
        }
        public static string FileManager_HeaderFolderDelete {
            get {
                return ResourceManager.GetString("FileManager_HeaderFolderDelete", resourceCulture);
            }
        }
        public static string FileManager_ContentFolderDelete {
            get {
                return ResourceManager.GetString("FileManager_ContentFolderDelete", resourceCulture);
            }
        }
        public static string FileManager_HeaderMultipleDelete {
            get {
                return ResourceManager.GetString("FileManager_HeaderMultipleDelete", resourceCulture);
            }
        }
        public static string FileManager_ContentMultipleDelete {
            get {
                return ResourceManager.GetString("FileManager_ContentMultipleDelete", resourceCulture);
            }
        }
        public static string FileManager_HeaderDuplicate {
            get {
                return ResourceManager.GetString("FileManager_HeaderDuplicate", resourceCulture);
            }
        }
        public static string FileManager_ContentDuplicate {
            get {
                return ResourceManager.GetString("FileManager_ContentDuplicate", resourceCulture);
            }
        }
        public static string FileManager_HeaderUpload {
            get {
                return ResourceManager.GetString("FileManager_HeaderUpload", resourceCulture);
            }
        }
        public static string FileManager_Error {
            get {
                return ResourceManager.GetString("FileManager_Error", resourceCulture);
            }
        }
        public static string FileManager_ValidationEmpty {
            get {
                return ResourceManager.GetString("FileManager_ValidationEmpty", resourceCulture);
            }
        }
        public static string FileManager_ValidationInvalid {
            get {
                return ResourceManager.GetString("FileManager_ValidationInvalid", resourceCulture);
            }
        }
        public static string FileManager_ValidationNewFolderExists {
            get {
                return ResourceManager.GetString("FileManager_ValidationNewFolderExists", resourceCulture);
            }
        }
        public static string FileManager_ValidationRenameExists {
            get {
                return ResourceManager.GetString("FileManager_ValidationRenameExists", resourceCulture);
            }
        }
        public static string FileManager_FolderEmpty {
            get {
                return ResourceManager.GetString("FileManager_FolderEmpty", resourceCulture);
            }
        }
        public static string FileManager_FileUpload {
            get {
                return ResourceManager.GetString("FileManager_FileUpload", resourceCulture);
            }
        }
        public static string FileManager_SearchEmpty {
            get {
                return ResourceManager.GetString("FileManager_SearchEmpty", resourceCulture);
            }
        }
        public static string FileManager_SearchKey {
            get {
                return ResourceManager.GetString("FileManager_SearchKey", resourceCulture);
            }
        }
        public static string FileManager_FilterEmpty {
            get {
                return ResourceManager.GetString("FileManager_FilterEmpty", resourceCulture);
            }
        }
        public static string FileManager_FilterKey {
            get {
                return ResourceManager.GetString("FileManager_FilterKey", resourceCulture);
            }
        }
        public static string FileManager_SubFolderError {
            get {
                return ResourceManager.GetString("FileManager_SubFolderError", resourceCulture);
            }
        }
        public static string FileManager_AccessDenied {
            get {
                return ResourceManager.GetString("FileManager_AccessDenied", resourceCulture);
            }
        }
        public static string FileManager_AccessDetails {
            get {
                return ResourceManager.GetString("FileManager_AccessDetails", resourceCulture);
            }
        }
        public static string FileManager_HeaderRetry {
            get {
                return ResourceManager.GetString("FileManager_HeaderRetry", resourceCulture);
            }
        }
        public static string FileManager_ContentRetry {
            get {
                return ResourceManager.GetString("FileManager_ContentRetry", resourceCulture);
            }
        }
        public static string FileManager_ButtonKeepBoth {
            get {
                return ResourceManager.GetString("FileManager_ButtonKeepBoth", resourceCulture);
            }
        }
        public static string FileManager_ButtonReplace {
            get {
                return ResourceManager.GetString("FileManager_ButtonReplace", resourceCulture);
            }
        }
        public static string FileManager_ButtonSkip {
            get {
                return ResourceManager.GetString("FileManager_ButtonSkip", resourceCulture);
            }
        }
        public static string FileManager_ApplyAllLabel {
            get {
                return ResourceManager.GetString("FileManager_ApplyAllLabel", resourceCulture);
            }
        }
        public static string FileManager_KB {
            get {
                return ResourceManager.GetString("FileManager_KB", resourceCulture);
            }
        }
        public static string FileManager_AccessMessage {
            get {
                return ResourceManager.GetString("FileManager_AccessMessage", resourceCulture);
            }
        }
        public static string FileManager_NetworkError {
            get {
                return ResourceManager.GetString("FileManager_NetworkError", resourceCulture);
            }
        }
        public static string FileManager_ServerError {
            get {
                return ResourceManager.GetString("FileManager_ServerError", resourceCulture);
            }
        }
        public static string Gantt_Above {
            get {
                return ResourceManager.GetString("Gantt_Above", resourceCulture);
            }
        }
        public static string Gantt_Add {
            get {
                return ResourceManager.GetString("Gantt_Add", resourceCulture);
            }
        }
        public static string Gantt_AddDialogTitle {
            get {
                return ResourceManager.GetString("Gantt_AddDialogTitle", resourceCulture);
            }
        }
        public static string Gantt_BaselineEndDate {
            get {
                return ResourceManager.GetString("Gantt_BaselineEndDate", resourceCulture);
            }
        }
        public static string Gantt_BaselineStartDate {
            get {
                return ResourceManager.GetString("Gantt_BaselineStartDate", resourceCulture);
            }
        }
        public static string Gantt_Below {
            get {
                return ResourceManager.GetString("Gantt_Below", resourceCulture);
            }
        }
        public static string Gantt_Cancel {
            get {
                return ResourceManager.GetString("Gantt_Cancel", resourceCulture);
            }
        }
        public static string Gantt_Child {
            get {
                return ResourceManager.GetString("Gantt_Child", resourceCulture);
            }
        }
        public static string Gantt_CollapseAll {
            get {
                return ResourceManager.GetString("Gantt_CollapseAll", resourceCulture);
            }
        }
        public static string Gantt_ConfirmDelete {
            get {
                return ResourceManager.GetString("Gantt_ConfirmDelete", resourceCulture);
            }
        }
        public static string Gantt_ConfirmPredecessorDelete {
            get {
                return ResourceManager.GetString("Gantt_ConfirmPredecessorDelete", resourceCulture);
            }
        }
        public static string Gantt_Convert {
            get {
                return ResourceManager.GetString("Gantt_Convert", resourceCulture);
            }
        }
        public static string Gantt_CsvExport {
            get {
                return ResourceManager.GetString("Gantt_CsvExport", resourceCulture);
            }
        }
        public static string Gantt_CustomTab {
            get {
                return ResourceManager.GetString("Gantt_CustomTab", resourceCulture);
            }
        }
        public static string Gantt_Day {
            get {
                return ResourceManager.GetString("Gantt_Day", resourceCulture);
            }
        }
        public static string Gantt_Days {
            get {
                return ResourceManager.GetString("Gantt_Days", resourceCulture);
            }
        }
        public static string Gantt_Delete {
            get {
                return ResourceManager.GetString("Gantt_Delete", resourceCulture);
            }
        }
        public static string Gantt_DeleteDependency {
            get {
                return ResourceManager.GetString("Gantt_DeleteDependency", resourceCulture);
            }
        }
        public static string Gantt_DeleteTask {
            get {
                return ResourceManager.GetString("Gantt_DeleteTask", resourceCulture);
            }
        }
        public static string Gantt_Dependency {
            get {
                return ResourceManager.GetString("Gantt_Dependency", resourceCulture);
            }
        }
        public static string Gantt_Duration {
            get {
                return ResourceManager.GetString("Gantt_Duration", resourceCulture);
            }
        }
        public static string Gantt_Edit {
            get {
                return ResourceManager.GetString("Gantt_Edit", resourceCulture);
            }
        }
        public static string Gantt_EditDialogTitle {
            get {
                return ResourceManager.GetString("Gantt_EditDialogTitle", resourceCulture);
            }
        }
        public static string Gantt_EmptyRecord {
            get {
                return ResourceManager.GetString("Gantt_EmptyRecord", resourceCulture);
            }
        }
        public static string Gantt_EndDate {
            get {
                return ResourceManager.GetString("Gantt_EndDate", resourceCulture);
            }
        }
        public static string Gantt_EnterValue {
            get {
                return ResourceManager.GetString("Gantt_EnterValue", resourceCulture);
            }
        }
        public static string Gantt_EventMarkers {
            get {
                return ResourceManager.GetString("Gantt_EventMarkers", resourceCulture);
            }
        }
        public static string Gantt_ExcelExport {
            get {
                return ResourceManager.GetString("Gantt_ExcelExport", resourceCulture);
            }
        }
        public static string Gantt_ExpandAll {
            get {
                return ResourceManager.GetString("Gantt_ExpandAll", resourceCulture);
            }
        }
        public static string Gantt_Finish {
            get {
                return ResourceManager.GetString("Gantt_Finish", resourceCulture);
            }
        }
        public static string Gantt_From {
            get {
                return ResourceManager.GetString("Gantt_From", resourceCulture);
            }
        }
        public static string Gantt_GeneralTab {
            get {
                return ResourceManager.GetString("Gantt_GeneralTab", resourceCulture);
            }
        }
        public static string Gantt_Hour {
            get {
                return ResourceManager.GetString("Gantt_Hour", resourceCulture);
            }
        }
    }
}
