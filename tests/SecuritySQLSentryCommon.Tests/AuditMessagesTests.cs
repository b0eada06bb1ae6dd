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
    }
}
