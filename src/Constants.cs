using System;
using System.Linq;

namespace SecuritySQLSentryCommon
{
    /// <summary>
    /// These values are const, so they are copied into every assembly that uses them at compile
    /// time. Changing a value here has no effect on an assembly that uses it until that assembly is
    /// rebuilt.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Stored procedures
        /// </summary>
        public class SecureRoutines
        {
            /// <summary>
            /// Each value is the text key for a routine, and several are shorter than their names,
            /// such as "CHGPWD" and "DELUSER". The string, not the field name, is what must match
            /// wherever the routine is looked up.
            /// </summary>
            public const string CREATENEWUSER = "NEWUSER";
            public const string CREATENEWUSERFROMAD = "NEWUSERFROMAD";
            public const string CREATENEWUSERWITHDETAILS = "NEWUSERWITHDETAILS";
            public const string DELETEUSER = "DELUSER";
            public const string VERIFYUSER = "VERIFYUSER";
            public const string VERIFYUSEREX = "VERIFYUSEREX";
            /// <summary>
            /// The key is "CHGPWD", not "CHANGEPASSWORD".
            /// </summary>
            public const string CHANGEPASSWORD = "CHGPWD";        
            public const string GETSECURITYQUESTION = "GETSECQUES";
            public const string RESETPASSWORD = "RESETPWD";
            /// <summary>
            /// The key is "ROLEORPERM". The group form below is "GROUPROLEORPERM".
            /// </summary>
            public const string USERHASROLEORPERMISSION = "ROLEORPERM";
            public const string GETROLESFORUSER = "GETROLESFORUSER";
            public const string USERHASRESTRICTION = "USERHASRESTRICTION";
            public const string GROUPHASROLEORPERMISSION = "GROUPROLEORPERM";
            public const string GROUPHASRESTRICTION = "GROUPHASRESTRICTION";
            public const string GETROLESFORGROUP = "GETROLESFORGROUP";
            public const string GETALLRESTRICTSFORUSER = "GETALLRESTRICTSFORUSER";
            public const string GETTOPLEVELGROUP = "GETTOPLEVELGROUP";
            public const string DELETEGROUP = "DELGROUP";
            public const string DELETETEMPLATEGROUP = "DELTEMPLATEGROUP";
            public const string GETALLSECURITYQUESTIONS = "GETALLSECURITYQUESTIONS";
           
            public const string GETDETAILS = "GETDETAILS";
            public const string SETUSERDETAILS = "SETUSERDETAILS";
            public const string GETUSERLOGINDETAILS = "GETUSERLOGINDETAILS";
            

            public const string GETUSERINFO = "GETUSERINFO";
            public const string CLEARUSERINFO = "CLEARUSERINFO";
            public const string VALIDATEUSERFROMSSOEX = "VALIDATEUSERFROMSSOEX";
            public const string RESETPASSWORDREQUIRED = "RESETPASSWORDREQUIRED";
            public const string ADDTOKENINFORMATION = "ADDTOKENINFORMATION";
            public const string DELETETOKENINFORMATION = "DELETETOKENINFORMATION";
            public const string UPDATETOKENINFORMATION = "UPDATETOKENINFORMATION";
            public const string RETRIEVETOKENINFORMATION = "RETRIEVETOKENINFORMATION";
            public const string ADDEXTERNALUSERID = "ADDEXTERNALUSERID";
            public const string DELETEEXTERNALID = "DELETEEXTERNALID";
            public const string RETRIEVEEXTERNALID = "RETRIEVEEXTERNALID";
            public const string RETRIEVEUSERFROMEXTERNALID = "RETRIEVEUSERFROMEXTERNALID";
            public const string SAVESSOINFORMATION = "SAVESSOINFORMATION";
            public const string RETRIEVESSOINFORMATION = "RETRIEVESSOINFORMATION";
            public const string GETROLESFORUSERFROMGROUP = "GETROLESFORUSERFROMGROUP";
            public const string DELETESSOINFORMATION = "DELETESSOINFORMATION";
        }

        /// <summary>
        /// Types of users
        /// </summary>
        public class UserTypes
        {
            /// <summary>
            /// The values keep their mixed case, unlike the upper-case permission names, so
            /// comparisons against them must keep that case.
            /// </summary>
            public const string User = "User";
            public const string Supervisor = "Supervisor";
        }
        /// <summary>
        /// Supported Client Applications...
        /// </summary>
        public class SupportedApplications
        {
            /// <summary>
            /// This is the only code that starts with an upper-case "A". The other codes start with
            /// "aperta". Lookups are case-sensitive, so the exact casing must be kept.
            /// </summary>
            public const string ApertaAPP = "ApertaAPP";                        /* Aperta Users and Batches */
            public const string ApertaGLOBAL = "apertaGLOBAL";                  /* Global */
            public const string ApertaDA = "apertaDA";                          /* Document Archive */
            public const string ApertaHD = "apertaHD";                          /* Home Deposit */
            public const string ApertaWR = "apertaWR";                          /* Web Review */
            public const string ApertaSM = "apertaSM";                          /* Scan Manager */
            public const string ApertaEFT = "apertaEFT";                        /* EFT Admin */
            public const string ApertaMC = "apertaMC";                          /* Merchant Capture */
            public const string ApertaUM = "apertaUM";                          /* User Manager */
            public const string ApertaWS = "apertaWS";                          /* Web Supervisor */
            public const string ApertaWOE = "apertaWOE";                        /* Web Online Enquiry */
            public const string ApertaWDE = "apertaWDE";                        /* Web Data Entry */
            public const string ApertaWB = "apertaWB";                          /* Web Balancer */
            public const string ApertaWDCB = "apertaWDCB";                      /* Web DCB Branch Client */
            public const string ApertaWSS = "apertaWSS";                        /* Web Suspense */
            public const string ApertaWC = "apertaWC";                          /* Web Capture */
            public const string ApertaICR = "apertaICR";                        /* ICR Configuration */
            public const string ApertaSDL = "apertaSDL";                        /* Site Designer Lite */
            public const string ApertaSVWT = "apertaSVWT";                      /* SV Teller */
            public const string ApertaAV = "apertaAV";                          /* Audit Viewer*/

