/*
 * Exercises PopupForm2 against a tbluser row that Register seeds. Each test begins with tbluser
 * and tblcheck emptied. The tests cover three outcomes: a matching code on this machine, empty or
 * wrong codes, and a correct code stored for another board.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace InternetResumeSearch2._1.Tests
{
    public class PopupForm2Tests
    {
        private const string Name = "Jane Doe";
        private const string Email = "jane.doe@example.com";

        public PopupForm2Tests()
        {
            MemberDb.Empty("tbluser", "tblcheck");
        }

        /// <summary>The tbluser row as Popup1WPF.btnRegister_Click inserts it.</summary>
        private static void Register(string machineID)
        {
            MemberDb.Scalar("INSERT INTO tbluser (UserName,UserEmail,PhoneMobile,TempLicenseNumber,DateInserted,UserIsRegistered,MBID)" +
                " Values (@UserName,@UserEmail,'555-0100',@TempLicenseNumber,NOW(),1,@MBID)",
                new MySqlParameter("@UserName", Name),
                new MySqlParameter("@UserEmail", Email),
                new MySqlParameter("@TempLicenseNumber", MD5Code.GetMD5HashData(Email + Name)),
                new MySqlParameter("@MBID", machineID));
        }

        private static long TrialRows()
        {
            // Counts only this machine's tblcheck rows, because the form inserts its board ID as
            // MachineID.
            return MemberDb.Scalar("SELECT COUNT(*) FROM tblcheck WHERE MachineID=@MachineID",
                new MySqlParameter("@MachineID", PopupForm1.getMotherBoardID()));
        }

        [Fact]
        public void MailedCodeActivatesAndStartsTheTrial()
        {
            Register(PopupForm1.getMotherBoardID());
            using (var form = new PopupForm2())
            {
                form.Show();
                // The spaces around the code test the form's Trim. An empty list means that no
                // message box appeared.
                Assert.Empty(FormDriver.TypeAndClick(form, "txtRegistrationCode", " " + MD5Code.GetMD5HashData(Email + Name) + " ", "btnActivate"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Exactly one row proves that the insert ran once.
            Assert.Equal(1, TrialRows());
        }

        [Fact]
        public void EmptyAndWrongCodesAreRefused()
        {
            Register(PopupForm1.getMotherBoardID());
            using (var form = new PopupForm2())
            {
                form.Show();
                Assert.Equal(new[] { "Alert: Please enter your Registration code" }, FormDriver.TypeAndClick(form, "txtRegistrationCode", "  ", "btnActivate"));
                // A well-formed digest that is not the stored one.
                Assert.Equal(new[] { "Alert: Invalid Registration code" }, FormDriver.TypeAndClick(form, "txtRegistrationCode", MD5Code.GetMD5HashData("someone else"), "btnActivate"));
                // NotEqual is used here because a refusal leaves DialogResult unchanged rather
                // than setting Cancel.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(0, MemberDb.Scalar("SELECT COUNT(*) FROM tblcheck"));
        }

        [Fact]
        public void CodeRegisteredOnAnotherMachineIsRefused()
        {
            // The MBID differs from this machine's ID, so the lookup finds nothing even though the
            // code is right.
            Register("another-board");
            using (var form = new PopupForm2())
            {
                form.Show();
                Assert.Equal(new[] { "Alert: Invalid Registration code" }, FormDriver.TypeAndClick(form, "txtRegistrationCode", MD5Code.GetMD5HashData(Email + Name), "btnActivate"));
            }
            Assert.Equal(0, MemberDb.Scalar("SELECT COUNT(*) FROM tblcheck"));
        }
    }
}
