/*
 * Registers through PopupForm1 with no reachable mail server. It expects only the connection
 * alert, and it checks that tbluser holds no row afterwards. The constructor empties tbluser
 * before each test.
 */
using System.Linq;
using Xunit;

namespace InternetResumeSearch2._1.Tests
{
    public class PopupForm1Tests
    {
        public PopupForm1Tests()
        {
            MemberDb.Empty("tbluser");
        }

        [Fact]
        public void UnsentRegistrationMailRegistersNobody()
        {
            using (var form = new PopupForm1())
            {
                form.Show();
                form.Controls.Find("txtUserName", true).Single().Text = "Jane Doe";
                form.Controls.Find("txtUserPhone", true).Single().Text = "555-0100";
                // The registration mail can't go out here: no mail server is reachable and SMTP_PASSWORD is unset.
                Assert.Equal(new[] { "Alert: Please check your Internet Connection" }, FormDriver.TypeAndClick(form, "txtUserEmail", "jane.doe@example.com", "btnRegister"));
            }
            // Checked after the form is disposed: the failed mail must have left no tbluser row
            // behind.
            Assert.Equal(0, MemberDb.Scalar("SELECT COUNT(*) FROM tbluser"));
        }
    }
}
