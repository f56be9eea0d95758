/*
 * Drives the licence dialog against the member database. xUnit builds a new instance for each
 * test, so tblpc is emptied before every test.
 */
using Xunit;

namespace InternetResumeSearch2._1.Tests
{
    public class MessageFormTests
    {
        public MessageFormTests()
        {
            MemberDb.Empty("tblpc");
        }

        [Fact]
        public void EmptyAndUnknownLicenseKeysAreRefused()
        {
            using (var form = new MessageForm())
            {
                form.Show();
                Assert.Equal(new[] { "Alert: Please enter your License Key" }, FormDriver.TypeAndClick(form, "txtLicenseKey", " ", "btnActivate"));
                Assert.Equal(new[] { "Alert: Invalid License Key" }, FormDriver.TypeAndClick(form, "txtLicenseKey", "UNKNOWN-KEY-0000", "btnActivate"));
                Assert.True(form.Visible);
            }
            // Neither refusal reaches the insert, so tblpc stays empty.
            Assert.Equal(0, MemberDb.Scalar("SELECT COUNT(*) FROM tblpc"));
        }
    }
}
