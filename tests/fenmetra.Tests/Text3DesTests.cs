/*
 * Checks that Text3Des round-trips Chinese text under a short key and a long key. It also checks
 * that a wrong key fails with CryptographicException, while non-Base64 input fails with some other
 * exception.
 */
using System;
using System.Security.Cryptography;
using Xunit;
using zalrotra;

namespace fenmetra.Tests
{
    public class Text3DesTests
    {
        const string ShortKey = "ABCDEFGHIJKLMNOPQRSTUV";
        const string LongKey = "PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-ONE-PLACEHOLDER-KEY-TEXT-TWO-XYZ";

        [Fact]
        public void RoundTripsChineseTextUnderShortAndLongKeys()
        {
            string text = "名字:张三特征码:4100";
            string underShort = Text3Des.EncodingText(text, ShortKey);
            string underLong = Text3Des.EncodingText(text, LongKey);
            // Each key string is MD5-hashed into its own 16-byte key, so both lengths work and
            // give different cipher text.
            Assert.NotEqual(underShort, underLong);
            Convert.FromBase64String(underShort);
            Assert.Equal(text, Text3Des.DecodingText(underShort, ShortKey));
            Assert.Equal(text, Text3Des.DecodingText(underLong, LongKey));
        }

        [Fact]
        public void WrongKeyAndNonBase64ThrowDifferentExceptions()
        {
            string cipher = Text3Des.EncodingText("名字", ShortKey);
            Assert.ThrowsAny<CryptographicException>(() => Text3Des.DecodingText(cipher, LongKey));
            // The ! and the Chinese characters are outside the Base64 alphabet, so
            // Convert.FromBase64String fails before any decryption is tried.
            Exception notBase64 = Record.Exception(() => Text3Des.DecodingText("不是Base64!", ShortKey));
            Assert.NotNull(notBase64);
            Assert.IsNotType<CryptographicException>(notBase64);
        }
    }
}