            public const string ApertaWSEFT = "apertaWSEFT";                        /* Web Supervisor EFT */
            public const string ApertaWOEEFT = "apertaWOEEFT";                        /* Web Online Enquiry EFT */

        }

        public class AvailableRolesPermissions
        {
            /// <summary>
            /// The combined *Roles lists in the nested classes are joined with a comma, not with
            /// this character. Splitting one of those lists on '|' yields a single element holding
            /// the whole list.
            /// </summary>
            public const char RoleSplitCharacter = '|';

            /// <summary>
            /// Returns true only for names listed in the cases below. Matching is ordinal and
            /// case-sensitive, so "administrator" returns false while "ADMINISTRATOR" returns true.
            /// A null argument falls to the default branch and returns false rather than throwing.
            /// </summary>
            public static bool CheckValidValue(string argValue)
            {
                bool res = false;
                // Each case label must be a distinct string, or the switch will not compile. That
                // is why same-valued constants are left out here, such as
                // UMPermissions.Administrator (same as Roles.Administrator), WDEPermissions.Reject
                // and WBPermissions.Reject, and WSSPermissions.Delete beside WBPermissions.Delete.
                // A new permission whose text matches an existing case cannot be added as a second
                // label.
                switch (argValue)
                {
                    //Group Roles
                    case Roles.Administrator:
                    case Roles.GroupAdministrator:
                    case Roles.NoAccess:
                    case Roles.ExternalUser:
                    //Global Roles
                    case GlobalPermissions.WebLayoutColour:
                    case GlobalPermissions.WebLayoutManagement:
                    case GlobalPermissions.WebLayoutPosition:
                    case GlobalPermissions.WebLayoutSaveAsDefault:
                    case GlobalPermissions.FloatingSite:
                    //Document Archive Roles
                    case DocumentArchivePermissions.ItemResearch:
                    case DocumentArchivePermissions.DocumentArchive:
                    case DocumentArchivePermissions.ManageRestrictions:
                    case DocumentArchivePermissions.DocumentResearch:
                    case DocumentArchivePermissions.DocumentArchiveAddDocument:
                    case DocumentArchivePermissions.DocumentArchiveSetUp:
                    case DocumentArchivePermissions.EditSearchScreens:
                    //Web Review Roles
                    case WebReviewPermissions.WebReview:
                    case WebReviewPermissions.SignatureVerification:
                    case WebReviewPermissions.SignatureVerificationSuper:
                    case WebReviewPermissions.Review:
                    case WebReviewPermissions.BMReview:
                    case WebReviewPermissions.Exceptions:
                    case WebReviewPermissions.ReturnsHost:
                    case WebReviewPermissions.ReturnsFed:
                    case WebReviewPermissions.Supervisor:
                    case WebReviewPermissions.CustomPass1:
                    case WebReviewPermissions.CustomPass2:
                    case WebReviewPermissions.CustomPass3:
                    case WebReviewPermissions.CustomPass4:
                    case WebReviewPermissions.CustomPass5:
                    case WebReviewPermissions.CustomPass6:
                    case WebReviewPermissions.CustomPass7:
                    case WebReviewPermissions.CustomPass8:
                    case WebReviewPermissions.CustomPass9:
                    case WebReviewPermissions.CustomPass10:
                    //Home Deposit Roles
                    case HomeDepositPermissions.HomeDeposit:
                    case HomeDepositPermissions.Supervisor:
                    case HomeDepositPermissions.User:
                    //Scan Manager Roles
                    case ScanManagerPermissions.ScanManager:
                    case ScanManagerPermissions.Supervisor:
                    case ScanManagerPermissions.User:
                    case ScanManagerPermissions.Reviewer:
                    case ScanManagerPermissions.ScanFolders:
                    //EFT Admin Roles
                    case EFTPermissions.EFTAdmin:
                    case EFTPermissions.EFTAdminAdmin:
                    case EFTPermissions.EFTAdminAdd:
                    case EFTPermissions.EFTAdminDelete:
                    case EFTPermissions.EFTAdminEdit:
                    case EFTPermissions.EFTAdminView:
                    case EFTPermissions.EFTAdminUpload:
                    //Positive Pay Roles
                    case PPPermissions.PPADDRECORDS:
                    case PPPermissions.PPADMINISTRATOR:
                    case PPPermissions.PPEdit:
                    case PPPermissions.PPPOSITIVEPAY:
                    case PPPermissions.PPVIEW:
                    //Merchant Capture Roles
                    case MCPermissions.MCUser:
                    case MCPermissions.MerchantCapture:
                    //User Manager Roles
                    case UMPermissions.UserManager:
                    //Web Supervisor Roles
                    case WSPermissions.WebSupervisor:
                    case WSPermissions.WebSupervisorEFT:
                    case WSPermissions.BatchAdmin:
                    case WSPermissions.DateAdmin:
                    case WSPermissions.MemberBankControl:
                    case WSPermissions.Messaging:
                    case WSPermissions.ExportsReports:
                    //Web Online Enquiry Roles
                    case WOEPermissions.WebOnlineEnquiy:
                    case WOEPermissions.WebOnlineEnquiryEFT:
                    case WOEPermissions.SaveFilter:
                    case WOEPermissions.SearchAdmin:
                    case WOEPermissions.Print:
                    case WOEPermissions.MarkReturns:
                    //Web DCB Roles
                    case WDCBPermissions.WebDCB:
                    case WDCBPermissions.CustomPass1:
                    case WDCBPermissions.CustomPass2:
                    case WDCBPermissions.CustomPass3:
                    case WDCBPermissions.CustomPass4:
                    case WDCBPermissions.CustomPass5:
                    case WDCBPermissions.CustomPass6:
                    case WDCBPermissions.CustomPass7:
                    case WDCBPermissions.CustomPass8:
                    case WDCBPermissions.CustomPass9:
                    case WDCBPermissions.CustomPass10:
                    case WDCBPermissions.CustomPass11:
                    case WDCBPermissions.CustomPass12:
                    case WDCBPermissions.CustomPass13:
                    case WDCBPermissions.CustomPass14:
                    case WDCBPermissions.CustomPass15:
                    case WDCBPermissions.CustomPass16:
                    case WDCBPermissions.CustomPass17:
                    case WDCBPermissions.CustomPass18:
                    case WDCBPermissions.CustomPass19:
                    case WDCBPermissions.CustomPass20:
                    case WDCBPermissions.PostBalancePass1:
                    case WDCBPermissions.PostBalancePass2:
                    case WDCBPermissions.PostBalancePass3:
                    case WDCBPermissions.PostBalancePass4:
                    case WDCBPermissions.PostBalancePass5:
                    case WDCBPermissions.PostBalancePass6:
                    case WDCBPermissions.PostBalancePass7:
                    case WDCBPermissions.PostBalancePass8:
                    case WDCBPermissions.PostBalancePass9:
                    case WDCBPermissions.PostBalancePass10:
                    case WDCBPermissions.Authorizer:
                    case WDCBPermissions.Balance:
                    case WDCBPermissions.Checker:
                    case WDCBPermissions.CorrectionPass:
                    case WDCBPermissions.DuplicateReview:
                    case WDCBPermissions.Maker:
                    case WDCBPermissions.ManualBatchSelection:
                    //Web Balancer Roles
                    case WBPermissions.WebBalancer:
                    case WBPermissions.Adjust:
                    case WBPermissions.Basket:
                    case WBPermissions.ChangeBatchScheme:
                    case WBPermissions.Delete:
                    case WBPermissions.Insert:
                    case WBPermissions.Rescan:
                    case WBPermissions.SendForBranchReview:
                    //Web Suspense Roles
                    case WSSPermissions.WebSuspense:
                    case WSSPermissions.Accept:
                    case WSSPermissions.Move:
                    case WSSPermissions.PDC:
                    case WSSPermissions.Reject:
                    case WSSPermissions.Resolve:
                    case WSSPermissions.Restore:
                    case WSSPermissions.Save:
                    case WSSPermissions.Unresolve:
                    // Web Capture Roles
                    case WCPermissions.WebCapture:
                    case WCPermissions.SiteBureau:
                    case WCPermissions.OriginBureau:
                    //Web Data Entry Roles
                    case WDEPermissions.WebDataEntry:
                    case WDEPermissions.Defer:
                    case WDEPermissions.Return:
                    //ICR Roles
                    case ICRPermissions.ICR:
                    //SDL Roles
                    case SDLPermissions.SiteDesignerLite:
                    //SV Teller Roles
                    case SVTellerPermissions.SVTELLER:
                    case SVTellerPermissions.SVTELLERUSER:
                    case SVTellerPermissions.SVTELLERSUPER:
                    //Audit Viewer Roles
                    case AVPermissions.AuditViewer:

                        // Only the constants named above reach this point. A constant declared in
                        // a nested class but not listed here returns false. Examples are
                        // GlobalPermissions.Global,
                        // DocumentArchivePermissions.MerchantCaptureSearch,
                        // EFTPermissions.EFTAdminReview, and every ManageRestrictions, Rescan and
                        // Print value.
                        res = true;
                        break;
                    default:
                        res = false;
                        break;
                }
                return res;
            }

