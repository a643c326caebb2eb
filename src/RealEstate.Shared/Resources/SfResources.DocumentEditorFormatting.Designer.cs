namespace RealEstate.Shared.Resources
{
    public partial class SfResources
    {
        public static string DocumentEditor_Level9
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Level9", resourceCulture);
            }
        }

        public static string DocumentEditor_IndentFromLeft
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_IndentFromLeft", resourceCulture);
            }
        }

        public static string DocumentEditor_BordersAndShading
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_BordersAndShading", resourceCulture);
            }
        }

        public static string DocumentEditor_Options
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Options", resourceCulture);
            }
        }

        public static string DocumentEditor_SpecifyHeight
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_SpecifyHeight", resourceCulture);
            }
        }

        public static string DocumentEditor_AtLeast
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AtLeast", resourceCulture);
            }
        }

        public static string DocumentEditor_Exactly
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Exactly", resourceCulture);
            }
        }

        public static string DocumentEditor_RowHeightIs
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RowHeightIs", resourceCulture);
            }
        }

        public static string DocumentEditor_AllowRowToBreakAcrossPages
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AllowRowToBreakAcrossPages", resourceCulture);
            }
        }

        public static string DocumentEditor_RepeatAsHeaderRowAtTheTopOfEachPage
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RepeatAsHeaderRowAtTheTopOfEachPage", resourceCulture);
            }
        }

        public static string DocumentEditor_VerticalAlignment
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_VerticalAlignment", resourceCulture);
            }
        }

        public static string DocumentEditor_Top
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Top", resourceCulture);
            }
        }

        public static string DocumentEditor_Bottom
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Bottom", resourceCulture);
            }
        }

        public static string DocumentEditor_DefaultCellMargins
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DefaultCellMargins", resourceCulture);
            }
        }

        public static string DocumentEditor_DefaultCellSpacing
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DefaultCellSpacing", resourceCulture);
            }
        }

        public static string DocumentEditor_AllowSpacingBetweenCells
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AllowSpacingBetweenCells", resourceCulture);
            }
        }

        public static string DocumentEditor_CellMargins
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_CellMargins", resourceCulture);
            }
        }

        public static string DocumentEditor_SameAsTheWholeTable
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_SameAsTheWholeTable", resourceCulture);
            }
        }

        public static string DocumentEditor_Borders
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Borders", resourceCulture);
            }
        }

        public static string DocumentEditor_None
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_None", resourceCulture);
            }
        }

        public static string DocumentEditor_Style
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Style", resourceCulture);
            }
        }

        public static string DocumentEditor_Width
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Width", resourceCulture);
            }
        }

        public static string DocumentEditor_Height
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Height", resourceCulture);
            }
        }

        public static string DocumentEditor_Letter
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Letter", resourceCulture);
            }
        }

        public static string DocumentEditor_Tabloid
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Tabloid", resourceCulture);
            }
        }

        public static string DocumentEditor_Legal
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Legal", resourceCulture);
            }
        }

        public static string DocumentEditor_Statement
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Statement", resourceCulture);
            }
        }

        public static string DocumentEditor_Executive
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Executive", resourceCulture);
            }
        }

        public static string DocumentEditor_A3
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_A3", resourceCulture);
            }
        }

        public static string DocumentEditor_A4
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_A4", resourceCulture);
            }
        }

        public static string DocumentEditor_A5
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_A5", resourceCulture);
            }
        }

        public static string DocumentEditor_B4
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_B4", resourceCulture);
            }
        }

        public static string DocumentEditor_B5
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_B5", resourceCulture);
            }
        }

        public static string DocumentEditor_CustomSize
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_CustomSize", resourceCulture);
            }
        }

        public static string DocumentEditor_DifferentOddAndEven
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DifferentOddAndEven", resourceCulture);
            }
        }

        public static string DocumentEditor_DifferentFirstPage
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DifferentFirstPage", resourceCulture);
            }
        }

        public static string DocumentEditor_FromEdge
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FromEdge", resourceCulture);
            }
        }

        public static string DocumentEditor_Header
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Header", resourceCulture);
            }
        }

        public static string DocumentEditor_Footer
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Footer", resourceCulture);
            }
        }

        public static string DocumentEditor_Margin
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Margin", resourceCulture);
            }
        }

        public static string DocumentEditor_Paper
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Paper", resourceCulture);
            }
        }

        public static string DocumentEditor_Layout
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Layout", resourceCulture);
            }
        }

        public static string DocumentEditor_Orientation
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Orientation", resourceCulture);
            }
        }

        public static string DocumentEditor_Landscape
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Landscape", resourceCulture);
            }
        }

        public static string DocumentEditor_Portrait
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Portrait", resourceCulture);
            }
        }

        public static string DocumentEditor_ShowPageNumbers
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ShowPageNumbers", resourceCulture);
            }
        }

        public static string DocumentEditor_RightAlignPageNumbers
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RightAlignPageNumbers", resourceCulture);
            }
        }

        public static string DocumentEditor_Nothing
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Nothing", resourceCulture);
            }
        }

        public static string DocumentEditor_TabLeader
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TabLeader", resourceCulture);
            }
        }

        public static string DocumentEditor_ShowLevels
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ShowLevels", resourceCulture);
            }
        }

        public static string DocumentEditor_UseHyperlinksInsteadOfPageNumbers
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UseHyperlinksInsteadOfPageNumbers", resourceCulture);
            }
        }

        public static string DocumentEditor_BuildTableOfContentsFrom
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_BuildTableOfContentsFrom", resourceCulture);
            }
        }

        public static string DocumentEditor_Styles
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Styles", resourceCulture);
            }
        }

        public static string DocumentEditor_AvailableStyles
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AvailableStyles", resourceCulture);
            }
        }

        public static string DocumentEditor_TOCLevel
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TOCLevel", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading1
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading1", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading2
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading2", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading3
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading3", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading4
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading4", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading5
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading5", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading6
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading6", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading7
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading7", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading8
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading8", resourceCulture);
            }
        }

        public static string DocumentEditor_Heading9
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Heading9", resourceCulture);
            }
        }

        public static string DocumentEditor_ListParagraph
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ListParagraph", resourceCulture);
            }
        }

        public static string DocumentEditor_Normal
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Normal", resourceCulture);
            }
        }

        public static string DocumentEditor_OutlineLevels
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_OutlineLevels", resourceCulture);
            }
        }

        public static string DocumentEditor_TableEntryFields
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TableEntryFields", resourceCulture);
            }
        }

        public static string DocumentEditor_Modify
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Modify", resourceCulture);
            }
        }

        public static string DocumentEditor_Color
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Color", resourceCulture);
            }
        }

        public static string DocumentEditor_Setting
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Setting", resourceCulture);
            }
        }

        public static string DocumentEditor_Box
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Box", resourceCulture);
            }
        }

        public static string DocumentEditor_All
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_All", resourceCulture);
            }
        }

        public static string DocumentEditor_Custom
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Custom", resourceCulture);
            }
        }

        public static string DocumentEditor_Preview
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Preview", resourceCulture);
            }
        }

        public static string DocumentEditor_Shading
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Shading", resourceCulture);
            }
        }

        public static string DocumentEditor_Fill
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Fill", resourceCulture);
            }
        }

        public static string DocumentEditor_ApplyTo
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ApplyTo", resourceCulture);
            }
        }

        public static string DocumentEditor_TableProperties
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TableProperties", resourceCulture);
            }
        }

        public static string DocumentEditor_CellOptions
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_CellOptions", resourceCulture);
            }
        }

        public static string DocumentEditor_TableOptions
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TableOptions", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertTable
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertTable", resourceCulture);
            }
        }

        public static string DocumentEditor_NumberOfRows
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NumberOfRows", resourceCulture);
            }
        }

        public static string DocumentEditor_TextToDisplay
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TextToDisplay", resourceCulture);
            }
        }

        public static string DocumentEditor_Address
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Address", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertHyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertHyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_EditHyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_EditHyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_Insert
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Insert", resourceCulture);
            }
        }

        public static string DocumentEditor_General
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_General", resourceCulture);
            }
        }

        public static string DocumentEditor_Indentation
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Indentation", resourceCulture);
            }
        }

        public static string DocumentEditor_BeforeText
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_BeforeText", resourceCulture);
            }
        }

        public static string DocumentEditor_Special
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Special", resourceCulture);
            }
        }

        public static string DocumentEditor_FirstLine
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FirstLine", resourceCulture);
            }
        }

        public static string DocumentEditor_Hanging
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Hanging", resourceCulture);
            }
        }

        public static string DocumentEditor_AfterText
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AfterText", resourceCulture);
            }
        }

        public static string DocumentEditor_By
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_By", resourceCulture);
            }
        }

        public static string DocumentEditor_Before
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Before", resourceCulture);
            }
        }

        public static string DocumentEditor_LineSpacing
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_LineSpacing", resourceCulture);
            }
        }

        public static string DocumentEditor_After
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_After", resourceCulture);
            }
        }

        public static string DocumentEditor_At
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_At", resourceCulture);
            }
        }

        public static string DocumentEditor_Multiple
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Multiple", resourceCulture);
            }
        }

        public static string DocumentEditor_Spacing
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Spacing", resourceCulture);
            }
        }

        public static string DocumentEditor_DefineNewMultilevelList
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DefineNewMultilevelList", resourceCulture);
            }
        }

        public static string DocumentEditor_ListLevel
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ListLevel", resourceCulture);
            }
        }

        public static string DocumentEditor_ChooseLevelToModify
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ChooseLevelToModify", resourceCulture);
            }
        }

        public static string DocumentEditor_Level
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Level", resourceCulture);
            }
        }

        public static string DocumentEditor_NumberFormat
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NumberFormat", resourceCulture);
            }
        }

        public static string DocumentEditor_NumberStyleForThisLevel
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NumberStyleForThisLevel", resourceCulture);
            }
        }

        public static string DocumentEditor_EnterFormattingForNumber
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_EnterFormattingForNumber", resourceCulture);
            }
        }

        public static string DocumentEditor_StartAt
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_StartAt", resourceCulture);
            }
        }

        public static string DocumentEditor_RestartListAfter
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RestartListAfter", resourceCulture);
            }
        }

        public static string DocumentEditor_Position
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Position", resourceCulture);
            }
        }

        public static string DocumentEditor_TextIndentAt
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TextIndentAt", resourceCulture);
            }
        }

        public static string DocumentEditor_AlignedAt
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AlignedAt", resourceCulture);
            }
        }

        public static string DocumentEditor_FollowNumberWith
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FollowNumberWith", resourceCulture);
            }
        }

        public static string DocumentEditor_TabCharacter
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TabCharacter", resourceCulture);
            }
        }

        public static string DocumentEditor_Space
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Space", resourceCulture);
            }
        }

        public static string DocumentEditor_Arabic
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Arabic", resourceCulture);
            }
        }

        public static string DocumentEditor_UpRoman
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UpRoman", resourceCulture);
            }
        }

        public static string DocumentEditor_LowRoman
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_LowRoman", resourceCulture);
            }
        }

        public static string DocumentEditor_UpLetter
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UpLetter", resourceCulture);
            }
        }

        public static string DocumentEditor_LowLetter
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_LowLetter", resourceCulture);
            }
        }

        public static string DocumentEditor_Number
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Number", resourceCulture);
            }
        }

        public static string DocumentEditor_LeadingZero
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_LeadingZero", resourceCulture);
            }
        }

        public static string DocumentEditor_Bullet
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Bullet", resourceCulture);
            }
        }

        public static string DocumentEditor_Ordinal
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Ordinal", resourceCulture);
            }
        }

        public static string DocumentEditor_OrdinalText
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_OrdinalText", resourceCulture);
            }
        }

        public static string DocumentEditor_ForEast
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ForEast", resourceCulture);
            }
        }

        public static string DocumentEditor_NoRestart
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NoRestart", resourceCulture);
            }
        }

        public static string DocumentEditor_Font
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Font", resourceCulture);
            }
        }

        public static string DocumentEditor_FontStyle
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FontStyle", resourceCulture);
            }
        }

        public static string DocumentEditor_UnderlineStyle
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UnderlineStyle", resourceCulture);
            }
        }

        public static string DocumentEditor_FontColor
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FontColor", resourceCulture);
            }
        }

        public static string DocumentEditor_Effects
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Effects", resourceCulture);
            }
        }

        public static string DocumentEditor_Strikethrough
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Strikethrough", resourceCulture);
            }
        }

        public static string DocumentEditor_Superscript
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Superscript", resourceCulture);
            }
        }

        public static string DocumentEditor_Subscript
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Subscript", resourceCulture);
            }
        }

        public static string DocumentEditor_DoubleStrikethrough
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DoubleStrikethrough", resourceCulture);
            }
        }

        public static string DocumentEditor_Regular
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Regular", resourceCulture);
            }
        }

        public static string DocumentEditor_Bold
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Bold", resourceCulture);
            }
        }

        public static string DocumentEditor_Italic
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Italic", resourceCulture);
            }
        }

        public static string DocumentEditor_Cut
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Cut", resourceCulture);
            }
        }

        public static string DocumentEditor_Copy
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Copy", resourceCulture);
            }
        }

        public static string DocumentEditor_Paste
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Paste", resourceCulture);
            }
        }

        public static string DocumentEditor_Hyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Hyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_OpenHyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_OpenHyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_CopyHyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_CopyHyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_RemoveHyperlink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RemoveHyperlink", resourceCulture);
            }
        }

        public static string DocumentEditor_Paragraph
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Paragraph", resourceCulture);
            }
        }

        public static string DocumentEditor_LinkedStyle
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_LinkedStyle", resourceCulture);
            }
        }

        public static string DocumentEditor_Character
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Character", resourceCulture);
            }
        }

        public static string DocumentEditor_MergeCells
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_MergeCells", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertAbove
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertAbove", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertBelow
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertBelow", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertLeft
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertLeft", resourceCulture);
            }
        }

        public static string DocumentEditor_InsertRight
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_InsertRight", resourceCulture);
            }
        }

        public static string DocumentEditor_Delete
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Delete", resourceCulture);
            }
        }

        public static string DocumentEditor_DeleteTable
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DeleteTable", resourceCulture);
            }
        }

        public static string DocumentEditor_DeleteRow
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DeleteRow", resourceCulture);
            }
        }

        public static string DocumentEditor_DeleteColumn
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_DeleteColumn", resourceCulture);
            }
        }

        public static string DocumentEditor_FileName
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FileName", resourceCulture);
            }
        }

        public static string DocumentEditor_FormatType
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_FormatType", resourceCulture);
            }
        }

        public static string DocumentEditor_Save
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Save", resourceCulture);
            }
        }

        public static string DocumentEditor_Navigation
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Navigation", resourceCulture);
            }
        }

        public static string DocumentEditor_Results
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Results", resourceCulture);
            }
        }

        public static string DocumentEditor_Replace
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Replace", resourceCulture);
            }
        }

        public static string DocumentEditor_ReplaceAll
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ReplaceAll", resourceCulture);
            }
        }

        public static string DocumentEditor_WeReplacedAll
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_WeReplacedAll", resourceCulture);
            }
        }

        public static string DocumentEditor_Find
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Find", resourceCulture);
            }
        }

        public static string DocumentEditor_Headings
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Headings", resourceCulture);
            }
        }

        public static string DocumentEditor_NoMatches
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NoMatches", resourceCulture);
            }
        }

        public static string DocumentEditor_AllDone
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AllDone", resourceCulture);
            }
        }

        public static string DocumentEditor_Result
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Result", resourceCulture);
            }
        }

        public static string DocumentEditor_Of
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Of", resourceCulture);
            }
        }

        public static string DocumentEditor_Instances
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Instances", resourceCulture);
            }
        }

        public static string DocumentEditor_With
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_With", resourceCulture);
            }
        }

        public static string DocumentEditor_ClickToFollowLink
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ClickToFollowLink", resourceCulture);
            }
        }

        public static string DocumentEditor_ContinueNumbering
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ContinueNumbering", resourceCulture);
            }
        }

        public static string DocumentEditor_BookmarkName
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_BookmarkName", resourceCulture);
            }
        }

        public static string DocumentEditor_Close
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Close", resourceCulture);
            }
        }

        public static string DocumentEditor_RestartAt
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_RestartAt", resourceCulture);
            }
        }

        public static string DocumentEditor_Properties
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Properties", resourceCulture);
            }
        }

        public static string DocumentEditor_Name
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Name", resourceCulture);
            }
        }

        public static string DocumentEditor_StyleType
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_StyleType", resourceCulture);
            }
        }

        public static string DocumentEditor_StyleBasedOn
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_StyleBasedOn", resourceCulture);
            }
        }

        public static string DocumentEditor_StyleForFollowingParagraph
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_StyleForFollowingParagraph", resourceCulture);
            }
        }

        public static string DocumentEditor_Formatting
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Formatting", resourceCulture);
            }
        }

        public static string DocumentEditor_NumberingAndBullets
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NumberingAndBullets", resourceCulture);
            }
        }

        public static string DocumentEditor_Numbering
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Numbering", resourceCulture);
            }
        }

        public static string DocumentEditor_UpdateField
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UpdateField", resourceCulture);
            }
        }

        public static string DocumentEditor_EditField
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_EditField", resourceCulture);
            }
        }

        public static string DocumentEditor_Bookmark
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Bookmark", resourceCulture);
            }
        }

        public static string DocumentEditor_PageSetup
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_PageSetup", resourceCulture);
            }
        }

        public static string DocumentEditor_NoBookmarksFound
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_NoBookmarksFound", resourceCulture);
            }
        }

        public static string DocumentEditor_Format
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Format", resourceCulture);
            }
        }

        public static string DocumentEditor_CreateNewStyle
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_CreateNewStyle", resourceCulture);
            }
        }

        public static string DocumentEditor_ModifyStyle
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_ModifyStyle", resourceCulture);
            }
        }

        public static string DocumentEditor_New
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_New", resourceCulture);
            }
        }

        public static string DocumentEditor_Bullets
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_Bullets", resourceCulture);
            }
        }

        public static string DocumentEditor_UseBookmarks
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_UseBookmarks", resourceCulture);
            }
        }

        public static string DocumentEditor_TableOfContents
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_TableOfContents", resourceCulture);
            }
        }

        public static string DocumentEditor_AutoFit
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AutoFit", resourceCulture);
            }
        }

        public static string DocumentEditor_AutoFitToContents
        {
            get
            {
                return ResourceManager.GetString("DocumentEditor_AutoFitToContents", resourceCulture);
            }
        }
    }
}
