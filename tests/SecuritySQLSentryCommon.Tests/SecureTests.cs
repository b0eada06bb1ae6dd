/*
 * Tests Secure in three groups. Stamps from MakeTimeStamp pass TimeStampIsValid until they are
 * over twenty minutes old, and malformed stamps are refused without an exception. EncryptString
 * and DecryptString round trip text, match a fixed Triple DES cipher text, and do not restore it
 * under another key. The restriction classes build summaries that drop empty parts, implement
 * IApplicationData, and compare accounts by name and number.
 */
using System;
using System.Security.Cryptography;
using SecuritySQLSentryCommon;
using Xunit;

namespace SecuritySQLSentryCommon.Tests
{
    public class TimeStampTests
    {
        [Fact]
        public void NewStampIsValid()
        {
            Assert.True(Secure.TimeStampIsValid(Secure.MakeTimeStamp()));
        }

        [Fact]
        public void StampOlderThanTwentyMinutesIsRefused()
        {
            // The stamp is written as yyyyMMdd HH:mm:ss so that the refusal comes from its age
            // rather than its format. Twenty-one minutes is one past the limit.
            string old = DateTime.Now.AddMinutes(-21).ToString("yyyyMMdd HH:mm:ss");
            Assert.False(Secure.TimeStampIsValid(old));
        }

        /// <summary>
        /// A dashed layout, an empty string and null must each give false instead of throwing, so
        /// TimeStampIsValid has to turn parse failures into false.
        /// </summary>
        [Theory]
        [InlineData("2026-12-13 10:00:00")]
        [InlineData("")]
        [InlineData(null)]
        public void MalformedStampIsRefusedWithoutThrowing(string stamp)
        {
            Assert.False(Secure.TimeStampIsValid(stamp));
        }
    }

    public class EncryptionTests
    {
        [Fact]
        public void DecryptGivesTheTextBack()
        {
            string cipher = Secure.EncryptString("Hello, World", "secret-key");
            Assert.Equal("Hello, World", Secure.DecryptString(cipher, "secret-key"));
        }

        [Fact]
        public void CipherTextIsTripleDesEcbWithMd5Key()
        {
            // Made outside .NET: 2-key Triple DES, ECB, PKCS7, key = MD5("secret-key").
            Assert.Equal("sTn7wVjrGEGDi7RqSOjW3l==", Secure.EncryptString("Hello, World", "secret-key"));
        }

        [Fact]
        public void AnotherKeyDoesNotGiveTheTextBack()
        {
            string cipher = Secure.EncryptString("Hello, World", "secret-key");
            // A wrong key may either throw CryptographicException or decrypt to other text. The
            // catch lets both outcomes pass, and back stays null when it throws.
            string back = null;
            try
            {
                back = Secure.DecryptString(cipher, "other-key");
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("Hello, World", back);
        }
    }

    public class RestrictionDataTests
    {
        [Fact]
        public void WebAidpsSummaryListsEveryPart()
        {
            var data = new Secure.WebAidpsRestrictionData(12, 3, "ENT1");
            data.Worksources.AddRange(new[] { 4, 5 });
            data.WorksourceGroups.Add(6);
            // Parts are joined with a comma and a space, and list items with bare commas, in this
            // order: site, origin, worksources, groups, entity id.
            Assert.Equal("Site: 12, Origin: 3, Worksources: 4,5, Worksource Groups: 6, Entity Id: ENT1", data.ToString());
        }

        [Fact]
        public void WebAidpsSummaryLeavesOutZeroEmptyAndNullParts()
        {
            // A zero site or origin, an empty entity id, the two-argument constructor and the
            // default ASDInfo each leave their part out, so an all-empty object gives "".
            Assert.Equal("", new Secure.WebAidpsRestrictionData(0, 0).ToString());
            Assert.Equal("", new Secure.AidpsASDDisplayInfo().ASDInfo.ToString());
            Assert.Equal("Origin: 7", new Secure.WebAidpsRestrictionData(0, 7, "").ToString());
            var groupsOnly = new Secure.WebAidpsRestrictionData(0, 0);
            groupsOnly.WorksourceGroups.Add(9);
            Assert.Equal("Worksource Groups: 9", groupsOnly.ToString());
        }

        [Fact]
        public void SuspenseSummaryListsQueuesAndIsEmptyWithNone()
        {
            var data = new Secure.SuspenseData();
            Assert.Equal("", data.ToString());
            data.Queues.AddRange(new[] { 1, 2 });
            Assert.Equal("List of Queues: 1,2", data.ToString());
        }

        [Fact]
        public void EachRestrictionClassIsApplicationData()
        {
            foreach (object data in new object[] { new Secure.WebAidpsRestrictionData(), new Secure.MerchantCaptureData(1), new Secure.SuspenseData() })
            {
                Assert.IsAssignableFrom<IApplicationData>(data);
            }
        }

        [Fact]
        public void AddAccountCreatesTheListOnEmptyData()
        {
            var data = new Secure.MerchantCaptureData();
            var account = new Secure.MerchantCaptureAccount("Main", 1234, 500);
            data.AddAccount(account);
            Assert.Equal(new[] { account }, data.AccountList);
        }

        [Fact]
        public void AccountsAreEqualByNameAndNumberOnly()
        {
            var account = new Secure.MerchantCaptureAccount("Main", 1234, 500);
            // The third constructor argument plays no part in Equals: 500 and 900 still compare
            // equal. A different name or number does not, and both null overloads give false.
            Assert.True(account.Equals(new Secure.MerchantCaptureAccount("Main", 1234, 900)));
            Assert.False(account.Equals(new Secure.MerchantCaptureAccount("Other", 1234, 500)));
            Assert.False(account.Equals(new Secure.MerchantCaptureAccount("Main", 4321, 500)));
            Assert.False(account.Equals((Secure.MerchantCaptureAccount)null));
            Assert.False(account.Equals((object)null));
        }
    }
}