            /// <summary>
            /// Maps an application code from SupportedApplications to the base permission name for
            /// that application. An unknown code, a null argument, or
            /// SupportedApplications.ApertaAPP (which has no case) returns an empty string, so
            /// callers must test for empty rather than null. Matching is case-sensitive: "apertaDA"
            /// returns "DOCUMENT ARCHIVE", but "ApertaDA" returns an empty string.
            /// </summary>
            public static string GetDefaultRole(string argApplication)
            {
                string res = "";
                switch (argApplication)
                {
                    // The result for this code is "GLOBAL". CheckValidValue does not accept that
                    // name, so the two methods do not agree on it.
                    case SupportedApplications.ApertaGLOBAL:
                        res = GlobalPermissions.Global;
                        break;
                    case SupportedApplications.ApertaDA:
                        res = DocumentArchivePermissions.DocumentArchive;
                        break;
                    case SupportedApplications.ApertaEFT:
                        res = EFTPermissions.EFTAdmin;
                        break;
                    case SupportedApplications.ApertaHD:
                        res = HomeDepositPermissions.HomeDeposit;
                        break;
                    case SupportedApplications.ApertaMC:
                        res = MCPermissions.MerchantCapture;
                        break;
                    case SupportedApplications.ApertaSM:
                        res = ScanManagerPermissions.ScanManager;
                        break;
                    case SupportedApplications.ApertaUM:
                        res = UMPermissions.UserManager;
                        break;
                    case SupportedApplications.ApertaWOE:
                        res = WOEPermissions.WebOnlineEnquiy;
                        break;
                    case SupportedApplications.ApertaWR:
                        res = WebReviewPermissions.WebReview;
                        break;
                    case SupportedApplications.ApertaWS:
                        res = WSPermissions.WebSupervisor;
                        break;
                    case SupportedApplications.ApertaWB:
                        res = WBPermissions.WebBalancer;
                        break;
                    case SupportedApplications.ApertaWC:
                        res = WCPermissions.WebCapture;
                        break;
                    case SupportedApplications.ApertaWDCB:
                        res = WDCBPermissions.WebDCB;
                        break;
                    case SupportedApplications.ApertaWSS:
                        res = WSSPermissions.WebSuspense;
                        break;
                    case SupportedApplications.ApertaWDE:
                        res = WDEPermissions.WebDataEntry;
                        break;
                    case SupportedApplications.ApertaICR:
                        res = ICRPermissions.ICR;
                        break;
                    case SupportedApplications.ApertaSDL:
                        res = SDLPermissions.SiteDesignerLite;
                        break;
                    case SupportedApplications.ApertaSVWT:
                        res = SVTellerPermissions.SVTELLER;
                        break;
                    case SupportedApplications.ApertaAV:
                        res = AVPermissions.AuditViewer;
                        break;
                    // The EFT variants have their own codes and map to separate names. For
                    // example, "apertaWSEFT" gives "WEB SUPERVISOR EFT", not "WEB SUPERVISOR".
                    case SupportedApplications.ApertaWSEFT:
                        res = WSPermissions.WebSupervisorEFT;
                        break;
                    case SupportedApplications.ApertaWOEEFT:
                        res = WOEPermissions.WebOnlineEnquiryEFT;
                        break;

                }
                return res;
            }
                  
           
           
