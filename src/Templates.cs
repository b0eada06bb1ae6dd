/*
 * Plain data carriers for a template model: a token record, template values, applications with
 * role and restriction lists, and groups that nest through SubGroups.
 * TemplateGroup.ReturnSubstitutedString holds the logic. It first turns "@%" and "@&" escapes into
 * braces, then replaces each "{x:text}" token with its text and leaves malformed tokens in place.
 * UserSearchType is a two-value enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SecuritySQLSentryCommon
{
    public class TokenRecord
    {
        private Guid ovTokenInformation;
        public Guid TokenInformation { get { return ovTokenInformation; } set { ovTokenInformation = value; } }

        private string ovUserName;
        public string UserName { get { return ovUserName; } set { ovUserName = value; } }

        private string ovApplications;
        public string Applications { get { return ovApplications; } set { ovApplications = value; } }

        private string ovRoles;
        public string Roles { get { return ovRoles; } set { ovRoles = value; } }

        private string ovRestrictions;
        public string Restrictions { get { return ovRestrictions; } set { ovRestrictions = value; } }

        private string ovSessionId;
        public string SessionId { get { return ovSessionId; } set { ovSessionId = value; } }

        private DateTime ovTimeCreated;
        public DateTime TimeCreated { get { return ovTimeCreated; } set { ovTimeCreated = value; } }

        private DateTime ovTimeLastUsed;
        public DateTime TimeLastUsed { get { return ovTimeLastUsed; } set { ovTimeLastUsed = value; } }
    }

    public class Templates
    {
        public Templates()
        {
        }

        public class TemplateValue
        {
            public string DisplayText;
            public string InputType;
            public string Title;
            public string Value;
            public string Additional;
            public bool RequiresDataEntry;
            public TemplateValue()
            {
            }
            /// <summary>
            /// The argument order (display, value, type, title) differs from the field declaration
            /// order, so positional callers must follow this signature.
            /// </summary>
            public TemplateValue(string argDisplayName, string argValue, string argType, string argTitle, string argAdditional, bool argReqDataEntry)
            {
                DisplayText = argDisplayName;
                Value = argValue;
                InputType = argType;
                Title = argTitle;
                Additional = argAdditional;
                RequiresDataEntry = argReqDataEntry;
            }
        }
        public class TemplateApplication
        {
            public string ovName;
            public List<TemplateRole> ovRoles;
            public List<TemplateRestriction> ovRestrictions;
            /// <summary>
            /// The parameterless constructor leaves Roles and Restrictions null; only the named
            /// constructor creates empty lists.
            /// </summary>
            public TemplateApplication()
            {
            }
            public TemplateApplication(string argName)
            {
                this.ovName = argName;
                this.ovRoles = new List<TemplateRole>();
                this.ovRestrictions = new List<TemplateRestriction>();
            }
            public string Name { get { return ovName; } set { ovName = value; } }
            public List<TemplateRole> Roles { get { return ovRoles; } set { ovRoles = value; } }
            public List<TemplateRestriction> Restrictions { get { return ovRestrictions; } set { ovRestrictions = value; } }
        }
        public class TemplateRole
        {
            public string ovName;
            public TemplateRole()
            {
            }
            public TemplateRole(string argName)
            {
                this.ovName = argName;
            }
            public string Name { get { return ovName; } set { ovName = value; } }
        }
        public class TemplateRestriction
        {
            public string ovName;
            public TemplateRestriction()
            {
            }
            public TemplateRestriction(string argName)
            {
                this.ovName = argName;
            }
            public string Name { get { return ovName; } set { ovName = value; } }
        }

        public class TemplateGroup
        {
            private List<TemplateApplication> ovApplications;
            public List<TemplateApplication> Applications { get { return ovApplications; } set { ovApplications = value; } }
            private List<TemplateGroup> ovSubGroups;
            private TemplateValue ovDescription;
            public TemplateValue Description { get { return ovDescription; } set { ovDescription = value; } }
            private TemplateValue ovName;
            public TemplateValue Name { get { return ovName; } set { ovName = value; } }
            private Guid ovGroupId;
            public Guid GroupId { get { return ovGroupId; } set { ovGroupId = value; } }
            /// <summary>
            /// Only SubGroups is initialised here; Applications, Description and Name stay null
            /// until they are assigned.
            /// </summary>
            public TemplateGroup()
            {
                ovSubGroups = new List<TemplateGroup>();
            }
            public List<TemplateGroup> SubGroups { get { return ovSubGroups; } set { ovSubGroups = value; } }
            /// <summary>
            /// "@%" becomes "{" and "@&amp;" becomes "}", so escaped braces become live token
            /// delimiters before any substitution runs.
            /// </summary>
            public static string TranslateBracketsOut(string argStringIn)
            {
                return argStringIn.Replace("@%", "{").Replace("@&", "}");
            }
            /// <summary>
            /// Returns the input with its escapes translated and its tokens collapsed, for example
            /// "Hi {u:Name} there" becomes "Hi Name there". A null argStringIn throws in
            /// TranslateBracketsOut.
            /// </summary>
            public static string ReturnSubstitutedString(string argStringIn, string argTemplateId)
            {
                string localReturnString = TranslateBracketsOut(argStringIn);
                // When the id is this all-F GUID string (compared after ToUpper), only the escape
                // translation is applied and tokens are kept as written.
                if (!string.IsNullOrEmpty(argTemplateId) && argTemplateId.ToUpper() == "FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")
                {
                    return localReturnString;
                }
                StringBuilder sb = new StringBuilder(1000);
                int loopPos = 0;
                // loopPos marks the first character not yet copied into sb; every branch either
                // advances it or breaks out, so the loop ends.
                while (loopPos < localReturnString.Length)
                {
                    int leftBracketPos = localReturnString.IndexOf('{', loopPos); // Advance to next token.
                    if (leftBracketPos < 0)
                    {
                        break; // No more tokens.
                    }
                    int colonPos = localReturnString.IndexOf(':', leftBracketPos);
                    if (colonPos < 0)
                    {
                        break; // No colon left, so no more tokens.
                    }
                    // A token needs exactly one character between "{" and ":". For "{ab:x}" the
                    // text up to the colon is copied and scanning resumes at the colon, so the
                    // colon is copied later with the rest.
                    if (colonPos != (leftBracketPos + 2))
                    {
                        sb.Append(localReturnString.Substring(loopPos, colonPos - loopPos));
                        loopPos = colonPos;
                        continue; // hit something like '}' or '{' instead of a colon
                    }
                    int rightBracketPos = localReturnString.IndexOf('}', colonPos); // Search for subsequent right bracket.
                    // Rejects a missing "}" and an empty value such as "{u:}", copying up to the
                    // colon and leaving the token literal.
                    if (rightBracketPos < 0 || (rightBracketPos <= (colonPos + 1)))
                    {
                        sb.Append(localReturnString.Substring(loopPos, colonPos - loopPos));
                        loopPos = colonPos;
                        continue; // hit something like '{' or '}' or "::" (no displayname)
                    }
                    // In the "Hi {u:Name} there" example, leftBracketPos is 3, colonPos is 5 and
                    // rightBracketPos is 10. That gives type "u" and value "Name", and loopPos
                    // moves to 11.
                    string replaceType = localReturnString.Substring(leftBracketPos + 1, 1);
                    string replaceString = localReturnString.Substring(colonPos + 1, rightBracketPos - colonPos - 1);
                    // The literal text before "{" is copied first, then the value replaces the
                    // whole token, braces and type character included.
                    sb.Append(localReturnString.Substring(loopPos, leftBracketPos - loopPos));
                    sb.Append(replaceString);
                    loopPos = rightBracketPos + 1;
                }
                // Copies whatever follows the last processed token; after an early break this is
                // the full unscanned tail.
                sb.Append(localReturnString.Substring(loopPos, localReturnString.Length - loopPos));
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// AllUsers is explicitly 0, so it is also the default value of an uninitialised field of this
    /// type.
    /// </summary>
    public enum UserSearchType
    {
        AllUsers = 0,
        ADUsersOnly,
    }
}
