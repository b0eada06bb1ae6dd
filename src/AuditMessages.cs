/*
 * Holds the numeric codes written with audit records and maps application names to readable
 * labels. Nested static classes group int codes: application IDs, per-application event codes for
 * the security, user manager and web review applications, and small stat type numbers. Callers
 * read these fields directly; nothing here writes an audit. GetAppDescriptionForAudit is the only
 * method: it lowercases the name and looks it up in a private table whose keys were lowercased
 * when the table was built, and falls back to the name itself.
 */
using System;
using System.Collections.Generic;

namespace SecuritySQLSentryCommon
{
    /// <summary>
    /// Every member is static, so the codes and the lookup are reached through the type name; the
    /// nested classes only group them.
    /// </summary>
    public class AuditMessages
    {
        #region Audit Application Types
        /// <summary>
        /// The application IDs in the AUDITSTAT table
        /// </summary>
        public static class Applications
        {
            /// <summary>
            /// These IDs are declared static int rather than const, like every code in this class,
            /// so they can be read anywhere but cannot serve as case labels in a switch; compare
            /// them with equality instead.
            /// </summary>
            public static int WEB_REVIEW = 61;
            public static int SECURITY = 85;
            public static int USER_MANAGER = 86;
        }
        #endregion
        #region AIDPS Security Specific Audits
        /// <summary>
        /// Errors codes for AIDPS Security audits
        /// Increments of 10000 are reserver for each application.
        /// </summary>
        public static class ApertaSecurity
        {
            /// <summary>
            /// The START value sits below every event code in this class and is not itself paired
            /// with an event name.
            /// </summary>
            public static int AUDIT_SECURITY_START = 1850000;
            /// <summary>
            /// Each operation here comes as attempt, fail and success codes with consecutive values
            /// in that order, so logging an attempt and then its outcome uses neighbouring numbers;
            /// login uses 1851001 to 1851003.
            /// </summary>
            public static int AUDIT_SECURITY_LOGIN_ATTEMPT = 1851001;
            public static int AUDIT_SECURITY_LOGIN_FAIL = 1851002;
            public static int AUDIT_SECURITY_LOGIN_SUCCESS = 1851003;
            /// <summary>
            /// Values skip from 1851003 to 1851010; the remaining codes run without gaps up to
            /// 1851024.
            /// </summary>
            public static int AUDIT_SECURITY_RESET_PASSWORD_ATTEMPT = 1851010;
            public static int AUDIT_SECURITY_RESET_PASSWORD_FAIL = 1851011;
            public static int AUDIT_SECURITY_RESET_PASSWORD_SUCCESS = 1851012;
            public static int AUDIT_SECURITY_GET_QUESTION_ATTEMPT = 1851013;
            public static int AUDIT_SECURITY_GET_QUESTION_FAIL = 1851014;
            public static int AUDIT_SECURITY_GET_QUESTION_SUCCESS = 1851015;
            public static int AUDIT_SECURITY_CHANGE_PASSWORD_ATTEMPT = 1851016;
            public static int AUDIT_SECURITY_CHANGE_PASSWORD_FAIL = 1851017;
            public static int AUDIT_SECURITY_CHANGE_PASSWORD_SUCCESS = 1851018;
            public static int AUDIT_SECURITY_GET_EMAIL_ATTEMPT = 1851019;
            public static int AUDIT_SECURITY_GET_EMAIL_FAIL = 1851020;      
            public static int AUDIT_SECURITY_GET_EMAIL_SUCCESS = 1851021; 
            public static int AUDIT_SECURITY_UPDATE_EMAIL_ATTEMPT = 1851022; 
            public static int AUDIT_SECURITY_UPDATE_EMAIL_FAIL = 1851023; 
            public static int AUDIT_SECURITY_UPDATE_EMAIL_SUCCESS = 1851024; 
        }
        #endregion