            /// <summary>
            /// Group-level names. "GROUP ADMINISTRATOR" contains a space, so a role list must not
            /// be split on spaces.
            /// </summary>
            public class Roles
            {
                public const string Administrator = "ADMINISTRATOR";
                public const string GroupAdministrator = "GROUP ADMINISTRATOR";
                public const string NoAccess = "NOACCESS";
                public const string ExternalUser = "EXTERNALUSER";
            }
            /// <summary>
            /// Global is returned by GetDefaultRole but is not one of the names CheckValidValue
            /// accepts.
            /// </summary>
            public class GlobalPermissions
            {
                public const string Global = "GLOBAL";
                public const string WebLayoutPosition = "WEB LAYOUT POSITION";
                public const string WebLayoutManagement = "WEB LAYOUT MANAGEMENT";
                public const string WebLayoutColour = "WEB LAYOUT COLOUR";
                public const string WebLayoutSaveAsDefault = "WEB LAYOUT SAVE AS DEFAULT";
                public const string FloatingSite = "FLOATING SITE"; //AllowFloating In D/B
            }
            public class DocumentArchivePermissions
            {
                public const string DocumentArchive = "DOCUMENT ARCHIVE";
                public const string ManageRestrictions = "MANAGE RESTRICTIONS";
                public const string ItemResearch = "ITEM RESEARCH";
                public const string DocumentResearch = "DOCUMENT RESEARCH";
                public const string DocumentArchiveSetUp = "DOCUMENT ARCHIVE SETUP";
                public const string DocumentArchiveAddDocument = "DOCUMENT ARCHIVE ADD DOCUMENT";
                public const string MerchantCaptureSearch = "MERCHANT CAPTURE SEARCH";
                public const string EditSearchScreens = "EDIT SEARCH SCREENS";
                /// <summary>
                /// This is a comma-joined list of seven names, starting with "DOCUMENT
                /// ARCHIVE,MANAGE RESTRICTIONS,ITEM RESEARCH". MerchantCaptureSearch is not part of
                /// it. Because the list is built from the constants above, renaming one of those
                /// values updates the list at compile time.
                /// </summary>
                public const string DocumentArchiveRoles = DocumentArchivePermissions.DocumentArchive + "," + DocumentArchivePermissions.ManageRestrictions + "," + DocumentArchivePermissions.ItemResearch
                   + "," + DocumentArchivePermissions.DocumentResearch + "," + DocumentArchivePermissions.DocumentArchiveSetUp + "," + DocumentArchivePermissions.DocumentArchiveAddDocument + "," + DocumentArchivePermissions.EditSearchScreens;

            }
            public class WebReviewPermissions
            {
                public const string WebReview = "WEB REVIEW";
                public const string SignatureVerification = "SIGNATURE VERIFICATION";
                public const string SignatureVerificationSuper = "SIGNATURE VERIFICATION SUPERVISOR";
                public const string Review = "REVIEW";
                public const string Exceptions = "EXCEPTIONS";
                /// <summary>
                /// The value is "RETURNS INCLEARING", which does not match the field name
                /// ReturnsHost.
                /// </summary>
                public const string ReturnsHost = "RETURNS INCLEARING"; //MarkForReturn In D/B
                public const string ReturnsFed = "RETURNS FED"; //MarkForReturn In D/B
                public const string BMReview = "BM REVIEW";
                public const string Supervisor = "SUPERVISOR";
                public const string ManageRestrictions = "MANAGE RESTRICTIONS";
                public const string CustomPass1 = "CUSTOM PASS1"; //WRCustomPass1 In D/B
                public const string CustomPass2 = "CUSTOM PASS2"; //WRCustomPass2 In D/B
                public const string CustomPass3 = "CUSTOM PASS3"; //WRCustomPass3 In D/B
                public const string CustomPass4 = "CUSTOM PASS4"; //WRCustomPass4 In D/B
                public const string CustomPass5 = "CUSTOM PASS5"; //WRCustomPass5 In D/B
                public const string CustomPass6 = "CUSTOM PASS6"; //WRCustomPass6 In D/B
                public const string CustomPass7 = "CUSTOM PASS7"; //WRCustomPass7 In D/B
                public const string CustomPass8 = "CUSTOM PASS8"; //WRCustomPass8 In D/B
                public const string CustomPass9 = "CUSTOM PASS9"; //WRCustomPass9 In D/B
                public const string CustomPass10 = "CUSTOM PASS10"; //WRCustomPass10 In D/B
                /// <summary>
                /// This is a comma-joined list of twenty names in declaration order, from "WEB
                /// REVIEW" to "CUSTOM PASS10". It includes "MANAGE RESTRICTIONS", which is not
                /// among the names accepted by CheckValidValue.
                /// </summary>
                public const string WebReviewRoles = WebReview + "," + SignatureVerification + "," + SignatureVerificationSuper + 
                    "," + Review + "," + Exceptions + "," + ReturnsHost + "," + ReturnsFed + "," + BMReview + "," + Supervisor +
                    "," + ManageRestrictions + "," + CustomPass1 + "," + CustomPass2 + "," + CustomPass3 + "," + CustomPass4 +
                    "," + CustomPass5 + "," + CustomPass6 + "," + CustomPass7 + "," + CustomPass8 + "," + CustomPass9 + "," +
                    CustomPass10;
            }
            public class HomeDepositPermissions
            {
                public const string HomeDeposit = "HOME DEPOSIT";
                public const string Supervisor = "HOME DEPOSIT SUPERVISOR";
                public const string User = "HOME DEPOSIT USER";
                public const string ManageRestrictions = "MANAGE RESTRICTIONS";
                /// <summary>
                /// Joins three names: "HOME DEPOSIT,HOME DEPOSIT SUPERVISOR,HOME DEPOSIT USER".
                /// ManageRestrictions is not included.
                /// </summary>
                public const string HomeDepositRoles = HomeDeposit + "," + Supervisor + "," + User;
            }
            public class ScanManagerPermissions
            {
                // The following roles are in the D/B..
                public const string ScanManager = "SCAN MANAGER";
                public const string Supervisor = "SCAN MANAGER SUPERVISOR";
                public const string User = "SCAN MANAGER USER";
                public const string Reviewer = "SCAN MANAGER REVIEWER";     //SMReview In D/B
                public const string ManageRestrictions = "MANAGE RESTRICTIONS";
                public const string ScanFolders = "SCAN FOLDERS";
                /// <summary>
                /// Joins five names, ending in "SCAN FOLDERS". ManageRestrictions is not included.
                /// </summary>
                public const string ScanManagerRoles = ScanManager + "," + Supervisor + "," + User + "," + Reviewer
                        + "," + ScanFolders;

            }
            public class ScanManagerGuardian
            {
                public const string Scanner = "SCANNER";
                public const string Review = "REVIEW";
                public const string Capture = "SCANNER CAPTURE";
                public const string Supervisor = "SUPERVISOR";
                /// <summary>
                /// This refers to the ScanManagerPermissions constant instead of repeating the
                /// text, so both classes always carry the same "SCAN FOLDERS" value.
                /// </summary>
                public const string ScanFolders = ScanManagerPermissions.ScanFolders;
                /// <summary>
                /// "REVIEW" and "SUPERVISOR" in this list are the same strings as
                /// WebReviewPermissions.Review and WebReviewPermissions.Supervisor. A lookup by
                /// name alone cannot tell which class a match came from.
                /// </summary>
                public const string ScanManagerRoles = Scanner + "," + Review + "," + Capture + "," +
                        Supervisor + "," + ScanFolders;
            }
            public class EFTPermissions
            {
                public const string EFTAdmin = "EFT ADMIN";
                public const string EFTAdminAdmin = "EFT ADMIN ADMIN";
                public const string EFTAdminView = "EFT ADMIN VIEW";
                public const string EFTAdminAdd = "EFT ADMIN ADD";
                public const string EFTAdminEdit = "EFT ADMIN EDIT";
                public const string EFTAdminDelete ="EFT ADMIN DELETE";
                public const string EFTAdminReview = "EFT ADMIN REVIEW";
                public const string EFTAdminUpload = "EFT ADMIN UPLOAD";
                /// <summary>
                /// Joins all eight EFT names, including "EFT ADMIN REVIEW". CheckValidValue does
                /// not accept that name.
                /// </summary>
                public const string EftAdminRoles = EFTAdmin + "," + EFTAdminAdmin + "," + EFTAdminView + "," + 
                                                    EFTAdminAdd + "," + EFTAdminEdit + "," + EFTAdminDelete 
                                                    + "," + EFTAdminReview + "," + EFTAdminUpload;
            }
            public class PPPermissions
            {
                public const string PPADMINISTRATOR = "PPADMINISTRATOR";
                public const string PPPOSITIVEPAY = "POSITIVE PAY";
                public const string PPVIEW = "VIEW";
                public const string PPADDRECORDS = "ADD RECORDS";
                public const string PPEdit = "EDIT";
                /// <summary>
                /// Joins five names. "VIEW", "EDIT" and "ADD RECORDS" carry no application prefix,
                /// so they are only distinct as long as no other class uses the same text.
                /// </summary>
                public const string PPRoles = PPADMINISTRATOR + "," + PPPOSITIVEPAY + "," + PPVIEW + "," +
                                              PPADDRECORDS + "," + PPEdit;
            }
            public class SVTellerPermissions
            {
                public const string SVTELLER = "SV TELLER";
                public const string SVTELLERUSER = "SV TELLER USER";
                public const string SVTELLERSUPER = "SV TELLER SUPERVISOR";
                /// <summary>
                /// Joins three names: "SV TELLER,SV TELLER USER,SV TELLER SUPERVISOR".
                /// </summary>
                public const string SVTELLERROLES = SVTELLER + "," + SVTELLERUSER + "," + SVTELLERSUPER;
            }
            public class MCPermissions
            {
                public const string MerchantCapture = "MERCHANT CAPTURE";
                public const string MCUser = "MC USER";
                /// <summary>
                /// This is a literal, not a reference to MCUser. Changing MCUser does not change
                /// this value, and the list does not include "MERCHANT CAPTURE".
                /// </summary>
                public const string MCRoles = "MC USER";
            }
            public class UMPermissions
            {
                public const string UserManager = "USER MANAGER";
                /// <summary>
                /// This has the same text as Roles.Administrator and Roles.GroupAdministrator, so a
                /// check against either class matches the same stored name.
                /// </summary>
                public const string Administrator = "ADMINISTRATOR";
                public const string GroupAdministrator = "GROUP ADMINISTRATOR";
            }
            public class WSPermissions
            {
                public const string WebSupervisor = "WEB SUPERVISOR";
                public const string WebSupervisorEFT = "WEB SUPERVISOR EFT";
                public const string DateAdmin = "DATE ADMIN";
                public const string MemberBankControl = "MEMBER BANK CONTROL";
                public const string Messaging = "MESSAGING";
                public const string BatchAdmin = "BATCH ADMIN";
                /// <summary>
                /// The name contains a slash. Any code that splits or parses role names must not
                /// treat '/' as a separator.
                /// </summary>
                public const string ExportsReports = "EXPORT/REPORTS";
            }
            public class WOEPermissions
            {
                public const string WebOnlineEnquiy = "WEB ONLINE ENQUIRY";
                public const string WebOnlineEnquiryEFT = "WEB ONLINE ENQUIRY EFT";
                public const string SaveFilter = "SAVE FILTER";
                public const string SearchAdmin = "SEARCH ADMIN";
                public const string Print = "PRINT";
                public const string MarkReturns = "MARK RETURNS"; //MarkForReturn In D/B
            }
            public class WDCBPermissions
            {
                public const string WebDCB = "WEB DCB";
                /// <summary>
                /// The number sits between the words, as in "CUSTOM 1 PASS". WebReviewPermissions
                /// uses "CUSTOM PASS1". The strings differ, which lets both sets appear as case
                /// labels in CheckValidValue.
                /// </summary>
                public const string CustomPass1 = "CUSTOM 1 PASS";
                public const string CustomPass2 = "CUSTOM 2 PASS";
                public const string CustomPass3 = "CUSTOM 3 PASS";
                public const string CustomPass4 = "CUSTOM 4 PASS";
                public const string CustomPass5 = "CUSTOM 5 PASS";
                public const string CustomPass6 = "CUSTOM 6 PASS";
                public const string CustomPass7 = "CUSTOM 7 PASS";
                public const string CustomPass8 = "CUSTOM 8 PASS";
                public const string CustomPass9 = "CUSTOM 9 PASS";
                public const string CustomPass10 = "CUSTOM 10 PASS";
                public const string CustomPass11 = "CUSTOM 11 PASS";
                public const string CustomPass12 = "CUSTOM 12 PASS";
                public const string CustomPass13 = "CUSTOM 13 PASS";
                public const string CustomPass14 = "CUSTOM 14 PASS";
                public const string CustomPass15 = "CUSTOM 15 PASS";
                public const string CustomPass16 = "CUSTOM 16 PASS";
                public const string CustomPass17 = "CUSTOM 17 PASS";
                public const string CustomPass18 = "CUSTOM 18 PASS";
                public const string CustomPass19 = "CUSTOM 19 PASS";
                /// <summary>
                /// CheckValidValue lists passes 1 to 20. A pass added after this one must also be
                /// added there, or it will be reported as invalid.
                /// </summary>
                public const string CustomPass20 = "CUSTOM 20 PASS"; //Last CustomPass role

