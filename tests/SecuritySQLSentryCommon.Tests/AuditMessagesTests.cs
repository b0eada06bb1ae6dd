/*
 * Checks AuditMessages. Application descriptions are found in any letter case, unknown names come
 * back unchanged, and the web suspense code has its own description. Every public static field of
 * ApertaSecurity must lie at or above AUDIT_SECURITY_START and below that value plus 10000.
 */
using System.Reflection;
using SecuritySQLSentryCommon;
using Xunit;

namespace SecuritySQLSentryCommon.Tests
{
    public class AuditMessagesTests
    {
        [Theory]
        [InlineData("apertaWR")]
        [InlineData("APERTAWR")]
        public void DescriptionIsLookedUpInAnyCase(string application)
        {
            Assert.Equal("Web Review", AuditMessages.GetAppDescriptionForAudit(application));
        }

        [Fact]
        public void UnknownNameIsGivenBackAsItWas()
        {
            Assert.Equal("SomeApp", AuditMessages.GetAppDescriptionForAudit("SomeApp"));
        }

        [Fact]
        public void WebSuspenseHasItsOwnDescription()
        {
            Assert.Equal("Web Suspense", AuditMessages.GetAppDescriptionForAudit(Constants.SupportedApplications.ApertaWSS));
        }

        [Fact]
        public void SecurityCodesLieInTheirBlock()
        {
            int start = AuditMessages.ApertaSecurity.AUDIT_SECURITY_START;
            // Reflection picks up each public static field, so a code added to ApertaSecurity is
            // checked without editing this test. The int cast on the next line throws if such a
            // field holds another type.
            foreach (FieldInfo field in typeof(AuditMessages.ApertaSecurity).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                int code = (int)field.GetValue(null);
                Assert.True(code >= start && code < start + 10000, field.Name + " = " + code);
            }
        }
    }
}