        #region User Manager Specific Audits
        /// <summary>
        /// Error codes for user manager application audits
        /// Increments of 10000 are reserved for each application.
        /// </summary>
        public static class UserManager
        {
            /// <summary>
            /// The user manager block starts 10000 above the security block's 1850000, and its
            /// event codes run consecutively from 1861001 to 1861045 with no repeats.
            /// </summary>
            public static int AUDIT_START = 1860000;
            public static int AUDIT_LOGIN_SUCCESS = 1861001;
            public static int AUDIT_LOGIN_CREDENTIAL_FAIL = 1861002;
            public static int AUDIT_LOGIN_PERMISSION_FAIL = 1861003;
            public static int AUDIT_USER_MUST_CHANGE_PASSWORD = 1861004;
            public static int AUDIT_GROUP_CREATED = 1861005;
            public static int AUDIT_GROUP_DELETED = 1861006;
            public static int AUDIT_USER_CREATED = 1861007;
            public static int AUDIT_USER_DELETED = 1861008;
            public static int AUDIT_USER_SEARCH = 1861009;
            public static int AUDIT_CHANGE_PASSWORD_SUCCESS = 1861010;
            public static int AUDIT_CHANGE_PASSWORD_FAIL = 1861011;
            public static int AUDIT_LOG_OFF = 1861012;
            public static int AUDIT_UNLOCK_USER_SUCCESS = 1861013;
            public static int AUDIT_GROUP_APPS_UPDATED = 1861014;
            public static int AUDIT_GROUP_ROLES_UPDATED = 1861015;
            public static int AUDIT_GROUP_RESTRICTIONS_UPDATED = 1861016;
            public static int AUDIT_GROUP_DATA_UPDATED = 1861017;
            public static int AUDIT_GROUP_DATA_DELETED = 1861018;
            public static int AUDIT_VIEW_OPERATOR_STATS_REPORT = 1861019;
            public static int AUDIT_VIEW_USER_REPORT = 1861020;
            public static int AUDIT_VIEW_GROUP_REPORT = 1861021;
            public static int AUDIT_VIEW_APPLICATION_REPORT = 1861022;
            public static int AUDIT_USER_MOVED_GROUP = 1861023;
            public static int AUDIT_VIEW_RESTRICTIONS = 1861024;
            public static int AUDIT_ADD_RESTRICTION = 1861025;
            public static int AUDIT_DELETE_RESTRICTION = 1861026;
            public static int AUDIT_INTEGRATE_USER_AD = 1861027;
            public static int AUDIT_EMAIL_RETRIEVED = 1861028;
            public static int AUDIT_EMAIL_UPDATED = 1861029;
            public static int AUDIT_TEMPLATE_SUBGROUP_ADDED = 1861030;
            public static int AUDIT_TEMPLATE_UPDATED = 1861031;
            public static int AUDIT_TEMPLATE_CREATED = 1861032;
            public static int AUDIT_TEMPLATE_DELETED = 1861033;
            public static int AUDIT_ADDED_GENERATED_GROUP = 1861034;
            /// <summary>
            /// Added, removed and final codes sit together for applications (1861035 to 1861038,
            /// with AUDIT_APP_NAME between removed and final) and for roles (1861039 to 1861041).
            /// </summary>
            public static int AUDIT_ADDED_APPLICATIONS = 1861035;
            public static int AUDIT_REMOVED_APPLICATIONS = 1861036;
            public static int AUDIT_APP_NAME = 1861037;
            public static int AUDIT_FINAL_APPLICATIONS = 1861038;
            public static int AUDIT_ADDED_ROLES = 1861039;
            public static int AUDIT_REMOVED_ROLES =1861040;
            public static int AUDIT_FINAL_ROLES = 1861041;
            public static int AUDIT_ADD_SITE_ID_RESTRICTION_TEMPLATE = 1861042;
            public static int AUDIT_REMOVE_RESTRICTION_TEMPLATE = 1861043;
            public static int AUDIT_GROUP_SEARCH = 1861044;
            /// <summary>
            /// This is the highest user manager code; 1861046 is the first value above the block
            /// that is not used here.
            /// </summary>
            public static int AUDIT_VIEW_ALLUSER_REPORT = 1861045;
        }
        #endregion
        #region Web Review Specific Audits
        /// <summary>
        /// Unlike the other blocks, web review codes fall into three separate ranges, beginning
        /// with 1611, 5611 and 8611, so a check that tests membership by a single numeric range
        /// will not cover all of them.
        /// </summary>
        public static class WebReview
        {
            /// <summary>
            /// Error codes for Web Review audits
            /// Increments of 110000 are reserved for each application.
            /// </summary>
            public static int AUDIT_START = 1611000;
            /// <summary>
            /// AUDIT_START through the compare codes run consecutively from 1611000 to 1611006.
            /// </summary>
            public static int AUDIT_UPDATE_TABLE = 1611001;
            public static int AUDIT_ADD_ITEMS = 1611002;
            public static int AUDIT_UPDATE_ITEMS = 1611003;
            public static int AUDIT_WEBREVIEWCOMPARE_START = 1611004;
            public static int AUDIT_WEBREVIEWCOMPARE_SCHEDULED_RESET = 1611005;
            public static int AUDIT_WEBREVIEWCOMPARE_RETURN_EXISTS = 1611006;
            /// <summary>
            /// Login, log off and the selection codes continue the low digits of the previous group
            /// (from 7 onward) but in the 5611 range.
            /// </summary>
            public static int AUDIT_LOGIN_SUCCESS = 5611007;
            public static int AUDIT_LOG_OFF = 5611008;
            public static int AUDIT_DATE_SELECTED = 5611009;
            public static int AUDIT_NO_DATE_SELECTED = 5611010;
            public static int AUDIT_PASS_SELECTED = 5611011;
            public static int AUDIT_CLEAR_ALL_SELECTED = 5611012;
            public static int AUDIT_SEARCH_FILTER_CLEARED = 5611013;

