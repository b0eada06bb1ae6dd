/*
 * Supplies timestamp and string encryption helpers, plus plain data classes for application
 * restrictions, accounts, users and password settings. MakeTimeStamp writes the local time in the
 * shared TimeStampDateFormat, and TimeStampIsValid parses that same format and accepts a stamp
 * until 20 minutes after the time it carries. EncryptString and DecryptString are a matched pair:
 * both turn the key string into a TripleDES key by hashing it with MD5 and both use ECB mode, so
 * text encrypted under one key string is decrypted with that same string. The nested classes hold
 * values without validation; three of them implement IApplicationData, and two of those build
 * comma-separated summaries in ToString that skip empty parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace SecuritySQLSentryCommon
{
    public partial class Secure
    {
        /// <summary>
        /// Both MakeTimeStamp and TimeStampIsValid use this field, so both sides agree on the
        /// layout. It carries whole seconds and no time zone, so 3:05:09 pm is written as the date
        /// digits followed by "15:05:09", and on parsing it is compared against local time.
        /// </summary>
        private static string TimeStampDateFormat = "yyyyMMdd HH:mm:ss";

        #region Time Stamp
        /// <summary>
        /// Check if the given string is a valid timestamp
        /// </summary>
        /// <param name="argTimeStamp">TimeStamp string to check</param>
        /// <returns>true if the timestamp is valid, else false</returns>
        public static bool TimeStampIsValid(string argTimeStamp)
        {
            bool requestOk = false;
            try
            {
                // ParseExact with a null provider uses the current culture. Input that does not
                // match the format exactly, including a null string, throws, and the catch turns
                // that into false.
                System.DateTime sftRequestDateTime = DateTime.ParseExact(argTimeStamp, TimeStampDateFormat, null);

                // A stamp stays valid until 20 minutes after its own time: one made at 10:00:00
                // passes at 10:19:59 and fails from 10:20:00 onward. There is no lower bound, so a
                // stamp set later than the current time also passes.
                requestOk = (System.DateTime.Now < sftRequestDateTime.AddMinutes(20));
            }
            catch
            {
                requestOk = false;
            }
            return requestOk;
        }
        /// <summary>
        /// Create a new time stamp using the System.DateTime.now
        /// </summary>
        /// <returns>A string formatted in the date format "yyyyMMdd HH:mm:ss"></returns>
        public static string MakeTimeStamp()
        {
            // Uses local time, matching TimeStampIsValid, which also compares against
            // DateTime.Now; a stamp made on a machine whose clock or time zone differs shifts the
            // 20-minute window by that difference.
            return System.DateTime.Now.ToString(TimeStampDateFormat);
        }
        #endregion


        #region DES Encrpyiton
        /// <summary>
        /// Encrypts a string using a provided key
        /// </summary>
        /// <param name="plaintext">String to be encrypted</param>
        /// <param name="key">Key used for the encryption</param>
        /// <returns>An encrypted string</returns>
        public static string EncryptString(string plaintext, string key)
        {
            // A new provider is created on every call, so no key or state is shared between calls.
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            // The key string's ASCII bytes are hashed with MD5, which always yields 16 bytes, a
            // valid TripleDES key length, so a key string of any length is accepted and always
            // produces the same cipher key. A null key throws.
            des.Key = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
            // ECB mode uses no initialisation vector, so the same plaintext and key always give
            // the same Base64 output, and DecryptString needs nothing but the key.
            des.Mode = CipherMode.ECB;

            ICryptoTransform desEncrypt = des.CreateEncryptor();
            // The plaintext is encoded as UTF-8, and DecryptString decodes with UTF-8, so
            // non-ASCII text survives the round trip.
            byte[] buff = Encoding.UTF8.GetBytes(plaintext);

            // TransformFinalBlock pads to the 8-byte block size with the provider's default PKCS7
            // padding: 5 bytes of text become 8 bytes of ciphertext and 12 Base64 characters,
            // while 8 bytes gain a full padding block and become 16 bytes and 24 characters.
            return Convert.ToBase64String(desEncrypt.TransformFinalBlock(buff, 0, buff.Length));
        }
        /// <summary>
        /// Decrypts a given Base64 string using the key provided
        /// </summary>
        /// <param name="base64Text">Encrypted string</param>
        /// <param name="key">Key used for encryption</param>
        /// <returns>The decrypted string</returns>
        public static string DecryptString(string base64Text, string key)
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            // The key must be derived exactly as in EncryptString; changing the hash, the encoding
            // or the mode on one side alone makes existing ciphertext unreadable.
            des.Key = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
            des.Mode = CipherMode.ECB;

            ICryptoTransform desDecrypt = des.CreateDecryptor();
            // Input that is not valid Base64 throws FormatException here, before any decryption
            // takes place.
            byte[] buff = Convert.FromBase64String(base64Text);


            // With a wrong key the padding check usually fails and TransformFinalBlock throws
            // CryptographicException; nothing here catches it, so the caller receives it.
            return Encoding.UTF8.GetString(desDecrypt.TransformFinalBlock(buff, 0, buff.Length));
        }
        #endregion
 
        #region AIDPS
        /// <summary>
        /// Groups restriction data, infobase settings and an application restrictions string for
        /// display; the constructor fills all three fields, so none of them starts null.
        /// </summary>
        public class AidpsASDDisplayInfo
        {
            public Secure.WebAidpsRestrictionData ASDInfo;
            public Secure.ASDInfobase Infobase;
            public string ApplicationRestrictions;

            public AidpsASDDisplayInfo()
            {
                ASDInfo = new Secure.WebAidpsRestrictionData();
                Infobase = new Secure.ASDInfobase();
                // Starts as an empty string, so reading Length or calling string methods on it
                // does not throw before a value is set.
                ApplicationRestrictions = "";
            }
        }
        /// <summary>
        /// Class to contain ADditonalobjectData 
        /// information mainly used with Aidps ASD applications
        /// </summary>
        public class AdditionalObjectData
        {     
            /// <summary>
            /// Both members are public fields and there is no constructor, so a new instance has
            /// AdditionalObjectId 0 and DataDetails null.
            /// </summary>
            public int AdditionalObjectId;
            public string DataDetails;
        }

        /// <summary>
        /// Class to store specific Infobase parameters
        /// </summary>
        public class ASDInfobase
        {
            #region Definition

            /// <summary>
            /// The name of the desired site.
            /// </summary>
            private string strSiteName;
            /// <summary>
            /// The name of the origin to request.
            /// </summary>
            private string strOriginName;
            /// <summary>
            /// The username used to access Aidps.
            /// </summary>
            private string strUserName;

            #endregion

            #region Properties

            /// <summary>
            /// The three properties only wrap the private fields; all of them start null, and
            /// nothing checks the values that are set.
            /// </summary>
            public string SiteName
            {
                get { return strSiteName; }
                set { strSiteName = value; }
            }
            public string OriginName
            {
                get { return strOriginName; }
                set { strOriginName = value; }
            }
            public string UserName
            {
                get { return strUserName; }
                set { strUserName = value; }
            }

            #endregion
        }
        #endregion AIDPS

        #region Web Aidps Restrictions

        /// <summary>
        /// Class to contain the ertain Specific Aispd restrictions.
        /// These restrictions pertain to both Central and Site restrictions
        /// </summary>
        public class WebAidpsRestrictionData : IApplicationData
        {
            #region Definitions
            /// <summary>
            /// An id that holds the Restricted SiteId
            /// </summary>
            private int restrictedSiteId;
            /// <summary>
            /// These fields back the public properties below; both constructors create the two
            /// lists, while the entity id stays null unless it is passed in.
            /// </summary>
            private int restrictedOrigin;
            private string restrictedEntityId;
            private List<int> worksources;
            private List<int> worksourceGroups;
            private bool centralSite;

            #endregion

            #region Constructor

            public WebAidpsRestrictionData()
            {
                // Sets the flag through its property, although the field would already be false by
                // default; SiteID, Origin and EntityName are left at 0, 0 and null.
                this.CentralSite = false;
                this.worksources = new List<int>();
                this.worksourceGroups = new List<int>();
            }

            /// <summary>
            /// Fills the identifiers and creates empty lists; CentralSite is not assigned and keeps
            /// its default of false, and argEntityId is null when omitted.
            /// </summary>
            public WebAidpsRestrictionData(int argSiteID, int argOrigin, string argEntityId = null)
            {
                this.restrictedSiteId = argSiteID;
                this.Origin = argOrigin;
                this.restrictedEntityId = argEntityId;
                this.worksources = new List<int>();
                this.worksourceGroups = new List<int>();
            }

            #endregion

            #region Properties

            public int SiteID 
            { 
                get 
                { 
                    return this.restrictedSiteId; 
                } 
                set 
                { 
                    this.restrictedSiteId = value; 
                } 
            }
            public int Origin 
            {
                get
                {
                    return this.restrictedOrigin;
                }
                set
                {
                    this.restrictedOrigin = value;
                }
            }
            public string EntityName 
            {
                get
                {
                    return this.restrictedEntityId;
                }
                set
                {
                    this.restrictedEntityId = value;
                }
            }
            /// <summary>
            /// The setter stores the caller's list itself, not a copy, and accepts null; ToString
            /// reads Count, so a null list here or in WorksourceGroups makes ToString throw.
            /// </summary>
            public List<int> Worksources 
            {
                get
                {
                    return this.worksources;
                }
                set
                {
                    this.worksources = value;
                }
            }
            public List<int> WorksourceGroups 
            {
                get 
                {
                    return this.worksourceGroups;
                }
                set
                {
                    this.worksourceGroups = value;
                }
            }
            /// <summary>
            /// The flag is not included in ToString, so two instances that differ only here produce
            /// the same summary.
            /// </summary>
            public bool CentralSite
            {
                get
                {
                    return this.centralSite;
                }
                set
                {
                    this.centralSite = value;
                }
            }
            #endregion


            /// <summary>
            /// Builds the summary in a fixed order of site, origin, worksources, worksource groups
            /// and entity id, adding ", " only once something is already written; ids of 0 or below
            /// and empty lists or entity ids are left out.
            /// </summary>
            public override string ToString()
            {
                string strMsg = "";
                if(this.SiteID > 0)
                    strMsg += string.Format("Site: {0}", this.SiteID);
                if (this.Origin > 0)
                {
                    if (strMsg.Length > 0)
                        strMsg += ", ";
                    strMsg += string.Format("Origin: {0}", this.Origin);
                }
                if (this.Worksources.Count > 0)
                {
                    if (strMsg.Length > 0)
                        strMsg += ", ";
                    // Items within a list are joined with "," and no space, while sections are
                    // separated by ", ".
                    strMsg += string.Format("Worksources: {0}", string.Join(",",this.Worksources.ToArray())); 
                }
                if (this.WorksourceGroups.Count > 0)
                {
                    if (strMsg.Length > 0)
                        strMsg += ", ";
                    strMsg += string.Format("Worksource Groups: {0}", string.Join(",", this.WorksourceGroups.ToArray())); 
                }
                if (!string.IsNullOrEmpty(this.restrictedEntityId))
                {
                    if (strMsg.Length > 0)
                        strMsg += ", ";
                    strMsg += string.Format("Entity Id: {0}", this.restrictedEntityId);
                }
                // For SiteID 5, Origin 0, Worksources 1 and 2, no groups and entity "E1", the
                // result is "Site: 5, Worksources: 1,2, Entity Id: E1"; with nothing set it is an
                // empty string.
                return strMsg;
            }
        }
        #endregion

        /// <summary>
        /// Holds a site id and its merchant capture accounts; unlike WebAidpsRestrictionData and
        /// SuspenseData, it does not override ToString.
        /// </summary>
        public class MerchantCaptureData :IApplicationData
        {
            #region Definitions
            private int siteID;
            private List<MerchantCaptureAccount> accounts;
            #endregion

            #region Constructors
            /// <summary>
            /// Leaves the account list null, so AccountList returns null until AddAccount or the
            /// setter supplies a list.
            /// </summary>
            public MerchantCaptureData()
            {
            }
            /// <summary>
            /// Creates an empty list up front, so AccountList is not null after this constructor
            /// unless the setter later assigns null.
            /// </summary>
            public MerchantCaptureData(int argSiteId)
            {
                siteID = argSiteId;
                accounts = new List<MerchantCaptureAccount>();
            }
            #endregion

            #region Properties
            public int SiteID
            {
                get
                {
                    return this.siteID;
                }
                set
                {
                    this.siteID = value;
                }
            }
            public List<MerchantCaptureAccount> AccountList
            {
                get
                {
                    return this.accounts;
                }
                set
                {
                    this.accounts = value;
                }
            }

            #endregion

            public void AddAccount(MerchantCaptureAccount argAccount)
            {
                // Creates the list on first use, which covers both the parameterless constructor
                // and a null assigned through AccountList.
                if (this.accounts == null)
                {
                    this.accounts = new List<MerchantCaptureAccount>();
                }
                // Appends without checking for an equal account, so the same name and number can
                // appear more than once; a null argument is appended as well.
                this.accounts.Add(argAccount);
            }
        }
        /// <summary>
        /// Equality and hashing use only the account name and number; DepositLimit is ignored, so
        /// two accounts that differ only in their limit compare equal.
        /// </summary>
        public class MerchantCaptureAccount : IEquatable<MerchantCaptureAccount>
        {
            private string accountName;
            private long accountNumber;
            private long depositLimit;

            public MerchantCaptureAccount()
            { }
            public MerchantCaptureAccount(string argAccountName, long argAccountNumber, long argDepositLimt)
            {
                this.accountName = argAccountName;
                this.accountNumber = argAccountNumber;
                this.depositLimit = argDepositLimt;
            }
            public string AccountName
            {
                get
                {
                    return this.accountName;
                }
                set
                {
                    this.accountName = value;
                }
            }
            public long AccountNumber
            {
                get
                {
                    return this.accountNumber;
                }
                set
                {
                    this.accountNumber = value;
                }
            }
            public long DepositLimit
            {
                get
                {
                    return this.depositLimit;
                }
                set
                {
                    this.depositLimit = value;
                }
            }



            public override bool Equals(object other)
            {
                // A null argument, or one that is not an account, becomes null through the as cast
                // and so compares unequal.
                return Equals(other as MerchantCaptureAccount);
            }

            public bool Equals(MerchantCaptureAccount argOther)
            {
                if (argOther == null)
                {
                    return false;
                }
                // string.Equals compares the names ordinally and case-sensitively and treats two
                // null names as equal, so "Main" and "main" with the same number are different
                // accounts.
                return string.Equals(this.accountName, argOther.AccountName) && (this.accountNumber == argOther.AccountNumber);
            }
            public override int GetHashCode()
            {
                // Combines the same two fields that Equals compares, so equal accounts always hash
                // alike; changing either field while the account is a key in a hash-based
                // collection leaves it unfindable there.
                return HashCode.Combine(this.accountName, this.accountNumber);
            }
            public override string ToString()
            {
                // Name "Ops", number 123 and limit 5000 give "Account Name: Ops, Account Number:
                // 123, Deposit Limits: 5000"; a null name prints as nothing after its label.
                return string.Format("Account Name: {0}, Account Number: {1}, Deposit Limits: {2}", AccountName, AccountNumber, DepositLimit);
            }
        }

        /// <summary>
        /// Class to store Suspense level information
        /// </summary>
        public class SuspenseData : IApplicationData
        {
            #region Definitions
            /// <summary>
            /// The constructor creates this list empty, but the Queues setter can replace it with
            /// any list, including null, after which ToString throws.
            /// </summary>
            List<int> suspenseQueues;
            #endregion

            #region Constructor
            public SuspenseData()
            {
                this.suspenseQueues = new List<int>();
            }
            #endregion

            #region Properties
            public List<int> Queues
            {
                get { return this.suspenseQueues; }
                set { this.suspenseQueues = value; }
            }
            #endregion

            public override string ToString()
            {
                string result = "";
                // Queues 3 and 7 give "List of Queues: 3,7", and an empty list gives an empty
                // string.
                if (Queues.Count > 0)
                {
                    if (result.Length > 0)
                        result += ", ";
                    result += string.Format("List of Queues: {0}", string.Join(",", Queues.ToArray()));
                }
                return result;
            }
        }

        #region MembershipUser
        /// <summary>
        /// Class to represent a User object, directly derrived from the .Net Membership class
        /// </summary>
        public class TempMembershipUser
        {
            #region Definitions
            /// <summary>
            /// Plain storage for user account details without validation; a new instance has null
            /// strings, false flags and DateTime.MinValue for every date, and none of the values is
            /// tied to another.
            /// </summary>
            private string username;
            private string email;
            private string passwordQuestion;
            private string comment;
            private bool isApproved;
            private DateTime creationDate;
            private DateTime lastLoginDate;
            private DateTime lastActivityDate;
            private DateTime lastPasswordChangedDate;
            private bool isLockedOut;
            private DateTime lastLockoutDate;
            #endregion
            #region Properties

            public string Username
            {
                get
                {
                    return this.username;
                }
                set
                {
                    this.username = value;
                }
            }
            public string Email
            {
                get
                {
                    return this.email;
                }
                set
                {
                    this.email = value;
                }
            }
            public string PasswordQuestion
            {
                get
                {
                    return this.passwordQuestion;
                }
                set
                {
                    this.passwordQuestion = value;
                }
            }
            public string Comment
            {
                get
                {
                    return this.comment;
                }
                set
                {
                    this.comment = value;
                }
            }
            public bool IsApproved
            {
                get
                {
                    return this.isApproved;
                }
                set
                {
                    this.isApproved = value;
                }
            }
            public DateTime CreateDate
            {
                get
                {
                    return this.creationDate;
                }
                set
                {
                    this.creationDate = value;
                }
            }
            public DateTime LastLoginDate
            {
                get
                {
                    return this.lastLoginDate;
                }
                set
                {
                    this.lastLoginDate = value;
                }
            }
            public DateTime LastActivityDate
            {
                get
                {
                    return this.lastActivityDate;
                }
                set
                {
                    this.lastActivityDate = value;
                }
            }
            public DateTime LastPasswordChangedDate
            {
                get
                {
                    return this.lastPasswordChangedDate;
                }
                set
                {
                    this.lastPasswordChangedDate = value;
                }
            }
            public bool IsLockedOut
            {
                get
                {
                    return this.isLockedOut;
                }
                set
                {
                    this.isLockedOut = value;
                }
            }
            public DateTime LastLockoutDate
            {
                get
                {
                    return this.lastLockoutDate;
                }
                set
                {
                    this.lastLockoutDate = value;
                }
            }
            #endregion

            #region Constructor
            public TempMembershipUser()
            {
            }
            #endregion
        }	
        #endregion	

		/// <summary>
        /// Class to store Password Setting Parameters
        /// </summary>
        public class PasswordRequirements
        {
            #region Properties
            /// <summary>
            /// The Regular expression used to validate a password
            /// </summary>
            public string Regex { get; private set; }
            /// <summary>
            /// The Minimum Allowable non-alpha-numeric characters
            /// </summary>
            public int MinNonAlphaChars { get; private set; }
            /// <summary>
            /// The Minimum lentgh of a password
            /// </summary>
            public int MinLength { get; private set; }
            /// <summary>
            /// A string description of the password requirements
            /// </summary>
            public string Description { get; private set; }
            #endregion

            /// <summary>
            /// Empty constructor
            /// </summary>
            public PasswordRequirements()
            {
            }
            /// <summary>
            /// Constructor to assign all variables
            /// </summary>
            /// <param name="argRegex">The Regular expression used to validate a password</param>
            /// <param name="argMinNonAlphaChars">The Minimum Allowable non-alpha numeric characters</param>
            /// <param name="argMinLength">The Minimum lentgh of a password</param>
            /// <param name="argDesc">A string description of the password requirements</param>
            public PasswordRequirements(string argRegex, int argMinNonAlphaChars, int argMinLength, string argDesc)
            {
                // The four values can be set only through this constructor, because the setters
                // are private; the parameterless constructor leaves Regex and Description null and
                // both counts at 0. Nothing in this class applies the regex or the limits; it only
                // carries them.
                this.Regex = argRegex;
                this.MinNonAlphaChars = argMinNonAlphaChars;
                this.MinLength = argMinLength;
                this.Description = argDesc;
            }
        }

    }
}