                public const string PostBalancePass1 = "POST BALANCE PASS 1";
                public const string PostBalancePass2 = "POST BALANCE PASS 2";
                public const string PostBalancePass3 = "POST BALANCE PASS 3";
                public const string PostBalancePass4 = "POST BALANCE PASS 4";
                public const string PostBalancePass5 = "POST BALANCE PASS 5";
                public const string PostBalancePass6 = "POST BALANCE PASS 6";
                public const string PostBalancePass7 = "POST BALANCE PASS 7";
                public const string PostBalancePass8 = "POST BALANCE PASS 8";
                public const string PostBalancePass9 = "POST BALANCE PASS 9";
                public const string PostBalancePass10 = "POST BALANCE PASS 10";

                public const string CorrectionPass = "CORRECTION PASS";
                public const string Balance = "BALANCE";
                public const string DuplicateReview = "DUPLICATE REVIEW";
                public const string Maker = "MAKER";
                public const string Checker = "CHECKER";
                public const string Authorizer = "AUTHORIZER";
                public const string ManualBatchSelection = "MANUAL BATCH SELECTION";
            }
            public class WDEPermissions
            {
                public const string WebDataEntry = "WEB DATA ENTRY";
                public const string Rescan = "RESCAN";
                public const string Defer = "DEFER";
                /// <summary>
                /// "REJECT" and "RETURN" have the same text as the WBPermissions values, and
                /// "REJECT" also matches WSSPermissions.Reject. Only the WDE Return is a case label
                /// in CheckValidValue.
                /// </summary>
                public const string Reject = "REJECT";
                public const string Return = "RETURN";
            }
            public class WBPermissions
            {
                public const string WebBalancer = "WEB BALANCER";
                public const string Insert = "INSERT";
                public const string Delete = "DELETE";
                public const string Basket = "BASKET";
                public const string Adjust = "ADJUST";
                public const string Rescan = "RESCAN";
                public const string ChangeBatchScheme = "CHANGE BATCH SCHEME";
                /// <summary>
                /// The value is "MARK FOR BRANCH ASSIST", which does not match the field name
                /// SendForBranchReview.
                /// </summary>
                public const string SendForBranchReview = "MARK FOR BRANCH ASSIST";
                public const string Reject = "REJECT";
                public const string Return = "RETURN";
            }
            public class WSSPermissions
            {
                public const string WebSuspense = "WEB SUSPENSE";
                public const string Resolve = "RESOLVE";
                public const string Unresolve = "UNRESOLVE";
                public const string Accept = "ACCEPT";
                public const string Reject = "REJECT";
                public const string Delete = "DELETE";
                public const string Restore = "RESTORE";
                public const string Save = "SAVE";
                public const string Move = "MOVE";
                public const string Print = "PRINT";
                /// <summary>
                /// PDC is accepted by CheckValidValue. Delete and Print from this class are not.
                /// </summary>
                public const string PDC = "PDC";
            }
            public class WCPermissions
            {
                public const string WebCapture = "WEB CAPTURE";
                public const string SiteBureau = "SITE BUREAU";
                public const string OriginBureau = "ORIGIN BUREAU";
            }
            public class ICRPermissions
            {
                public const string ICR = "ICR";
            }
            public class SDLPermissions
            {
                public const string SiteDesignerLite = "SITE DESIGNER LITE";
            }
            public class AVPermissions
            {
                public const string AuditViewer = "AUDIT VIEWER";
            }            
        }
        /// <summary>
        /// Database specific error codes..
        /// </summary>
        public class SecureDB_Error_Constants
        {
            /// <summary>Start of ErrorCodes on Secure Server binary</summary>
            internal const Int32 ERRORSTART = 70000;

