namespace RealEstate.Shared.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class SfResources {

        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string Gantt_Hours {
            get {
                return ResourceManager.GetString("Gantt_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string Gantt_Id {
            get {
                return ResourceManager.GetString("Gantt_Id", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lag.
        /// </summary>
        public static string Gantt_Lag {
            get {
                return ResourceManager.GetString("Gantt_Lag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Left Task Label.
        /// </summary>
        public static string Gantt_LeftTaskLabel {
            get {
                return ResourceManager.GetString("Gantt_LeftTaskLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Milestone.
        /// </summary>
        public static string Gantt_Milestone {
            get {
                return ResourceManager.GetString("Gantt_Milestone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1 Minute.
        /// </summary>
        public static string Gantt_Minute {
            get {
                return ResourceManager.GetString("Gantt_Minute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        public static string Gantt_Minutes {
            get {
                return ResourceManager.GetString("Gantt_Minutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Gantt_Name {
            get {
                return ResourceManager.GetString("Gantt_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next timespan.
        /// </summary>
        public static string Gantt_NextTimeSpan {
            get {
                return ResourceManager.GetString("Gantt_NextTimeSpan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string Gantt_Notes {
            get {
                return ResourceManager.GetString("Gantt_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset.
        /// </summary>
        public static string Gantt_Offset {
            get {
                return ResourceManager.GetString("Gantt_Offset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        public static string Gantt_OkText {
            get {
                return ResourceManager.GetString("Gantt_OkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous timespan.
        /// </summary>
        public static string Gantt_PrevTimeSpan {
            get {
                return ResourceManager.GetString("Gantt_PrevTimeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string Gantt_Progress {
            get {
                return ResourceManager.GetString("Gantt_Progress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource Id.
        /// </summary>
        public static string Gantt_ResourceID {
            get {
                return ResourceManager.GetString("Gantt_ResourceID", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resource Name.
        /// </summary>
        public static string Gantt_ResourceName {
            get {
                return ResourceManager.GetString("Gantt_ResourceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Right Task Label.
        /// </summary>
        public static string Gantt_RightTaskLabel {
            get {
                return ResourceManager.GetString("Gantt_RightTaskLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Gantt_Save {
            get {
                return ResourceManager.GetString("Gantt_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save & Close.
        /// </summary>
        public static string Gantt_SaveButton {
            get {
                return ResourceManager.GetString("Gantt_SaveButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string Gantt_Search {
            get {
                return ResourceManager.GetString("Gantt_Search", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Gantt_Start {
            get {
                return ResourceManager.GetString("Gantt_Start", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start Date.
        /// </summary>
        public static string Gantt_StartDate {
            get {
                return ResourceManager.GetString("Gantt_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        public static string Gantt_Task {
            get {
                return ResourceManager.GetString("Gantt_Task", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to must finish after {0} finishes.
        /// </summary>
        public static string Gantt_TaskAfterPredecessor_FF {
            get {
                return ResourceManager.GetString("Gantt_TaskAfterPredecessor_FF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to must start after {0} finishes.
        /// </summary>
        public static string Gantt_TaskAfterPredecessor_FS {
            get {
                return ResourceManager.GetString("Gantt_TaskAfterPredecessor_FS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to must finish after {0} starts.
        /// </summary>
        public static string Gantt_TaskAfterPredecessor_SF {
            get {
                return ResourceManager.GetString("Gantt_TaskAfterPredecessor_SF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to must start after {0} starts.
        /// </summary>
        public static string Gantt_TaskAfterPredecessor_SS {
            get {
                return ResourceManager.GetString("Gantt_TaskAfterPredecessor_SS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to must finish before {0} finishes.
        /// </summary>
        public static string Gantt_TaskBeforePredecessor_FF {
            get {
                return ResourceManager.GetString("Gantt_TaskBeforePredecessor_FF", resourceCulture);
            }
        }
        
        public static string Gantt_TaskBeforePredecessor_FS {
            get {
                return ResourceManager.GetString("Gantt_TaskBeforePredecessor_FS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to must finish before {0} starts.
        /// </summary>
        public static string Gantt_TaskBeforePredecessor_SF {
            get {
                return ResourceManager.GetString("Gantt_TaskBeforePredecessor_SF", resourceCulture);
            }
        }
        
        public static string Gantt_TaskBeforePredecessor_SS {
            get {
                return ResourceManager.GetString("Gantt_TaskBeforePredecessor_SS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Information.
        /// </summary>
        public static string Gantt_TaskInformation {
            get {
                return ResourceManager.GetString("Gantt_TaskInformation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dependency.
        /// </summary>
        public static string Gantt_TaskLink {
            get {
                return ResourceManager.GetString("Gantt_TaskLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        public static string Gantt_Tasks {
            get {
                return ResourceManager.GetString("Gantt_Tasks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timeline View.
        /// </summary>
        public static string Gantt_TimelineCell {
            get {
                return ResourceManager.GetString("Gantt_TimelineCell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string Gantt_To {
            get {
                return ResourceManager.GetString("Gantt_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Milestone.
        /// </summary>
        public static string Gantt_ToMilestone {
            get {
                return ResourceManager.GetString("Gantt_ToMilestone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Task.
        /// </summary>
        public static string Gantt_ToTask {
            get {
                return ResourceManager.GetString("Gantt_ToTask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Gantt_Type {
            get {
                return ResourceManager.GetString("Gantt_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Gantt_Update {
            get {
                return ResourceManager.GetString("Gantt_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write notes.
        /// </summary>
        public static string Gantt_WriteNotes {
            get {
                return ResourceManager.GetString("Gantt_WriteNotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zoom In.
        /// </summary>
        public static string Gantt_ZoomIn {
            get {
                return ResourceManager.GetString("Gantt_ZoomIn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zoom Out.
        /// </summary>
        public static string Gantt_ZoomOut {
            get {
                return ResourceManager.GetString("Gantt_ZoomOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zoom to Fit.
        /// </summary>
        public static string Gantt_ZoomToFit {
            get {
                return ResourceManager.GetString("Gantt_ZoomToFit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indent.
        /// </summary>
        public static string Gantt_Indent {
            get {
                return ResourceManager.GetString("Gantt_Indent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Outdent.
        /// </summary>
        public static string Gantt_Outdent {
            get {
                return ResourceManager.GetString("Gantt_Outdent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autofit.
        /// </summary>
        public static string Gantt_AutoFit {
            get {
                return ResourceManager.GetString("Gantt_AutoFit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autofit all.
        /// </summary>
        public static string Gantt_AutoFitAll {
            get {
                return ResourceManager.GetString("Gantt_AutoFitAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sort ascending.
        /// </summary>
        public static string Gantt_SortAscending {
            get {
                return ResourceManager.GetString("Gantt_SortAscending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sort descending.
        /// </summary>
        public static string Gantt_SortDescending {
            get {
                return ResourceManager.GetString("Gantt_SortDescending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Task Mode.
        /// </summary>
        public static string Gantt_TaskMode {
            get {
                return ResourceManager.GetString("Gantt_TaskMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto Scheduled.
        /// </summary>
        public static string Gantt_TaskMode_Auto {
            get {
                return ResourceManager.GetString("Gantt_TaskMode_Auto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manual Scheduled.
        /// </summary>
        public static string Gantt_TaskMode_Manual {
            get {
                return ResourceManager.GetString("Gantt_TaskMode_Manual", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subtask Start Date.
        /// </summary>
        public static string Gantt_SubTaskStartDate {
            get {
                return ResourceManager.GetString("Gantt_SubTaskStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtask End Date.
        /// </summary>
        public static string Gantt_SubTaskEndDate {
            get {
                return ResourceManager.GetString("Gantt_SubTaskEndDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration is estimated.
        /// </summary>
        public static string Gantt_AutoDuration {
            get {
                return ResourceManager.GetString("Gantt_AutoDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work.
        /// </summary>
        public static string Gantt_Work {
            get {
                return ResourceManager.GetString("Gantt_Work", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to H.
        /// </summary>
        public static string Gantt_H {
            get {
                return ResourceManager.GetString("Gantt_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D.
        /// </summary>
        public static string Gantt_D {
            get {
                return ResourceManager.GetString("Gantt_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M.
        /// </summary>
        public static string Gantt_M {
            get {
                return ResourceManager.GetString("Gantt_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        public static string Gantt_Min {
            get {
                return ResourceManager.GetString("Gantt_Min", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom Column.
        /// </summary>
        public static string Gantt_CustomColumn {
            get {
                return ResourceManager.GetString("Gantt_CustomColumn", resourceCulture);
            }
        }

        /// <summary>
        ///  Change the type of task. 
        ///  Manual Scheduled Task can be edited manually.
        ///  Auto Scheduled Task will schedule its start date based on the subtask’s date.
        /// </summary>
        public static string Gantt_TaskType {
            get {
                return ResourceManager.GetString("Gantt_TaskType", resourceCulture);
            }
        }

        /// <summary>
        /// Tapping a connector point indicates that you are trying to draw or edit a dependency relation between tasks.
        /// </summary>
        public static string Gantt_Touch_DialogTextOnClickingConnectorPoint {
            get {
                return ResourceManager.GetString("Gantt_Touch_DialogTextOnClickingConnectorPoint", resourceCulture);
            }
        }

        /// <summary>
        /// To enter the edit mode, double tap on task bars. 
        /// To drag or resize a task bar, long press and move to the desired location.
        /// </summary>
        public static string Gantt_Touch_DialogTextOnSelectingTaskbar {
            get {
                return ResourceManager.GetString("Gantt_Touch_DialogTextOnSelectingTaskbar", resourceCulture);
            }
        }

        /// <summary>
        /// Left Button
        /// </summary>
        public static string Gantt_Touch_LeftButton {
            get {
                return ResourceManager.GetString("Gantt_Touch_LeftButton", resourceCulture);
            }
        }

        /// <summary>
        /// Right Button
        /// </summary>
        public static string Gantt_Touch_RightButton {
            get {
                return ResourceManager.GetString("Gantt_Touch_RightButton", resourceCulture);
            }
        }

        /// <summary>
        ///  CriticalPath
        /// </summary>
        public static string Gantt_CriticalPath {
            get {
                return ResourceManager.GetString("Gantt_CriticalPath", resourceCulture);
            }
        }

        /// <summary>
        /// Delete Segment
        /// </summary>
        public static string Gantt_Segment {
            get {
                return ResourceManager.GetString("Gantt_Segment", resourceCulture);
            }
        }

        /// <summary>
        /// Split Task
        /// </summary>
        public static string Gantt_SplitTask {
            get {
                return ResourceManager.GetString("Gantt_SplitTask", resourceCulture);
            }
        }

        /// <summary>
        /// Merge Task
        /// </summary>
        public static string Gantt_MergeTask {
            get {
                return ResourceManager.GetString("Gantt_MergeTask", resourceCulture);
            }
        }

        /// <summary>
        /// No Records to Display
        /// </summary>
        public static string Grid_EmptyRecord {
            get {
                return ResourceManager.GetString("Grid_EmptyRecord", resourceCulture);
            }
        }

        /// <summary>
        /// True
        /// </summary>
        public static string Grid_True {
            get {
                return ResourceManager.GetString("Grid_True", resourceCulture);
            }
        }

        /// <summary>
        /// False
        /// </summary>
        public static string Grid_False {
            get {
                return ResourceManager.GetString("Grid_False", resourceCulture);
            }
        }

        /// <summary>
        /// Filter criteria is not applicable !!!
        /// </summary>
        public static string Grid_InvalidFilterMessage {
            get {
                return ResourceManager.GetString("Grid_InvalidFilterMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Drop Column Header Here to Group By
        /// </summary>
        public static string Grid_GroupDropArea {
            get {
                return ResourceManager.GetString("Grid_GroupDropArea", resourceCulture);
            }
        }

        /// <summary>
        /// Ungroup
        /// </summary>
        public static string Grid_UnGroupButton {
            get {
                return ResourceManager.GetString("Grid_UnGroupButton", resourceCulture);
            }
        }

        /// <summary>
        /// Grouping is disabled on the server.
        /// </summary>
        public static string Grid_GroupDisable {
            get {
                return ResourceManager.GetString("Grid_GroupDisable", resourceCulture);
            }
        }

        /// <summary>
        /// Add Filter
        /// </summary>
        public static string Grid_FilterbarTitle {
            get {
                return ResourceManager.GetString("Grid_FilterbarTitle", resourceCulture);
            }
        }

        /// <summary>
        /// DataSource must be set to an object that implements the DataContext interface.
        /// Possible reason may be you misplaced @Model instead of @bind-Model.
        /// </summary>
        public static string Grid_EmptyDataSourceError {
            get {
                return ResourceManager.GetString("Grid_EmptyDataSourceError", resourceCulture);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public static string Grid_Add {
            get {
                return ResourceManager.GetString("Grid_Add", resourceCulture);
            }
        }

        /// <summary>
        /// Edit
        /// </summary>
        public static string Grid_Edit {
            get {
                return ResourceManager.GetString("Grid_Edit", resourceCulture);
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        public static string Grid_Cancel {
            get {
                return ResourceManager.GetString("Grid_Cancel", resourceCulture);
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        public static string Grid_Update {
            get {
                return ResourceManager.GetString("Grid_Update", resourceCulture);
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public static string Grid_Delete {
            get {
                return ResourceManager.GetString("Grid_Delete", resourceCulture);
            }
        }

        /// <summary>
        /// Print
        /// </summary>
        public static string Grid_Print {
            get {
                return ResourceManager.GetString("Grid_Print", resourceCulture);
            }
        }

        /// <summary>
        /// PdfExport
        /// </summary>
        public static string Grid_Pdfexport {
            get {
                return ResourceManager.GetString("Grid_Pdfexport", resourceCulture);
            }
        }

        /// <summary>
        /// ExcelExport
        /// </summary>
        public static string Grid_Excelexport {
            get {
                return ResourceManager.GetString("Grid_Excelexport", resourceCulture);
            }
        }

        /// <summary>
        /// WordExport
        /// </summary>
        public static string Grid_Wordexport {
            get {
                return ResourceManager.GetString("Grid_Wordexport", resourceCulture);
            }
        }

        /// <summary>
        /// CsvExport
        /// </summary>
        public static string Grid_Csvexport {
            get {
                return ResourceManager.GetString("Grid_Csvexport", resourceCulture);
            }
        }

        /// <summary>
        /// Search
        /// </summary>
        public static string Grid_Search {
            get {
                return ResourceManager.GetString("Grid_Search", resourceCulture);
            }
        }

        /// <summary>
        /// ColumnChooser
        /// </summary>
        public static string Grid_Columnchooser {
            get {
                return ResourceManager.GetString("Grid_Columnchooser", resourceCulture);
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        public static string Grid_Save {
            get {
                return ResourceManager.GetString("Grid_Save", resourceCulture);
            }
        }

        /// <summary>
        /// item
        /// </summary>
        public static string Grid_Item {
            get {
                return ResourceManager.GetString("Grid_Item", resourceCulture);
            }
        }

        /// <summary>
        /// items
        /// </summary>
        public static string Grid_Items {
            get {
                return ResourceManager.GetString("Grid_Items", resourceCulture);
            }
        }

        /// <summary>
        /// You are currently in inline editing. Do you want to continue to edit the record?
        /// </summary>
        public static string Grid_EditOperationAlert {
            get {
                return ResourceManager.GetString("Grid_EditOperationAlert", resourceCulture);
            }
        }

        /// <summary>
        /// You are currently in inline editing. Do you want to continue to delete the record?
        /// </summary>
        public static string Grid_DeleteOperationAlert {
            get {
                return ResourceManager.GetString("Grid_DeleteOperationAlert", resourceCulture);
            }
        }

        /// <summary>
        /// Save & Close
        /// </summary>
        public static string Grid_SaveButton {
            get {
                return ResourceManager.GetString("Grid_SaveButton", resourceCulture);
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        public static string Grid_OKButton {
            get {
                return ResourceManager.GetString("Grid_OKButton", resourceCulture);
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        public static string Grid_CancelButton {
            get {
                return ResourceManager.GetString("Grid_CancelButton", resourceCulture);
            }
        }

        /// <summary>
        /// Edit
        /// </summary>
        public static string Grid_EditFormTitle {
            get {
                return ResourceManager.GetString("Grid_EditFormTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        public static string Grid_AddFormTitle {
            get {
                return ResourceManager.GetString("Grid_AddFormTitle", resourceCulture);
            }
        }

        /// <summary>
        /// Apply Changes?
        /// </summary>
        public static string Grid_BatchSaveConfirm {
            get {
                return ResourceManager.GetString("Grid_BatchSaveConfirm", resourceCulture);
            }
        }

        /// <summary>
        /// Are you sure you want to leave without applying the changes?
        /// </summary>
        public static string Grid_BatchSaveLostChanges {
            get {
                return ResourceManager.GetString("Grid_BatchSaveLostChanges", resourceCulture);
            }
        }

        /// <summary>
        /// Are you sure you want to Delete this record?
        /// </summary>
        public static string Grid_ConfirmDelete {
            get {
                return ResourceManager.GetString("Grid_ConfirmDelete", resourceCulture);
            }
        }

        /// <summary>
        /// Cancel Edit
        /// </summary>
        public static string Grid_CancelEdit {
            get {
                return ResourceManager.GetString("Grid_CancelEdit", resourceCulture);
            }
        }

        public static string Grid_ChooseColumns {
            get {
                return ResourceManager.GetString("Grid_ChooseColumns", resourceCulture);
            }
        }

        /// <summary>
        /// Search Columns
        /// </summary>
        public static string Grid_SearchColumns {
            get {
                return ResourceManager.GetString("Grid_SearchColumns", resourceCulture);
            }
        }

        /// <summary>
        /// item(s) match
        /// </summary>
        public static string Grid_Matchs {
            get {
                return ResourceManager.GetString("Grid_Matchs", resourceCulture);
            }
        }

        /// <summary>
        /// Filter
        /// </summary>
        public static string Grid_FilterButton {
            get {
                return ResourceManager.GetString("Grid_FilterButton", resourceCulture);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public static string Grid_ClearButton {
            get {
                return ResourceManager.GetString("Grid_ClearButton", resourceCulture);
            }
        }

        /// <summary>
        /// Is null
        /// </summary>
        public static string Grid_IsNull {
            get {
                return ResourceManager.GetString("Grid_IsNull", resourceCulture);
            }
        }

        /// <summary>
        /// Is not null
        /// </summary>
        public static string Grid_IsNotNull {
            get {
                return ResourceManager.GetString("Grid_IsNotNull", resourceCulture);
            }
        }

        /// <summary>
        /// Is empty
        /// </summary>
        public static string Grid_IsEmpty {
            get {
                return ResourceManager.GetString("Grid_IsEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// Is not empty
        /// </summary>
        public static string Grid_IsNotEmpty {
            get {
                return ResourceManager.GetString("Grid_IsNotEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// Like
        /// </summary>
        public static string Grid_Like {
            get {
                return ResourceManager.GetString("Grid_Like", resourceCulture);
            }
        }

        /// <summary>
        /// Starts with
        /// </summary>
        public static string Grid_StartsWith {
            get {
                return ResourceManager.GetString("Grid_StartsWith", resourceCulture);
            }
        }

        /// <summary>
        /// Does not start with
        /// </summary>
        public static string Grid_DoesNotStartWith {
            get {
                return ResourceManager.GetString("Grid_DoesNotStartWith", resourceCulture);
            }
        }

        /// <summary>
        /// Ends with
        /// </summary>
        public static string Grid_EndsWith {
            get {
                return ResourceManager.GetString("Grid_EndsWith", resourceCulture);
            }
        }

        /// <summary>
        /// Does not end with
        /// </summary>
        public static string Grid_DoesNotEndWith {
            get {
                return ResourceManager.GetString("Grid_DoesNotEndWith", resourceCulture);
            }
        }

        /// <summary>
        /// Contains
        /// </summary>
        public static string Grid_Contains {
            get {
                return ResourceManager.GetString("Grid_Contains", resourceCulture);
            }
        }

        /// <summary>
        /// Does not contain
        /// </summary>
        public static string Grid_DoesNotContain {
            get {
                return ResourceManager.GetString("Grid_DoesNotContain", resourceCulture);
            }
        }

        /// <summary>
        /// Equals
        /// </summary>
        public static string Grid_Equal {
            get {
                return ResourceManager.GetString("Grid_Equal", resourceCulture);
            }
        }

        /// <summary>
        /// Does not equal
        /// </summary>
        public static string Grid_NotEqual {
            get {
                return ResourceManager.GetString("Grid_NotEqual", resourceCulture);
            }
        }

        /// <summary>
        /// Is less than
        /// </summary>
        public static string Grid_LessThan {
            get {
                return ResourceManager.GetString("Grid_LessThan", resourceCulture);
            }
        }

        /// <summary>
        /// Is less than or equal to
        /// </summary>
        public static string Grid_LessThanOrEqual {
            get {
                return ResourceManager.GetString("Grid_LessThanOrEqual", resourceCulture);
            }
        }

        /// <summary>
        /// Is greater than
        /// </summary>
        public static string Grid_GreaterThan {
            get {
                return ResourceManager.GetString("Grid_GreaterThan", resourceCulture);
            }
        }

        /// <summary>
        /// Is greater than or equal to
        /// </summary>
        public static string Grid_GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("Grid_GreaterThanOrEqual", resourceCulture);
            }
        }

        /// <summary>
        /// Choose a date
        /// </summary>
        public static string Grid_ChooseDate {
            get {
                return ResourceManager.GetString("Grid_ChooseDate", resourceCulture);
            }
        }

        /// <summary>
        /// Enter value
        /// </summary>
        public static string Grid_EnterValue {
            get {
                return ResourceManager.GetString("Grid_EnterValue", resourceCulture);
            }
        }

        /// <summary>
        /// Copy
        /// </summary>
        public static string Grid_Copy {
            get {
                return ResourceManager.GetString("Grid_Copy", resourceCulture);
            }
        }

        /// <summary>
        /// Group by this column
        /// </summary>
        public static string Grid_Group {
            get {
                return ResourceManager.GetString("Grid_Group", resourceCulture);
            }
        }

        /// <summary>
        /// Ungroup by this column
        /// </summary>
        public static string Grid_Ungroup {
            get {
                return ResourceManager.GetString("Grid_Ungroup", resourceCulture);
            }
        }

        /// <summary>
        /// Autofit all columns
        /// </summary>
        public static string Grid_AutoFitAll {
            get {
                return ResourceManager.GetString("Grid_AutoFitAll", resourceCulture);
            }
        }

        /// <summary>
        /// Autofit this column
        /// </summary>
        public static string Grid_AutoFit {
            get {
                return ResourceManager.GetString("Grid_AutoFit", resourceCulture);
            }
        }

        /// <summary>
        /// Export
        /// </summary>
        public static string Grid_Export {
            get {
                return ResourceManager.GetString("Grid_Export", resourceCulture);
            }
        }

        /// <summary>
        /// First Page
        /// </summary>
        public static string Grid_FirstPage {
            get {
                return ResourceManager.GetString("Grid_FirstPage", resourceCulture);
            }
        }

        /// <summary>
        /// Last Page
        /// </summary>
        public static string Grid_LastPage {
            get {
                return ResourceManager.GetString("Grid_LastPage", resourceCulture);
            }
        }

        /// <summary>
        /// Previous Page
        /// </summary>
        public static string Grid_PreviousPage {
            get {
                return ResourceManager.GetString("Grid_PreviousPage", resourceCulture);
            }
        }

        /// <summary>
        /// Next Page
        /// </summary>
        public static string Grid_NextPage {
            get {
                return ResourceManager.GetString("Grid_NextPage", resourceCulture);
            }
        }

        /// <summary>
        /// Sort In Ascending Order
        /// </summary>
        public static string Grid_SortAscending {
            get {
                return ResourceManager.GetString("Grid_SortAscending", resourceCulture);
            }
        }

        /// <summary>
        /// Sort In Descending Order
        /// </summary>
        public static string Grid_SortDescending {
            get {
                return ResourceManager.GetString("Grid_SortDescending", resourceCulture);
            }
        }

        /// <summary>
        /// Sorted in Ascending Order
        /// </summary>
        public static string Grid_SortedAscending {
            get {
                return ResourceManager.GetString("Grid_SortedAscending", resourceCulture);
            }
        }

        /// <summary>
        /// Sorted in Descending Order
        /// </summary>
        public static string Grid_SortedDescending {
            get {
                return ResourceManager.GetString("Grid_SortedDescending", resourceCulture);
            }
        }

        /// <summary>
        /// Edit Record
        /// </summary>
        public static string Grid_EditRecord {
            get {
                return ResourceManager.GetString("Grid_EditRecord", resourceCulture);
            }
        }

        /// <summary>
        /// Delete Record
        /// </summary>
        public static string Grid_DeleteRecord {
            get {
                return ResourceManager.GetString("Grid_DeleteRecord", resourceCulture);
            }
        }

        /// <summary>
        /// Open Filter Menu
        /// </summary>
        public static string Grid_FilterMenu {
            get {
                return ResourceManager.GetString("Grid_FilterMenu", resourceCulture);
            }
        }

        /// <summary>
        /// Select all
        /// </summary>
        public static string Grid_SelectAll {
            get {
                return ResourceManager.GetString("Grid_SelectAll", resourceCulture);
            }
        }

        /// <summary>
        /// Add current selection to filter
        /// </summary>
        public static string Grid_AddCurrentSelection {
            get {
                return ResourceManager.GetString("Grid_AddCurrentSelection", resourceCulture);
            }
        }

        /// <summary>
        /// Blanks
        /// </summary>
        public static string Grid_Blanks {
            get {
                return ResourceManager.GetString("Grid_Blanks", resourceCulture);
            }
        }

        /// <summary>
        /// true
        /// </summary>
        public static string Grid_FilterTrue {
            get {
                return ResourceManager.GetString("Grid_FilterTrue", resourceCulture);
            }
        }

        /// <summary>
        /// false
        /// </summary>
        public static string Grid_FilterFalse {
            get {
                return ResourceManager.GetString("Grid_FilterFalse", resourceCulture);
            }
        }

        /// <summary>
        /// (No Result)
        /// </summary>
        public static string Grid_NoResult {
            get {
                return ResourceManager.GetString("Grid_NoResult", resourceCulture);
            }
        }

        /// <summary>
        /// Clear Filter
        /// </summary>
        public static string Grid_ClearFilter {
            get {
                return ResourceManager.GetString("Grid_ClearFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Number Filter
        /// </summary>
        public static string Grid_NumberFilter {
            get {
                return ResourceManager.GetString("Grid_NumberFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Text Filter
        /// </summary>
        public static string Grid_TextFilter {
            get {
                return ResourceManager.GetString("Grid_TextFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Date Filter
        /// </summary>
        public static string Grid_DateFilter {
            get {
                return ResourceManager.GetString("Grid_DateFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Choose a time
        /// </summary>
        public static string Grid_ChooseTime {
            get {
                return ResourceManager.GetString("Grid_ChooseTime", resourceCulture);
            }
        }

        /// <summary>
        /// Time Filter
        /// </summary>
        public static string Grid_TimeFilter {
            get {
                return ResourceManager.GetString("Grid_TimeFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Date Time Filter
        /// </summary>
        public static string Grid_DateTimeFilter {
            get {
                return ResourceManager.GetString("Grid_DateTimeFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Match Case
        /// </summary>
        public static string Grid_MatchCase {
            get {
                return ResourceManager.GetString("Grid_MatchCase", resourceCulture);
            }
        }

        /// <summary>
        /// Between
        /// </summary>
        public static string Grid_Between {
            get {
                return ResourceManager.GetString("Grid_Between", resourceCulture);
            }
        }

        /// <summary>
        /// Custom Filter
        /// </summary>
        public static string Grid_CustomFilter {
            get {
                return ResourceManager.GetString("Grid_CustomFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Enter the value
        /// </summary>
        public static string Grid_CustomFilterPlaceHolder {
            get {
                return ResourceManager.GetString("Grid_CustomFilterPlaceHolder", resourceCulture);
            }
        }

        /// <summary>
        /// Choose a date
        /// </summary>
        public static string Grid_CustomFilterDatePlaceHolder {
            get {
                return ResourceManager.GetString("Grid_CustomFilterDatePlaceHolder", resourceCulture);
            }
        }

        /// <summary>
        /// AND
        /// </summary>
        public static string Grid_AND {
            get {
                return ResourceManager.GetString("Grid_AND", resourceCulture);
            }
        }

        /// <summary>
        /// OR
        /// </summary>
        public static string Grid_OR {
            get {
                return ResourceManager.GetString("Grid_OR", resourceCulture);
            }
        }

        /// <summary>
        /// Show rows where:
        /// </summary>
        public static string Grid_ShowRowsWhere {
            get {
                return ResourceManager.GetString("Grid_ShowRowsWhere", resourceCulture);
            }
        }

        /// <summary>
        /// Row selection checkbox
        /// </summary>
        public static string Grid_RowSelectionCheckBoxARIA {
            get {
                return ResourceManager.GetString("Grid_RowSelectionCheckBoxARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Filter menu
        /// </summary>
        public static string Grid_FilterMenuIconARIA {
            get {
                return ResourceManager.GetString("Grid_FilterMenuIconARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Column menu
        /// </summary>
        public static string Grid_ColumnMenuIconARIA {
            get {
                return ResourceManager.GetString("Grid_ColumnMenuIconARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Collapse/Expand
        /// </summary>
        public static string Grid_GroupButtonARIA {
            get {
                return ResourceManager.GetString("Grid_GroupButtonARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Ungroup
        /// </summary>
        public static string Grid_UnGroupButtonARIA {
            get {
                return ResourceManager.GetString("Grid_UnGroupButtonARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Column Header
        /// </summary>
        public static string Grid_ColumnHeaderARIA {
            get {
                return ResourceManager.GetString("Grid_ColumnHeaderARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Filter Checkbox
        /// </summary>
        public static string Grid_FilterCheckboxARIA {
            get {
                return ResourceManager.GetString("Grid_FilterCheckboxARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Header Checkbox
        /// </summary>
        public static string Grid_HeaderSelectionCheckBoxARIA {
            get {
                return ResourceManager.GetString("Grid_HeaderSelectionCheckBoxARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Ascending
        /// </summary>
        public static string Grid_Ascending {
            get {
                return ResourceManager.GetString("Grid_Ascending", resourceCulture);
            }
        }

        /// <summary>
        /// Descending
        /// </summary>
        public static string Grid_Descending {
            get {
                return ResourceManager.GetString("Grid_Descending", resourceCulture);
            }
        }

        /// <summary>
        /// None
        /// </summary>
        public static string Grid_None {
            get {
                return ResourceManager.GetString("Grid_None", resourceCulture);
            }
        }

        /// <summary>
        /// Sort
        /// </summary>
        public static string Grid_Sort {
            get {
                return ResourceManager.GetString("Grid_Sort", resourceCulture);
            }
        }

        /// <summary>
        /// Template Column
        /// </summary>
        public static string Grid_TemplateColumnARIA {
            get {
                return ResourceManager.GetString("Grid_TemplateColumnARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Press Alt + ShiftDown to activate the filter menu or press Enter to show or hide the popup
        /// </summary>
        public static string Grid_FilterDescription {
            get {
                return ResourceManager.GetString("Grid_FilterDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Press Ctrl + Shift +{0} to sort in Ascending or Descending Order
        /// </summary>
        public static string Grid_SortDescription {
            get {
                return ResourceManager.GetString("Grid_SortDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Press Alt + Down to activate the column menu and use Tab to navigate
        /// </summary>
        public static string Grid_ColumnMenuDescription {
            get {
                return ResourceManager.GetString("Grid_ColumnMenuDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Press Ctrl + {0} to group or ungroup
        /// </summary>
        public static string Grid_GroupDescription {
            get {
                return ResourceManager.GetString("Grid_GroupDescription", resourceCulture);
            }
        }

        /// <summary>
        /// Group
        /// </summary>
        public static string Grid_GroupCaption {
            get {
                return ResourceManager.GetString("Grid_GroupCaption", resourceCulture);
            }
        }

        /// <summary>
        /// Column Header Undefined
        /// </summary>
        public static string Grid_ColumnHeaderUndefinedARIA {
            get {
                return ResourceManager.GetString("Grid_ColumnHeaderUndefinedARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Command Column
        /// </summary>
        public static string Grid_CommandColumnARIA {
            get {
                return ResourceManager.GetString("Grid_CommandColumnARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Grouped Sort Icon
        /// </summary>
        public static string Grid_GroupedSortIcon {
            get {
                return ResourceManager.GetString("Grid_GroupedSortIcon", resourceCulture);
            }
        }

        /// <summary>
        /// Empty Column Header undefined
        /// </summary>
        public static string Grid_EmptyColumnHeaderUndefinedARIA {
            get {
                return ResourceManager.GetString("Grid_EmptyColumnHeaderUndefinedARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Close
        /// </summary>
        public static string Grid_Close {
            get {
                return ResourceManager.GetString("Grid_Close", resourceCulture);
            }
        }

        /// <summary>
        /// Filter Operator
        /// </summary>
        public static string Grid_FilterOperator {
            get {
                return ResourceManager.GetString("Grid_FilterOperator", resourceCulture);
            }
        }

        /// <summary>
        /// Filter Value
        /// </summary>
        public static string Grid_FilterValue {
            get {
                return ResourceManager.GetString("Grid_FilterValue", resourceCulture);
            }
        }

        /// <summary>
        /// ColumnMenu
        /// </summary>
        public static string Grid_ColumnMenu {
            get {
                return ResourceManager.GetString("Grid_ColumnMenu", resourceCulture);
            }
        }

        /// <summary>
        /// Press Space to select the row
        /// </summary>
        public static string Grid_SelectRowARIA {
            get {
                return ResourceManager.GetString("Grid_SelectRowARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Page
        /// </summary>
        public static string Pager_Page {
            get {
                return ResourceManager.GetString("Pager_Page", resourceCulture);
            }
        }

        /// <summary>
        /// Pages
        /// </summary>
        public static string Pager_Pages {
            get {
                return ResourceManager.GetString("Pager_Pages", resourceCulture);
            }
        }

        /// <summary>
        /// of
        /// </summary>
        public static string Pager_Of {
            get {
                return ResourceManager.GetString("Pager_Of", resourceCulture);
            }
        }

        /// <summary>
        /// Pager Dropdown
        /// </summary>
        public static string Pager_PagerDropDownARIA {
            get {
                return ResourceManager.GetString("Pager_PagerDropDownARIA", resourceCulture);
            }
        }

        /// <summary>
        /// External Message
        /// </summary>
        public static string Pager_ExternalMessage {
            get {
                return ResourceManager.GetString("Pager_ExternalMessage", resourceCulture);
            }
        }

        /// <summary>
        /// show
        /// </summary>
        public static string Pager_ShowPages {
            get {
                return ResourceManager.GetString("Pager_ShowPages", resourceCulture);
            }
        }

        /// <summary>
        /// Goto Page Number
        /// </summary>
        public static string Pager_GotoPageARIA {
            get {
                return ResourceManager.GetString("Pager_GotoPageARIA", resourceCulture);
            }
        }

        /// <summary>
        /// Page {0} of {1} page{s}
        /// </summary>
        public static string Pager_CurrentPageInfo {
            get {
                return ResourceManager.GetString("Pager_CurrentPageInfo", resourceCulture);
            }
        }

        /// <summary>
        /// {0} items in {1} page{s}
        /// </summary>
        public static string Pager_TotalItemsInfo {
            get {
                return ResourceManager.GetString("Pager_TotalItemsInfo", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the first page
        /// </summary>
        public static string Pager_FirstPageTooltip {
            get {
                return ResourceManager.GetString("Pager_FirstPageTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the last page
        /// </summary>
        public static string Pager_LastPageTooltip {
            get {
                return ResourceManager.GetString("Pager_LastPageTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the next page
        /// </summary>
        public static string Pager_NextPageTooltip {
            get {
                return ResourceManager.GetString("Pager_NextPageTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the previous page
        /// </summary>
        public static string Pager_PreviousPageTooltip {
            get {
                return ResourceManager.GetString("Pager_PreviousPageTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the next pager
        /// </summary>
        public static string Pager_NextPagerTooltip {
            get {
                return ResourceManager.GetString("Pager_NextPagerTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Go to the previous pager
        /// </summary>
        public static string Pager_PreviousPagerTooltip {
            get {
                return ResourceManager.GetString("Pager_PreviousPagerTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// Pager Dropdown
        /// </summary>
        public static string Pager_PagerDropDown {
            get {
                return ResourceManager.GetString("Pager_PagerDropDown", resourceCulture);
            }
        }

        /// <summary>
        /// All Pager Dropdown
        /// </summary>
        public static string Pager_PagerAllDropDown {
            get {
                return ResourceManager.GetString("Pager_PagerAllDropDown", resourceCulture);
            }
        }


        /// <summary>
        /// All
        /// </summary>
        public static string Pager_All {
            get {
                return ResourceManager.GetString("Pager_All", resourceCulture);
            }
        }


        /// <summary>
        /// Items
        /// </summary>
        public static string Pager_Items {
            get {
                return ResourceManager.GetString("Pager_Items", resourceCulture);
            }
        }

        /// <summary>
        /// Confirm Leave
        /// </summary>
        public static string Predefined_Dialog_Title {
            get {
                return ResourceManager.GetString("Predefined_Dialog_Title", resourceCulture);
            }
        }

        /// <summary>
        /// Stacked Line
        /// </summary>
        public static string PivotView_StackedLine {
            get {
                return ResourceManager.GetString("PivotView_StackedLine", resourceCulture);
            }
        }

        /// <summary>
        /// Stacked Line100
        /// </summary>
        public static string PivotView_StackedLine100 {
            get {
                return ResourceManager.GetString("PivotView_StackedLine100", resourceCulture);
            }
        }

        /// <summary>
        /// None
        /// </summary>
        public static string PivotView_None {
            get {
                return ResourceManager.GetString("PivotView_None", resourceCulture);
            }
        }

        /// <summary>
        /// Loading Items
        /// </summary>
        public static string Skeleton_Label {
            get {
                return ResourceManager.GetString("Skeleton_Label", resourceCulture);
            }
        }

        /// <summary>
        /// Ok
        /// </summary>
        public static string Dialog_OK {
            get {
                return ResourceManager.GetString("Dialog_OK", resourceCulture);
            }
        }

        /// <summary>
        /// Cancel
        /// </summary>
        public static string Dialog_Cancel {
            get {
                return ResourceManager.GetString("Dialog_Cancel", resourceCulture);
            }
        }

        /// <summary>
        /// Subtotals Position
        /// </summary>
        public static string PivotView_SubtotalsPosition {
            get {
                return ResourceManager.GetString("PivotView_SubtotalsPosition", resourceCulture);
            }
        }
    }
}
