/*
 * Shared string constants, grouped by use: HTTP header names and a unit id string for the API,
 * keys for values kept in app preferences, and analytics event names with their property keys.
 * Code that writes a value and code that reads it match on these strings. Changing the text of a
 * preferences key therefore leaves anything already saved under the old string unreachable.
 */
namespace eDVIR
{
    public static class Constants
    {
        public static class Api
        {
            /// <summary>
            /// Header that carries the QuadetorUserToken on every ILogCheckerApi call.
            /// </summary>
            public const string QUADETORUserTokenHeader = "QUADETORUserToken";
            /// <summary>
            /// Header that carries the password in ILogCheckerApi.Authenticate.
            /// </summary>
            public const string UserAuthPasswordHeader = "UserAuthPW";
            /// <summary>
            /// Kept as a string because unit ids in the API contracts are strings, such as the
            /// unitId path segment of DownloadUnitInspections.
            /// </summary>
            public const string EmptyUnitId = "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// Keys and container names for the preferences store; the string values, not the constant
        /// names, are what get stored and looked up.
        /// </summary>
        public static class AppPreferences
        {
            public const string FeatureTogglesPreferencesKey = "FeatureTogglesPreferencesKey";
            public const string UserContainerKey = "user_container";
            public const string CurrentCompanyKey = "CurrentCompanyId";
            /// <summary>
            /// The key text differs from the constant name; it must be matched exactly, because
            /// saved values are found by this string.
            /// </summary>
            public const string CurrentUserKey = "CurrenUserId";
            public const string CurrentUnitKey = "CurrentlySelectedUnit";
            public const string LegalContainerKey = "LegalPreferences";
            public const string AppUpdateContainerKey = "AppUpdatePreferences";
        }

        /// <summary>
        /// Event name strings. Several actions have a matched Success, Failure and Retry set, such
        /// as InspectionSubmitSuccess, InspectionSubmitFailure and InspectionSubmitRetry, and photo
        /// submits add Aborted.
        /// </summary>
        public static class Events
        {
            public const string LoginCompleted = "Login_Completed";
            public const string LogoutCompleted = "Logout_Completed";

            public const string ViewEntered = "View_Entered";
            public const string ViewExited = "View_Exited";

            public const string UploadDiagnostics = "Upload_Diagnostics";
            public const string UploadDbMigrateFailureDiagnostics = "Upload_Db_Migrate_Failure_Diagnostics";

            public const string InspectionCompleted = "Inspection_Completed";
            public const string InspectionSubmitSuccess = "Inspection_Submit_Success";
            public const string InspectionSubmitFailure = "Inspection_Submit_Failure";
            public const string InspectionSubmitRetry = "Inspection_Submit_Retry";
            public const string InspectionPhotoSubmitSuccess = "Inspection_Photo_Submit_Success";
            public const string InspectionPhotoSubmitAborted = "Inspection_Photo_Submit_Aborted";
            public const string InspectionPhotoSubmitFailure = "Inspection_Photo_Submit_Failure";
            public const string InspectionPhotoSubmitRetry = "Inspection_Photo_Submit_Retry";
            public const string InspectionCertified = "Inspection_Certified";
            public const string InspectionCertifySubmitSuccess = "Inspection_Certify_Submit_Success";
            public const string InspectionCertifySubmitFailure = "Inspection_Certify_Submit_Failure";
            public const string InspectionCertifySubmitRetry = "Inspection_Certify_Submit_Retry";

            public const string TestCrash = "Test_Crash";
            public const string InspectionAbandoned = "Inspection_Abandoned";
            public const string InspectionStarted = "Inspection_Started";
            public const string ContactUs_Email = "Contact_Us_Email";
            public const string ContactUs_Phone = "Contact_Us_Phone";

            public const string TimesheetClockInOutMenu = "TimesheetClockInOut_Menu";
            public const string TimesheetClockInOutListing = "TimesheetClockInOut_Listing";
            public const string TimesheetSubmitSuccess = "Timesheet_Submit_Success";
            public const string TimesheetSubmitFailure = "Timesheet_Submit_Failure";
            public const string TimesheetEditSubmitSuccess = "Timesheet_Edit_Submit_Success";
            public const string TimesheetEditSubmitFailure = "Timesheet_Edit_Submit_Failure";

            /// <summary>
            /// The value text says Activity where the constant name says Application; anything
            /// matching on the event uses the string.
            /// </summary>
            public const string AndroidApplicationRecycled = "Android_Activity_Recycled";

            /// <summary>
            /// Property keys to pair with event names; they fit the string-keyed dictionary that
            /// IAnalyticsService.TrackEvent accepts.
            /// </summary>
            public static class Properties
            {
                public const string EmployeeId = "Employee_Id";
                public const string CompanyId = "Company_Id";
                public const string InspectionId = "Inspection_Id";
                public const string InspectionKey = "Inspection_Key";
                public const string ViewModel = "ViewModel";
                public const string Title = "Title";
            }
        }
    }
}