            /// <summary>successful operation</summary>       
            public const Int32 OK = 70000;

            /// <summary>the user group id is invalid</summary>       
            public const Int32 INVALIDUSERGROUPID = 70001;

            /// <summary>the user group name is null or empty</summary>       
            public const Int32 INVALIDUSERGROUPNAME = 70002;

            /// <summary>the user group description is null or empty</summary>       
            public const Int32 INVALIDUSERGROUPDESCRIPTION = 70003;

            /// <summary>the user role name is null or empty</summary>       
            public const Int32 INVALIDUSERROLENAME = 70004;

            /// <summary>the user role description is null or empty</summary>       
            public const Int32 INVALIDUSERROLEDESCRIPTION = 70005;

            /// <summary>an unhandled exception occurred...please view Secure logs for more details</summary>
            public const Int32 UNHANDLEDERROR = 70006;

            /// <summary>the username is invalid</summary>       
            public const Int32 INVALIDUSERNAME = 70007;

            /// <summary>the user creation was successful</summary>       
            public const Int32 USERCREATIONSUCCESSFUL = 70010;

            /// <summary>the duplicate email address</summary>       
            public const Int32 USERCREATIONDUPLICATEEMAIL = 70011;

            /// <summary>the duplicate provider user key</summary>       
            public const Int32 USERCREATIONDUPLICATEPROVIDERUSERKEY = 70012;

