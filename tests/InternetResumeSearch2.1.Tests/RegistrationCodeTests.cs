/*
 * Pins the code format to 32 lowercase hex digits of the UTF-8 MD5. The assembly attribute runs
 * all test classes one at a time, because they share the member tables.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InternetResumeSearch2._1.Tests
{
    public class RegistrationCodeTests
    {
        [Fact]
        public void RegistrationCodeIsTheLowercaseMd5HexDigest()
        {
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", MD5Code.GetMD5HashData("hello"));
        }
    }
}
