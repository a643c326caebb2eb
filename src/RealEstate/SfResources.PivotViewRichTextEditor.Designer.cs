namespace RealEstate.Shared.Resources
{
    public partial class SfResources
    {
        public static string PivotView_SymbolPosition {
            get {
                return ResourceManager.GetString("PivotView_SymbolPosition", resourceCulture);
            }
        }

        public static string PivotView_Total {
            get {
                return ResourceManager.GetString("PivotView_Total", resourceCulture);
            }
        }

        public static string PivotView_True {
            get {
                return ResourceManager.GetString("PivotView_True", resourceCulture);
            }
        }

        public static string PivotView_Undefined {
            get {
                return ResourceManager.GetString("PivotView_Undefined", resourceCulture);
            }
        }

        public static string PivotView_Ungroup {
            get {
                return ResourceManager.GetString("PivotView_Ungroup", resourceCulture);
            }
        }

        public static string PivotView_ValidReportNameMessage {
            get {
                return ResourceManager.GetString("PivotView_ValidReportNameMessage", resourceCulture);
            }
        }

        public static string PivotView_Value {
            get {
                return ResourceManager.GetString("PivotView_Value", resourceCulture);
            }
        }

        public static string PivotView_ValueAxisWatermark {
            get {
                return ResourceManager.GetString("PivotView_ValueAxisWatermark", resourceCulture);
            }
        }

        public static string PivotView_ValueFieldSettings {
            get {
                return ResourceManager.GetString("PivotView_ValueFieldSettings", resourceCulture);
            }
        }

        public static string PivotView_Values {
            get {
                return ResourceManager.GetString("PivotView_Values", resourceCulture);
            }
        }

        public static string PivotView_ValueTextMessage {
            get {
                return ResourceManager.GetString("PivotView_ValueTextMessage", resourceCulture);
            }
        }

        public static string PivotView_Warning {
            get {
                return ResourceManager.GetString("PivotView_Warning", resourceCulture);
            }
        }

        public static string PivotView_Years {
            get {
                return ResourceManager.GetString("PivotView_Years", resourceCulture);
            }
        }

        public static string PivotView_MultipleAxes {
            get {
                return ResourceManager.GetString("PivotView_MultipleAxes", resourceCulture);
            }
        }

        public static string PivotView_ChartTypeSettings {
            get {
                return ResourceManager.GetString("PivotView_ChartTypeSettings", resourceCulture);
            }
        }

        public static string PivotView_ChartType {
            get {
                return ResourceManager.GetString("PivotView_ChartType", resourceCulture);
            }
        }

        public static string PivotView_Yes {
            get {
                return ResourceManager.GetString("PivotView_Yes", resourceCulture);
            }
        }

        public static string PivotView_No {
            get {
                return ResourceManager.GetString("PivotView_No", resourceCulture);
            }
        }

        public static string PivotView_NumberFormatMenu {
            get {
                return ResourceManager.GetString("PivotView_NumberFormatMenu", resourceCulture);
            }
        }

        public static string PivotView_ConditionalFormatingMenu {
            get {
                return ResourceManager.GetString("PivotView_ConditionalFormatingMenu", resourceCulture);
            }
        }

        public static string PivotView_CalculatedField_RemoveMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_RemoveMessage", resourceCulture);
            }
        }

        public static string PivotView_StackedArea {
            get {
                return ResourceManager.GetString("PivotView_StackedArea", resourceCulture);
            }
        }

        public static string PivotView_StackedColumn {
            get {
                return ResourceManager.GetString("PivotView_StackedColumn", resourceCulture);
            }
        }

        public static string PivotView_StackedBar {
            get {
                return ResourceManager.GetString("PivotView_StackedBar", resourceCulture);
            }
        }

        public static string PivotView_StepLine {
            get {
                return ResourceManager.GetString("PivotView_StepLine", resourceCulture);
            }
        }

        public static string PivotView_StepArea {
            get {
                return ResourceManager.GetString("PivotView_StepArea", resourceCulture);
            }
        }

        public static string PivotView_SplineArea {
            get {
                return ResourceManager.GetString("PivotView_SplineArea", resourceCulture);
            }
        }

        public static string PivotView_Spline {
            get {
                return ResourceManager.GetString("PivotView_Spline", resourceCulture);
            }
        }

        public static string PivotView_StackedColumn100 {
            get {
                return ResourceManager.GetString("PivotView_StackedColumn100", resourceCulture);
            }
        }

        public static string PivotView_StackedBar100 {
            get {
                return ResourceManager.GetString("PivotView_StackedBar100", resourceCulture);
            }
        }

        public static string PivotView_StackedArea100 {
            get {
                return ResourceManager.GetString("PivotView_StackedArea100", resourceCulture);
            }
        }

        public static string PivotView_Bubble {
            get {
                return ResourceManager.GetString("PivotView_Bubble", resourceCulture);
            }
        }

        public static string PivotView_Pareto {
            get {
                return ResourceManager.GetString("PivotView_Pareto", resourceCulture);
            }
        }

        public static string PivotView_Radar {
            get {
                return ResourceManager.GetString("PivotView_Radar", resourceCulture);
            }
        }

        public static string PivotView_CalculatedField_EditTooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_EditTooltipMessage", resourceCulture);
            }
        }

        public static string PivotView_CalculatedField_ClearTooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_CalculatedField_ClearTooltipMessage", resourceCulture);
            }
        }

        public static string PivotView_NumberFormat_ExampleWatermark {
            get {
                return ResourceManager.GetString("PivotView_NumberFormat_ExampleWatermark", resourceCulture);
            }
        }

        public static string PivotView_ShowLegend {
            get {
                return ResourceManager.GetString("PivotView_ShowLegend", resourceCulture);
            }
        }

        public static string PivotView_FieldCaptionWatermark {
            get {
                return ResourceManager.GetString("PivotView_FieldCaptionWatermark", resourceCulture);
            }
        }

        public static string PivotView_SortNone_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_SortNone_TooltipMessage", resourceCulture);
            }
        }

        public static string PivotView_SortAscending_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_SortAscending_TooltipMessage", resourceCulture);
            }
        }

        public static string PivotView_SortDescending_TooltipMessage {
            get {
                return ResourceManager.GetString("PivotView_SortDescending_TooltipMessage", resourceCulture);
            }
        }

        public static string PivotView_ReplaceReport_BeforeMessage {
            get {
                return ResourceManager.GetString("PivotView_ReplaceReport_BeforeMessage", resourceCulture);
            }
        }

        public static string PivotView_ReplaceReport_AfterMessage {
            get {
                return ResourceManager.GetString("PivotView_ReplaceReport_AfterMessage", resourceCulture);
            }
        }

        public static string PivotView_StaticFieldList {
            get {
                return ResourceManager.GetString("PivotView_StaticFieldList", resourceCulture);
            }
        }

        public static string PivotView_FieldList {
            get {
                return ResourceManager.GetString("PivotView_FieldList", resourceCulture);
            }
        }

        public static string PivotView_AddFieldMessage {
            get {
                return ResourceManager.GetString("PivotView_AddFieldMessage", resourceCulture);
            }
        }

        public static string PivotView_ChooseFieldMessage {
            get {
                return ResourceManager.GetString("PivotView_ChooseFieldMessage", resourceCulture);
            }
        }

        public static string PivotView_DragFieldsMessage {
            get {
                return ResourceManager.GetString("PivotView_DragFieldsMessage", resourceCulture);
            }
        }

        public static string PivotView_Add {
            get {
                return ResourceManager.GetString("PivotView_Add", resourceCulture);
            }
        }

        public static string PivotView_DeferLayoutUpdate {
            get {
                return ResourceManager.GetString("PivotView_DeferLayoutUpdate", resourceCulture);
            }
        }

        public static string Maps_ImageNotFound {
            get {
                return ResourceManager.GetString("Maps_ImageNotFound", resourceCulture);
            }
        }

        public static string Maps_Pan {
            get {
                return ResourceManager.GetString("Maps_Pan", resourceCulture);
            }
        }

        public static string Maps_Reset {
            get {
                return ResourceManager.GetString("Maps_Reset", resourceCulture);
            }
        }

        public static string Maps_Zoom {
            get {
                return ResourceManager.GetString("Maps_Zoom", resourceCulture);
            }
        }

        public static string Maps_ZoomIn {
            get {
                return ResourceManager.GetString("Maps_ZoomIn", resourceCulture);
            }
        }

        public static string Maps_ZoomOut {
            get {
                return ResourceManager.GetString("Maps_ZoomOut", resourceCulture);
            }
        }

        public static string Chart_Pan {
            get {
                return ResourceManager.GetString("Chart_Pan", resourceCulture);
            }
        }

        public static string Chart_Reset {
            get {
                return ResourceManager.GetString("Chart_Reset", resourceCulture);
            }
        }

        public static string Chart_Zoom {
            get {
                return ResourceManager.GetString("Chart_Zoom", resourceCulture);
            }
        }

        public static string Chart_ZoomIn {
            get {
                return ResourceManager.GetString("Chart_ZoomIn", resourceCulture);
            }
        }

        public static string Chart_ZoomOut {
            get {
                return ResourceManager.GetString("Chart_ZoomOut", resourceCulture);
            }
        }

        public static string Chart_ResetZoom {
            get {
                return ResourceManager.GetString("Chart_ResetZoom", resourceCulture);
            }
        }

        public static string ColorPicker_Apply {
            get {
                return ResourceManager.GetString("ColorPicker_Apply", resourceCulture);
            }
        }

        public static string ColorPicker_Cancel {
            get {
                return ResourceManager.GetString("ColorPicker_Cancel", resourceCulture);
            }
        }

        public static string ColorPicker_ModeSwitcher {
            get {
                return ResourceManager.GetString("ColorPicker_ModeSwitcher", resourceCulture);
            }
        }

        public static string ListBox_ActionFailureTemplate {
            get {
                return ResourceManager.GetString("ListBox_ActionFailureTemplate", resourceCulture);
            }
        }

        public static string ListBox_MoveAllFrom {
            get {
                return ResourceManager.GetString("ListBox_MoveAllFrom", resourceCulture);
            }
        }

        public static string ListBox_MoveAllTo {
            get {
                return ResourceManager.GetString("ListBox_MoveAllTo", resourceCulture);
            }
        }

        public static string ListBox_MoveDown {
            get {
                return ResourceManager.GetString("ListBox_MoveDown", resourceCulture);
            }
        }

        public static string ListBox_MoveFrom {
            get {
                return ResourceManager.GetString("ListBox_MoveFrom", resourceCulture);
            }
        }

        public static string ListBox_MoveTo {
            get {
                return ResourceManager.GetString("ListBox_MoveTo", resourceCulture);
            }
        }

        public static string ListBox_MoveUp {
            get {
                return ResourceManager.GetString("ListBox_MoveUp", resourceCulture);
            }
        }

        public static string ListBox_NoRecordsTemplate {
            get {
                return ResourceManager.GetString("ListBox_NoRecordsTemplate", resourceCulture);
            }
        }

        public static string ListBox_SelectAllText {
            get {
                return ResourceManager.GetString("ListBox_SelectAllText", resourceCulture);
            }
        }

        public static string ListBox_UnSelectAllText {
            get {
                return ResourceManager.GetString("ListBox_UnSelectAllText", resourceCulture);
            }
        }

        public static string QueryBuilder_AddCondition {
            get {
                return ResourceManager.GetString("QueryBuilder_AddCondition", resourceCulture);
            }
        }

        public static string QueryBuilder_AddGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_AddGroup", resourceCulture);
            }
        }

        public static string QueryBuilder_AND {
            get {
                return ResourceManager.GetString("QueryBuilder_AND", resourceCulture);
            }
        }

        public static string QueryBuilder_Between {
            get {
                return ResourceManager.GetString("QueryBuilder_Between", resourceCulture);
            }
        }

        public static string QueryBuilder_Contains {
            get {
                return ResourceManager.GetString("QueryBuilder_Contains", resourceCulture);
            }
        }

        public static string QueryBuilder_DeleteGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_DeleteGroup", resourceCulture);
            }
        }

        public static string QueryBuilder_DeleteRule {
            get {
                return ResourceManager.GetString("QueryBuilder_DeleteRule", resourceCulture);
            }
        }

        public static string QueryBuilder_Edit {
            get {
                return ResourceManager.GetString("QueryBuilder_Edit", resourceCulture);
            }
        }

        public static string QueryBuilder_Empty {
            get {
                return ResourceManager.GetString("QueryBuilder_Empty", resourceCulture);
            }
        }

        public static string QueryBuilder_EndsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_EndsWith", resourceCulture);
            }
        }

        public static string QueryBuilder_Equal {
            get {
                return ResourceManager.GetString("QueryBuilder_Equal", resourceCulture);
            }
        }

        public static string QueryBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("QueryBuilder_GreaterThan", resourceCulture);
            }
        }

        public static string QueryBuilder_GreaterThanOrEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_GreaterThanOrEqual", resourceCulture);
            }
        }

        public static string QueryBuilder_In {
            get {
                return ResourceManager.GetString("QueryBuilder_In", resourceCulture);
            }
        }

        public static string QueryBuilder_LessThan {
            get {
                return ResourceManager.GetString("QueryBuilder_LessThan", resourceCulture);
            }
        }

        public static string QueryBuilder_LessThanOrEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_LessThanOrEqual", resourceCulture);
            }
        }

        public static string QueryBuilder_NotBetween {
            get {
                return ResourceManager.GetString("QueryBuilder_NotBetween", resourceCulture);
            }
        }

        public static string QueryBuilder_NotEmpty {
            get {
                return ResourceManager.GetString("QueryBuilder_NotEmpty", resourceCulture);
            }
        }

        public static string QueryBuilder_NotEqual {
            get {
                return ResourceManager.GetString("QueryBuilder_NotEqual", resourceCulture);
            }
        }

        public static string QueryBuilder_NotIn {
            get {
                return ResourceManager.GetString("QueryBuilder_NotIn", resourceCulture);
            }
        }

        public static string QueryBuilder_OR {
            get {
                return ResourceManager.GetString("QueryBuilder_OR", resourceCulture);
            }
        }

        public static string QueryBuilder_OtherFields {
            get {
                return ResourceManager.GetString("QueryBuilder_OtherFields", resourceCulture);
            }
        }

        public static string QueryBuilder_Remove {
            get {
                return ResourceManager.GetString("QueryBuilder_Remove", resourceCulture);
            }
        }

        public static string QueryBuilder_SelectField {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectField", resourceCulture);
            }
        }

        public static string QueryBuilder_SelectOperator {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectOperator", resourceCulture);
            }
        }

        public static string QueryBuilder_SelectValue {
            get {
                return ResourceManager.GetString("QueryBuilder_SelectValue", resourceCulture);
            }
        }

        public static string QueryBuilder_StartsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_StartsWith", resourceCulture);
            }
        }

        public static string QueryBuilder_SummaryViewTitle {
            get {
                return ResourceManager.GetString("QueryBuilder_SummaryViewTitle", resourceCulture);
            }
        }

        public static string QueryBuilder_ValidationMessage {
            get {
                return ResourceManager.GetString("QueryBuilder_ValidationMessage", resourceCulture);
            }
        }

        public static string QueryBuilder_Null {
            get {
                return ResourceManager.GetString("QueryBuilder_Null", resourceCulture);
            }
        }

        public static string QueryBuilder_NotNull {
            get {
                return ResourceManager.GetString("QueryBuilder_NotNull", resourceCulture);
            }
        }

        public static string QueryBuilder_NotStartsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_NotStartsWith", resourceCulture);
            }
        }

        public static string QueryBuilder_NotEndsWith {
            get {
                return ResourceManager.GetString("QueryBuilder_NotEndsWith", resourceCulture);
            }
        }

        public static string QueryBuilder_NotContains {
            get {
                return ResourceManager.GetString("QueryBuilder_NotContains", resourceCulture);
            }
        }

        public static string QueryBuilder_LockGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_LockGroup", resourceCulture);
            }
        }

        public static string QueryBuilder_UnlockGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_UnlockGroup", resourceCulture);
            }
        }

        public static string QueryBuilder_LockRule {
            get {
                return ResourceManager.GetString("QueryBuilder_LockRule", resourceCulture);
            }
        }

        public static string QueryBuilder_UnlockRule {
            get {
                return ResourceManager.GetString("QueryBuilder_UnlockRule", resourceCulture);
            }
        }

        public static string QueryBuilder_CloneGroup {
            get {
                return ResourceManager.GetString("QueryBuilder_CloneGroup", resourceCulture);
            }
        }

        public static string QueryBuilder_CloneRule {
            get {
                return ResourceManager.GetString("QueryBuilder_CloneRule", resourceCulture);
            }
        }

        public static string Diagram_BringToFront {
            get {
                return ResourceManager.GetString("Diagram_BringToFront", resourceCulture);
            }
        }

        public static string Diagram_Copy {
            get {
                return ResourceManager.GetString("Diagram_Copy", resourceCulture);
            }
        }

        public static string Diagram_Cut {
            get {
                return ResourceManager.GetString("Diagram_Cut", resourceCulture);
            }
        }

        public static string Diagram_Group {
            get {
                return ResourceManager.GetString("Diagram_Group", resourceCulture);
            }
        }

        public static string Diagram_Grouping {
            get {
                return ResourceManager.GetString("Diagram_Grouping", resourceCulture);
            }
        }

        public static string Diagram_MoveForward {
            get {
                return ResourceManager.GetString("Diagram_MoveForward", resourceCulture);
            }
        }

        public static string Diagram_Order {
            get {
                return ResourceManager.GetString("Diagram_Order", resourceCulture);
            }
        }

        public static string Diagram_Paste {
            get {
                return ResourceManager.GetString("Diagram_Paste", resourceCulture);
            }
        }

        public static string Diagram_Redo {
            get {
                return ResourceManager.GetString("Diagram_Redo", resourceCulture);
            }
        }

        public static string Diagram_SelectAll {
            get {
                return ResourceManager.GetString("Diagram_SelectAll", resourceCulture);
            }
        }

        public static string Diagram_SendBackward {
            get {
                return ResourceManager.GetString("Diagram_SendBackward", resourceCulture);
            }
        }

        public static string Diagram_SendToBack {
            get {
                return ResourceManager.GetString("Diagram_SendToBack", resourceCulture);
            }
        }

        public static string Diagram_Undo {
            get {
                return ResourceManager.GetString("Diagram_Undo", resourceCulture);
            }
        }

        public static string Diagram_UnGroup {
            get {
                return ResourceManager.GetString("Diagram_UnGroup", resourceCulture);
            }
        }

        public static string DiagramComponent_H {
            get {
                return ResourceManager.GetString("DiagramComponent_H", resourceCulture);
            }
        }

        public static string DiagramComponent_W {
            get {
                return ResourceManager.GetString("DiagramComponent_W", resourceCulture);
            }
        }

        public static string DiagramComponent_X {
            get {
                return ResourceManager.GetString("DiagramComponent_X", resourceCulture);
            }
        }

        public static string DiagramComponent_Y {
            get {
                return ResourceManager.GetString("DiagramComponent_Y", resourceCulture);
            }
        }

        public static string Dialog_Close {
            get {
                return ResourceManager.GetString("Dialog_Close", resourceCulture);
            }
        }

        public static string Toast_Close {
            get {
                return ResourceManager.GetString("Toast_Close", resourceCulture);
            }
        }

        public static string InPlaceEditor_Save {
            get {
                return ResourceManager.GetString("InPlaceEditor_Save", resourceCulture);
            }
        }

        public static string InPlaceEditor_Cancel {
            get {
                return ResourceManager.GetString("InPlaceEditor_Cancel", resourceCulture);
            }
        }

        public static string InPlaceEditor_LoadingText {
            get {
                return ResourceManager.GetString("InPlaceEditor_LoadingText", resourceCulture);
            }
        }

        public static string InPlaceEditor_EditIcon {
            get {
                return ResourceManager.GetString("InPlaceEditor_EditIcon", resourceCulture);
            }
        }

        public static string InPlaceEditor_EditAreaClick {
            get {
                return ResourceManager.GetString("InPlaceEditor_EditAreaClick", resourceCulture);
            }
        }

        public static string InPlaceEditor_EditAreaDoubleClick {
            get {
                return ResourceManager.GetString("InPlaceEditor_EditAreaDoubleClick", resourceCulture);
            }
        }

        public static string Kanban_Items {
            get {
                return ResourceManager.GetString("Kanban_Items", resourceCulture);
            }
        }

        public static string Kanban_Item {
            get {
                return ResourceManager.GetString("Kanban_Item", resourceCulture);
            }
        }

        public static string Kanban_No_Cards {
            get {
                return ResourceManager.GetString("Kanban_No_Cards", resourceCulture);
            }
        }

        public static string Kanban_Min {
            get {
                return ResourceManager.GetString("Kanban_Min", resourceCulture);
            }
        }

        public static string Kanban_Max {
            get {
                return ResourceManager.GetString("Kanban_Max", resourceCulture);
            }
        }

        public static string Kanban_CardsSelected {
            get {
                return ResourceManager.GetString("Kanban_CardsSelected", resourceCulture);
            }
        }

        public static string Kanban_AddTitle {
            get {
                return ResourceManager.GetString("Kanban_AddTitle", resourceCulture);
            }
        }

        public static string Kanban_EditTitle {
            get {
                return ResourceManager.GetString("Kanban_EditTitle", resourceCulture);
            }
        }

        public static string Kanban_DeleteTitle {
            get {
                return ResourceManager.GetString("Kanban_DeleteTitle", resourceCulture);
            }
        }

        public static string Kanban_DeleteContent {
            get {
                return ResourceManager.GetString("Kanban_DeleteContent", resourceCulture);
            }
        }

        public static string Kanban_Save {
            get {
                return ResourceManager.GetString("Kanban_Save", resourceCulture);
            }
        }

        public static string Kanban_Delete {
            get {
                return ResourceManager.GetString("Kanban_Delete", resourceCulture);
            }
        }

        public static string Kanban_Cancel {
            get {
                return ResourceManager.GetString("Kanban_Cancel", resourceCulture);
            }
        }

        public static string Kanban_Yes {
            get {
                return ResourceManager.GetString("Kanban_Yes", resourceCulture);
            }
        }

        public static string Kanban_No {
            get {
                return ResourceManager.GetString("Kanban_No", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListNone {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListNone", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListNumber {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListNumber", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListUpperAlpha {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListUpperAlpha", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListLowerAlpha {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListLowerAlpha", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListUpperRoman {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListUpperRoman", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListLowerRoman {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListLowerRoman", resourceCulture);
            }
        }

        public static string RichTextEditor_NumberFormatListLowerGreek {
            get {
                return ResourceManager.GetString("RichTextEditor_NumberFormatListLowerGreek", resourceCulture);
            }
        }

        public static string RichTextEditor_BulletFormatListNone {
            get {
                return ResourceManager.GetString("RichTextEditor_BulletFormatListNone", resourceCulture);
            }
        }

        public static string RichTextEditor_BulletFormatListCircle {
            get {
                return ResourceManager.GetString("RichTextEditor_BulletFormatListCircle", resourceCulture);
            }
        }

        public static string RichTextEditor_BulletFormatListSquare {
            get {
                return ResourceManager.GetString("RichTextEditor_BulletFormatListSquare", resourceCulture);
            }
        }

        public static string RichTextEditor_BulletFormatListDisc {
            get {
                return ResourceManager.GetString("RichTextEditor_BulletFormatListDisc", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownParagraph {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownParagraph", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownCode {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownCode", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownQuotation {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownQuotation", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading1 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading1", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading2 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading2", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading3 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading3", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading4 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading4", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading5 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading5", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading6 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading6", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading7 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading7", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading8 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading8", resourceCulture);
            }
        }

        public static string RichTextEditor_FormatsDropDownHeading9 {
            get {
                return ResourceManager.GetString("RichTextEditor_FormatsDropDownHeading9", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameSegoeUI {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameSegoeUI", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameArial {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameArial", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameGeorgia {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameGeorgia", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameImpact {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameImpact", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameTahoma {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameTahoma", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameTimesNewRoman {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameTimesNewRoman", resourceCulture);
            }
        }

        public static string RichTextEditor_FontNameVerdana {
            get {
                return ResourceManager.GetString("RichTextEditor_FontNameVerdana", resourceCulture);
            }
        }

        public static string RichTextEditor_Alignments {
            get {
                return ResourceManager.GetString("RichTextEditor_Alignments", resourceCulture);
            }
        }

        public static string RichTextEditor_JustifyLeft {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyLeft", resourceCulture);
            }
        }

        public static string RichTextEditor_JustifyCenter {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyCenter", resourceCulture);
            }
        }

        public static string RichTextEditor_JustifyRight {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyRight", resourceCulture);
            }
        }

        public static string RichTextEditor_JustifyFull {
            get {
                return ResourceManager.GetString("RichTextEditor_JustifyFull", resourceCulture);
            }
        }

        public static string RichTextEditor_FontName {
            get {
                return ResourceManager.GetString("RichTextEditor_FontName", resourceCulture);
            }
        }

        public static string RichTextEditor_FontSize {
            get {
                return ResourceManager.GetString("RichTextEditor_FontSize", resourceCulture);
            }
        }

        public static string RichTextEditor_FontColor {
            get {
                return ResourceManager.GetString("RichTextEditor_FontColor", resourceCulture);
            }
        }

        public static string RichTextEditor_BackgroundColor {
            get {
                return ResourceManager.GetString("RichTextEditor_BackgroundColor", resourceCulture);
            }
        }

        public static string RichTextEditor_Bold {
            get {
                return ResourceManager.GetString("RichTextEditor_Bold", resourceCulture);
            }
        }

        public static string RichTextEditor_Italic {
            get {
                return ResourceManager.GetString("RichTextEditor_Italic", resourceCulture);
            }
        }

        public static string RichTextEditor_Underline {
            get {
                return ResourceManager.GetString("RichTextEditor_Underline", resourceCulture);
            }
        }

        public static string RichTextEditor_Strikethrough {
            get {
                return ResourceManager.GetString("RichTextEditor_Strikethrough", resourceCulture);
            }
        }

        public static string RichTextEditor_ClearFormat {
            get {
                return ResourceManager.GetString("RichTextEditor_ClearFormat", resourceCulture);
            }
        }

        public static string RichTextEditor_ClearAll {
            get {
                return ResourceManager.GetString("RichTextEditor_ClearAll", resourceCulture);
            }
        }

        public static string RichTextEditor_Cut {
            get {
                return ResourceManager.GetString("RichTextEditor_Cut", resourceCulture);
            }
        }

        public static string RichTextEditor_Copy {
            get {
                return ResourceManager.GetString("RichTextEditor_Copy", resourceCulture);
            }
        }

        public static string RichTextEditor_Paste {
            get {
                return ResourceManager.GetString("RichTextEditor_Paste", resourceCulture);
            }
        }

        public static string RichTextEditor_UnorderedList {
            get {
                return ResourceManager.GetString("RichTextEditor_UnorderedList", resourceCulture);
            }
        }

        public static string RichTextEditor_OrderedList {
            get {
                return ResourceManager.GetString("RichTextEditor_OrderedList", resourceCulture);
            }
        }
    }
}