            /// <summary>the duplicate username</summary>       
            public const Int32 USERCREATIONDUPLICATEUSERNAME = 70013;

            /// <summary>the invalid answer</summary>       
            public const Int32 USERCREATIONINVALIDANSWER = 70014;

            /// <summary>the email format is invalid</summary>       
            public const Int32 USERCREATIONINVALIDEMAIL = 70015;

            /// <summary>the password does not meet the password complexity configured</summary>       
            public const Int32 USERCREATIONINVALIDPASSWORD = 70016;

            /// <summary>the provider user key is invalid</summary>       
            public const Int32 USERCREATIONINVALIDPROVIDERUSERKEY = 70017;

            /// <summary>the question does not match an existing question</summary>       
            public const Int32 USERCREATIONINVALIDQUESTION = 70018;

            /// <summary>the username is invalid</summary>       
            public const Int32 USERCREATIONINVALIDUSERNAME = 70019;

            /// <summary>there was an error with the provider</summary>       
            public const Int32 USERCREATIONPROVIDERERROR = 70020;

            /// <summary>the user was rejected by the server</summary>       
            public const Int32 USERCREATIONUSERREJECTED = 70021;

            /// <summary>an unknown error occurred</summary>       
            public const Int32 USERCREATIONUNKNOWNERROR = 70022;

            /// <summary>attempt to add an invalid role</summary>       
            public const Int32 INVALIDROLE = 70023;

            /// <summary>the parameter is invalid, null or empty</summary>       
            public const Int32 INVALIDPARAMETER = 70024;

            /// <summary>no access may not be granted with other roles.... to give a user/group no access remove everything and then grant no access</summary>
            public const Int32 INVALIDNOACCESSGRANTED = 70025;

            /// <summary>unable to change the password provided to the users information</summary>
            public const Int32 CANNOTCHANGEPASSWORD = 70026;

            /// <summary>the application name provided is invalid / not recognized to the security server</summary>
            public const Int32 INVALIDAPPLICATIONNAME = 70027;

            /// <summary>unable to locate the ApplicationID of the application specified when trying to verify a correct user / pass combination</summary>
            public const Int32 APPLICATIONIDNOTFOUND = 70028;

            /// <summary>the restriction name does not exist</summary>
            public const Int32 INVALIDRESTRICTIONNAME = 70029;

            /// <summary>the restriction name is not assigned to the user</summary>
            public const Int32 RESTRICTIONNOTEXISTFORUSER = 70030;

            /// <summary>the restriction name is already assigned to the user</summary>
            public const Int32 RESTRICTIONEXISTSFORUSER = 70031;

            /// <summary>the application is not equipped to handle a restriction failure</summary>
            public const Int32 SMTPFAILEDRECIPIENTS = 70032;

            /// <summary>the application is not equipped to handle a restriction failure</summary>
            public const Int32 SMTPFAILEDRECIPIENT = 70033;

            /// <summary>A required object reference was null</summary>
            public const Int32 NULLARGUMENT = 70034;

            /// <summary>An error occurred in the Send and/or SendAsync methods within the .NET Framework</summary>
            public const Int32 SMTPSENDORSENDASYNCFAILED = 70035;

            /// <summary>The specified value argument was out of range.</summary>
            public const Int32 VALUEOUTOFRANGE = 70036;

            /// <summary>An object has been disposed</summary>
            public const Int32 DISPOSEDOBJECT = 70037;

            /// <summary>The restriction name does not exist.</summary>
            public const Int32 RESTRICTIONNOTEXIST = 70038;

            /// <summary>The restriction name does not exist for given user group.</summary>
            public const Int32 RESTRICTIONNOTEXISTFORGROUP = 70039;

            /// <summary>The role name does not exist for given user group.</summary>
            public const Int32 ROLENOTEXISTFORGROUP = 70040;

            /// <summary>This user does not exist in given user group.</summary>
            public const Int32 GROUPNOTEXISTFORUSER = 70041;

            /// <summary>This user or group does not exist in specified application.</summary>
            public const Int32 INVALIDUSERIDORAPPLICATIONID = 70042;

            /// <summary>reset password was not submitted successfully.</summary>
            public const Int32 RESETPASSWORDSUBMITFAILED = 70043;

            /// <summary>group already exists in given user group</summary>
            public const Int32 GROUPALREADYEXISTS = 70044;

            /// <summary>invalid page index</summary>
            public const Int32 INVALIDPAGEINDEX = 70045;

            /// <summary>invalid page size</summary>
            public const Int32 INVALIDPAGESIZE = 70046;

            /// <summary>invalid question answer submitted to change the password for a given user id</summary>
            public const Int32 INVALIDQUESTIONANSWER = 70047;

            /// <summary>the password has been used before and is not allowed to be used again</summary>
            public const Int32 PASSWORDHASBEENUSEDBEFORE = 70048;

            /// <summary>the token is invalid or not found</summary>
            public const Int32 TOKENINVALID = 70049;

            /// <summary>the data was not saved successfully to the corresponding data store</summary>
            public const Int32 UPDATEDATAFAILED = 70050;

            /// <summary>the data was not retrieved successfully to the corresponding data store</summary>
            public const Int32 RETRIEVEDATAFAILED = 70051;

