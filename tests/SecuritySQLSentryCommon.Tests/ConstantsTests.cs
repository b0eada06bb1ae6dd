/*
 * Checks the role and application tables in Constants. CheckValidValue matches listed role names
 * only in their exact case and refuses null. GetDefaultRole maps known application codes to a base
 * permission name, or to an empty string.
 */
using SecuritySQLSentryCommon;
using Xunit;
using Apps = SecuritySQLSentryCommon.Constants.SupportedApplications;
using Roles = SecuritySQLSentryCommon.Constants.AvailableRolesPermissions;

namespace SecuritySQLSentryCommon.Tests
{
    public class ConstantsTests
    {
        [Fact]
        public void CheckValidValueAcceptsAListedName()
        {
            Assert.True(Roles.CheckValidValue("WEB SUSPENSE"));
        }

        [Theory]
        [InlineData("web suspense")]
        [InlineData("EFT ADMIN REVIEW")]
        [InlineData(null)]
        public void CheckValidValueRefusesOtherCaseUnlistedAndNull(string name)
        {
            Assert.False(Roles.CheckValidValue(name));
        }

        [Theory]
        [InlineData(Apps.ApertaDA, "DOCUMENT ARCHIVE")]
        [InlineData(Apps.ApertaWS, "WEB SUPERVISOR")]
        [InlineData(Apps.ApertaWSEFT, "WEB SUPERVISOR EFT")]
        [InlineData(Apps.ApertaWOEEFT, "WEB ONLINE ENQUIRY EFT")]
        public void GetDefaultRoleMapsAnApplicationToItsBasePermission(string application, string role)
        {
            Assert.Equal(role, Roles.GetDefaultRole(application));
        }

        /// <summary>
        /// The result is empty rather than null for an unknown code, for a listed code with no
        /// default role (ApertaAPP), for a literal that differs from the ApertaDA constant's value,
        /// and for null.
        /// </summary>
        [Theory]
        [InlineData("apertaXYZ")]
        [InlineData(Apps.ApertaAPP)]
        [InlineData("ApertaDA")]
        [InlineData(null)]
        public void GetDefaultRoleGivesEmptyForUnknownCodes(string application)
        {
            Assert.Equal("", Roles.GetDefaultRole(application));
        }
    }
}