            /// <summary>
            /// Error codes for Web Review audits
            /// Increments of 30000 are reserved for each application
            /// </summary>
            public static int AUDIT_BATCH_SELECTED_BD = 5611014;
            /// <summary>
            /// AUDIT_BATCH_SELECTED and AUDIT_BATCH_SELECTED_BD share the low digits 611014 but
            /// differ in their leading digit, so they are distinct codes; the 8611 range then
            /// continues up to 8611026.
            /// </summary>
            public static int AUDIT_BATCH_SELECTED = 8611014;
            public static int AUDIT_BATCH_ITEM = 8611015;
            public static int AUDIT_ITEM_ACCEPTED = 8611016;
            public static int AUDIT_ITEM_ACCEPTED_WITH_MESSAGE = 8611017;
            public static int AUDIT_ITEM_REJECTED = 8611018;
            public static int AUDIT_ITEM_DISPLAYED = 8611019;
            public static int AUDIT_ITEM_ATTENTION = 8611020;
            public static int AUDIT_ITEM_RETURN = 8611021;
            public static int AUDIT_ITEM_CANCELLED = 8611022;
            public static int AUDIT_ITEM_SKIPPED = 8611023;
            public static int AUDIT_CHECKBOX_CHECKED = 8611024;
            public static int AUDIT_CHECKBOX_NOT_CHECKED = 8611025;
            public static int AUDIT_ITEM_PRINTED = 8611026;
        }
        #endregion
        #region Security Audit Types
        /// <summary>
        /// Error codes for login page
        /// </summary>
        public static class StatTypes
        {
            /// <summary>
            /// Stat types are small ints separate from the event codes above; sign on and off are 1
            /// and 2, and the remaining types run from 73 to 78.
            /// </summary>
            public static int SIGNON = 1;
            public static int SIGOFF = 2;
            public static int SIGNONFAIL = 73;
            public static int CHANGEPASSWORD = 74;
            public static int RESETPASSWORD = 75;
            public static int GETQUESTION = 76;
            public static int GETEMAIL = 77;
            public static int UPDATEEMAIL = 78;
        }
        #endregion

        /// <summary>
        /// Dictionary of application IDs and their descriptions
        /// </summary>
        private static Dictionary<string, string> ApplicationDescriptions = new Dictionary<string, string>()
        {
            {"apertaDA".ToLower(), "Enquiry"},
            {"apertaEFT".ToLower(), "EFT"},
            {"apertaHD".ToLower(), "Home Deposit"},
            {"apertaMC".ToLower(), "Merchant Capture"},
            {"apertaSM".ToLower(), "Scan Manager"},
            {"apertaUM".ToLower(), "User Manager"},
            {"apertaWOE".ToLower(), "Web Online Enquiry"},
            {"apertaWR".ToLower(), "Web Review"},
            {"apertaWS".ToLower(), "Web Supervisor"},
            {"apertaWDE".ToLower(), "Web Data Entry"},
            {"apertaWB".ToLower(), "Web Balancer"},
            {"apertaWDCB".ToLower(), "Web DCB"},
            {"apertaWSS".ToLower(), "Web Suspense"},
            {"apertaWC".ToLower(), "Web Capture"},
            {"apertaICR".ToLower(), "ICR"},
            {"apertaSDL".ToLower(), "Site Designer Lite"},
            {"apertaSVWT".ToLower(), "SV Teller"},
            {"apertaAV".ToLower(), "Audit Viewer"},
            {"apertaWSEFT".ToLower(), "Web Supervisor EFT"},
            {"apertaWOEEFT".ToLower(), "Web Online Enquiry EFT"}
        };

        /// <summary>
        /// Gets a user friendly description for an application based on its name field.
        /// </summary>
        /// <param name="argAppName">Name of the application requiring a description</param>
        /// <returns></returns>
        public static string GetAppDescriptionForAudit(string argAppName)
        {
            // The argument is lowercased to match the keys, which were lowercased when the table
            // was built, so the lookup ignores case: "ApertaWR" becomes "apertawr" and returns
            // "Web Review". A null argument throws NullReferenceException at ToLower before any
            // lookup.
            if (ApplicationDescriptions.ContainsKey(argAppName.ToLower()))
            {
                // The argument is lowercased again for the indexer, giving the same key that the
                // ContainsKey check just found.
                return ApplicationDescriptions[argAppName.ToLower()];
            }
            // Names not in the table come back unchanged in their original casing, so an unknown
            // "FooApp" is logged as "FooApp".
            return argAppName;
        }
    }
}
