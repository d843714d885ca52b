namespace Ralbevel.Spp
{
    /// <summary>
    /// Provides Sharepoint online constants. 
    /// </summary>
    public class OnlineConstants
    {
        /// <summary>
        /// Constant for Copy web service.
        /// </summary>
        public const string CopyWebService = "/_vti_bin/Copy.asmx";

        /// <summary>
        /// Constant for Lists web service.
        /// </summary>
        public const string ListsWebService = "/_vti_bin/Lists.asmx";

        /// <summary>
        /// Constant title.
        /// </summary>
        public const string TitleText = "Title";

        /// <summary>
        /// Constant value.
        /// </summary>
        public const string ValueText = "Uploaded using SPP";

        /// <summary>
        /// Constant for SiteData web service.
        /// </summary>
        public const string SiteDataWebService = "/_vti_bin/SiteData.asmx";

        /// <summary>
        /// Constant for document libraries.
        /// </summary>
        public const string SHAREPOINT_ONLINE_DOCUMENT_LIBRARIES = "Document Libraries";

        /// <summary>
        /// Constant for document library.
        /// </summary>
        public const string SHAREPOINT_ONLINE_DOCUMENT_LIBRARY = "DocumentLibrary";

        /// <summary>
        /// Constant for form libraries.
        /// </summary>
        public const string SHAREPOINT_ONLINE_FORM_LIBRARIES = "Form Libraries";

        /// <summary>
        /// Constant for XmlForm.
        /// </summary>
        public const string SHAREPOINT_ONLINE_XMLFORM = "XMLForm";

        /// <summary>
        /// Constant for wiki page libraries.
        /// </summary>
        public const string SHAREPOINT_ONLINE_WIKI_PAGE_LIBRARIES = "Wiki Page Libraries";

        /// <summary>
        /// Constant for webpage library.
        /// </summary>
        public const string SHAREPOINT_ONLINE_WEBPAGE_LIBRARY = "WebPageLibrary";

        /// <summary>
        /// Constant for picture libraries.
        /// </summary>
        public const string SHAREPOINT_ONLINE_PICTURE_LIBRARIES = "Picture Libraries";

        /// <summary>
        /// Constant for picture library.
        /// </summary>
        public const string SHAREPOINT_ONLINE_PICTURE_LIBRARY = "PictureLibrary";

        /// <summary>
        /// Constant for calendar.
        /// </summary>
        public const string SHAREPOINT_ONLINE_CALENDAR = "Calendar";

        /// <summary>
        /// Constant for events.
        /// </summary>
        public const string SHAREPOINT_ONLINE_EVENTS = "Events";

        /// <summary>
        /// Constant for discussion board.
        /// </summary>
        public const string SHAREPOINT_ONLINE_DISCUSSION_BOARD = "Discussion Board";

        /// <summary>
        /// Constant for discussin board, 
        /// </summary>
        public const string SHAREPOINT_ONLINE_DISCUSSIONBOARD = "DiscussionBoard";

        /// <summary>
        /// Constant for project tasks.
        /// </summary>
        public const string SHAREPOINT_ONLINE_PROJECT_TASKS = "Project Tasks";

        /// <summary>
        /// Constant for gantt tasks.
        /// </summary>
        public const string SHAREPOINT_ONLINE_GANTT_TASKS = "GanttTasks";

        /// <summary>
        /// Constant for issue tracking.
        /// </summary>
        public const string SHAREPOINT_ONLINE_ISSUE_TRACKING = "Issue Tracking";

        /// <summary>
        /// Constant for issue tracking.
        /// </summary>
        public const string SHAREPOINT_ONLINE_ISSUETRACKING = "IssueTracking";

        /// <summary>
        /// Constant for custom list.
        /// </summary>
        public const string SHAREPOINT_ONLINE_CUSTOM_LIST = "Custom List";

        /// <summary>
        /// Constant for generic list.
        /// </summary>
        public const string SHAREPOINT_ONLINE_GENERIC_LIST = "GenericList";

        /// <summary>
        /// Constant for custom list in datasheet view.
        /// </summary>
        public const string SHAREPOINT_ONLINE_CUSTOM_LIST_DATASHEET_VIEW = "Custom List in Datasheet View";

        /// <summary>
        /// Constant custom grid.
        /// </summary>
        public const string SHAREPOINT_ONLINE_CUSTOM_GRID = "CustomGrid";

        /// <summary>
        /// Constant name.
        /// </summary>
        public const string NAMETEXT = "Name";

        /// <summary>
        /// Constant hidden text.
        /// </summary>
        public const string HIDDENTEXT = "Hidden";

        /// <summary>
        /// Constant display name text.
        /// </summary>
        public const string DISPLAYNAMETEXT = "DisplayName";

        /// <summary>
        /// Constant required text.
        /// </summary>
        public const string REQUIREDTEXT = "Required";

        /// <summary>
        /// Constant type text.
        /// </summary>
        public const string TYPETEXT = "Type";

        /// <summary>
        /// Constant description text.
        /// </summary>
        public const string DESCRIPTIONTEXT = "Description";

        /// <summary>
        /// Constant read only text.
        /// </summary>
        public const string READONLYTEXT = "ReadOnly";

        /// <summary>
        /// Constant form tmeplates.
        /// </summary>
        public const string FORMTEMPLATES = "Form Templates";

        /// <summary>
        /// Constant form server tmeplates.
        /// </summary>
        public const string FORMSERVERTEMPLATES = "FormServerTemplates";

        /// <summary>
        /// Contant FileLeafRef
        /// </summary>
        public const string FileLeafRef = "FileLeafRef";

        /// <summary>
        /// These names are SharePoint internal field names and must match exactly, since they are
        /// used as item field keys.
        /// </summary>
        public const string contentType = "ContentType";
        /// <summary>
        /// Setting this field on a list item changes its content type; it takes a ContentTypeId
        /// value, not the content type's name.
        /// </summary>
        public const string contentTypeId = "ContentTypeId";
        /// <summary>
        /// Same value as FileLeafRef; either constant names the same field.
        /// </summary>
        public const string FILELEAFREF = "FileLeafRef";
        /// <summary>
        /// The "Z" here is a literal character and does not convert the time, so the DateTime
        /// should already be in UTC before formatting.
        /// </summary>
        public const string DATE_TIME_FORMAT = "yyyy-MM-ddTHH:mm:ssZ";
    }
}