            /// <summary>the data was not deleted successfully to the corresponding data store</summary>
            public const Int32 REMOVEDATAFAILED = 70052;

            /// <summary>the operation requested not valid in the current state of the object instance</summary>
            public const Int32 INVALIDOPERATION = 70053;

            /// <summary>Instances of SMTPOperationFailedException are thrown when SMTPConnect encounters an SMTP error messsage in response to a command.</summary>
            public const Int32 SMTPUNHANDLEDEXCEPTION = 70054;

            /// <summary>The current user is not created from Active Directory and is not allowed to be Baddactivity locked</summary>
            public const Int32 USERISNOTFROMAD = 70055;

            /// <summary>The current user is not unlocked from Active Directory. Reason - Locked by Administrator and Bad activity locked not allowed</summary>
            public const Int32 UNLOCKUSERFAIL = 70056;

            /// <summary>Template name is empty</summary>
            public const Int32 TEMPLATEERROR = 70057;

            /// <summary>UpdateAppsFromXmlString routine failed to get existing apps</summary>
            public const Int32 UPDATEAPPS_FAILEDTOGETEXISTINGAPPS = 70058;

            /// <summary>UpdateAppsFromXmlString routine failed to add applications which do not already exists</summary>
            public const Int32 UPDATEAPPS_FAILEDTOADDAPPS = 70059;

            /// <summary>UpdateAppsFromXmlString routine failed to delete applications which are requested&#183;</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETEAPPS = 70060;

            /// <summary>UpdateAppsFromXmlString routine failed to get the list of top level groups</summary>
            public const Int32 UPDATEAPPS_FAILEDTOGETTOPLEVELGROUPS = 70061;

            /// <summary>UpdateAppsFromXmlString routine failed to get the list of sub groups</summary>
            public const Int32 UPDATEAPPS_FAILEDTOGETSUBGROUPS = 70062;

            /// <summary>UpdateAppsFromXmlString routine failed to delete temporary table of app ids and additional data in SecureGroups</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETEADDITIONALDATA = 70063;

            /// <summary>UpdateAppsFromXmlString routine failed to insert appropriate roles into SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTOINSERTAPPROLES = 70064;

            /// <summary>UpdateAppsFromXmlString routine failed to delete temporary table of app ids and delete roles from SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETEAPPROLES = 70065;

            /// <summary>UpdateAppsFromXmlString routine failed to delete restrictions from SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETEAPPRESTRICTIONS = 70066;

            /// <summary>UpdateAppsFromXmlString routine failed to insert template restrictions in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTOINSERTTEMPLATERESTRICTION = 70067;

            /// <summary>UpdateAppsFromXmlString routine failed to insert app restrictions in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTOINSERTGENERATEDRESTRICTION = 70068;

            /// <summary>UpdateAppsFromXmlString routine failed to insert template groups in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTOINSERTTEMPLATEGROUPS = 70069;

            /// <summary>UpdateAppsFromXmlString routine failed to delete template roles in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETETEMPLATEROLES = 70070;

            /// <summary>UpdateAppsFromXmlString routine failed to delete template restricts in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETETEMPLATERESTRICTS = 70071;

            /// <summary>UpdateAppsFromXmlString routine failed to delete template object data in SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETETEMPLATEOBJECTDATA = 70072;

            /// <summary>UpdateAppsFromXmlString routine failed to delete template from temporary user groups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETETEMPLATEFROMUSERGROUPS = 70073;

            /// <summary>UpdateAppsFromXmlString routine failed to update TemplateApp for any template groups which do not belong to an app</summary>
            public const Int32 UPDATEAPPS_FAILEDTOUPDATEBULKIMPORTTEMPLATE = 70074;

            /// <summary>UpdateAppsFromXmlString routine failed to change template name to avoid duplicates with application name</summary>
            public const Int32 UPDATEAPPS_FAILEDTOUPDATETEMPLATENAME = 70075;

            /// <summary>UpdateAppsFromXmlString routine failed to strip additional data in temporary user groups table</summary>
            public const Int32 UPDATEAPPS_FAILEDTODELETETEMPLATEADDITIONALDATA = 70076;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to build new group guids</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPBUILDNEWGROUPSTABLE = 70077;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to make new group names from SUGIArchiveAppID and SUGIArchiveAppName</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPMAKEGROUPNAMES = 70078;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to make parent guids for existing top level groups</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPMAKEPARENTGUIDS = 70079;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to insert new groups to SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPINSERTGROUPS = 70080;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to insert top level group information to SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPINSERTTOPGROUP = 70081;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to insert group applications to SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPUPDATEAPPS = 70082;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to insert group roles to SecureGroups table</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPUPDATEROLES = 70083;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to update main group from SubGroupInitialArea to MainGroupID</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPUPDATEMAINGROUPID = 70084;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to update restrictions for new groups from ApplicationArea to Areas column</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPUPDATERESTRICTIONS = 70085;

            /// <summary>GenerateGroupAppsFromImportTables routine failed to inherit restrictions for all subgroups from ApplicationArea to Areas column</summary>
            public const Int32 UPDATEAPPS_FAILEDGENGROUPUPDATESUBGROUPRESTRICTIONS = 70086;

            /// <summary>The supplied password is not valid to use for the given user, Please inform the administrator of this error or select and use a different password.</summary>
            public const Int32 INVALIDPASSWORD = 70087;

            /// <summary>Question is not configured in the database which was supplied by user.</summary>
            public const Int32 QUESTIONRETREIVE_EXCEPTION = 70088;

            /// <summary> The external user id provided does not exist in external table </summary>
            public const Int32 EXTERNALIDNOTRECORDFOUND = 70089;

            /// <summary> Multiple user id accociated with the given external identifier </summary>
            public const Int32 EXTERNALIDMULTIPLERECORDSFOUND = 70090;

            /// <summary> Supplied external identifier has been accociated with other secure user</summary>
            public const Int32 EXTERNALIDREADYBEENUSED = 70091;

            /// <summary> Expected 1 or 2 rows and returned more than 2 rows</summary>
            public const Int32 EXTERNALIDTOOMANYRECORDS = 70092;
        }
    }
}
