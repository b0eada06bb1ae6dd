/*
 * Tests ReturnSubstitutedString. Tokens such as {T:Jo} and {S:North} are replaced by their text.
 * @% and @& stand for the braces and are restored first. Malformed tokens stay as written. A
 * template id of all F digits, in either case, restores the braces but leaves the tokens
 * unreplaced.
 */
using SecuritySQLSentryCommon;
using Xunit;

namespace SecuritySQLSentryCommon.Tests
{
    public class TemplatesTests
    {
        private const string AllF = "FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF";

        [Fact]
        public void TokensAreReplacedByTheirDisplayText()
        {
            Assert.Equal("Dear Jo, site North.", Templates.TemplateGroup.ReturnSubstitutedString("Dear {T:Jo}, site {S:North}.", ""));
        }

        [Fact]
        public void EscapedBracketsAreRestoredBeforeSubstitution()
        {
            Assert.Equal("aNameb", Templates.TemplateGroup.ReturnSubstitutedString("a@%T:Name@&b", null));
        }

        [Theory]
        [InlineData("x {ab:c} y")]
        [InlineData("x {T:} y")]
        [InlineData("x {T:Name y")]
        [InlineData("no tokens: here")]
        public void MalformedTokensStayAsWritten(string text)
        {
            Assert.Equal(text, Templates.TemplateGroup.ReturnSubstitutedString(text, ""));
        }

        /// <summary>
        /// The scan must carry on after {ab:c} fails, so the later {T:Name} is still replaced.
        /// </summary>
        [Fact]
        public void MalformedTokenDoesNotStopLaterTokens()
        {
            Assert.Equal("{ab:c} Name!", Templates.TemplateGroup.ReturnSubstitutedString("{ab:c} {T:Name}!", ""));
        }

        [Theory]
        [InlineData(AllF)]
        [InlineData("ffffffff-ffff-ffff-ffff-ffffffffffff")]
        public void AllFTemplateIdLeavesTokensAsWritten(string templateId)
        {
            Assert.Equal("a{T:Name}b", Templates.TemplateGroup.ReturnSubstitutedString("a@%T:Name@&b", templateId));
        }
    }
}
