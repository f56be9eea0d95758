/*
 * A Windows Forms registration form that collects name, phone and email, checks them, and stores a
 * new trial user in MySQL after mailing a registration code. Unlike the WPF window, its database
 * and mail methods catch no errors, so failures travel up to the caller. The mail is sent before
 * the insert, so a failed send stops the registration before anything is written. The read methods
 * share one connection field that each opens and then closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Net;
using System.Management;

namespace InternetResumeSearch2._1
{
    public partial class PopupForm1 : Form
    {  
        /// <summary>
        /// Shared by SQL_Select, SQL_Select_GetRow and IsEmailExist. Each opens it and closes it
        /// again after reading.
        /// </summary>
        MySqlConnection mycon = new MySqlConnection(GetConnectionString());
        public PopupForm1()
        {
            InitializeComponent();
        }

        private bool IsValidEmail(string emailIn)
        {
            // Uses the same pattern as the WPF window. The local part cannot contain two dots in a
            // row and must start and end with a letter or digit. The domain needs labels of at
            // least two characters and a 2 to 6 letter suffix, or a bracketed dotted-number
            // literal.
            string pattern = @"^(?("")(""[^""]+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))" +
            @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$";
            if (Regex.IsMatch(emailIn, pattern))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks in the same order as the WPF window, but a failure only shows the alert and
        /// returns false without moving focus.
        /// </summary>
        private bool InputValidation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter your Name", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (txtUserPhone.Text.Trim() == "")
            {
                MessageBox.Show("Please enter your Phone Number", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (txtUserEmail.Text.Trim() == "")
            {
                MessageBox.Show("Please enter your Email ID", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (IsValidEmail(txtUserEmail.Text.Trim()) == false)
            {
                MessageBox.Show("Please enter Valid Email ID", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks up the server the same way as the WPF window, but sets no timeouts, so the
        /// provider's defaults apply. Pooling is off.
        /// </summary>
        public static string GetConnectionString()
        {
            /*You have to define your connection string based on your configuration*/
            string connectionString = string.Format(@"server={0};user id={1}; password={2};database=members_db; pooling=false", Environment.GetEnvironmentVariable("MEMBER_DB_SERVER") ?? "203.0.113.10", "db_user", "YOUR_DB_PASSWORD");

            return connectionString;
        }

        #region MYSQL Connections Methods
        /// <summary>
        /// Selects from DB, Checks if the email or phone already exists in the DB
        /// </summary>
        /// <param name="SQL">The SQL.</param>
        /// <returns>Count of the Email, Phone # </returns>
        
        private int SQL_Select(string SQL)
        {
            // There is no try/catch here, so errors from Open or the query reach the caller.
            int DataExist = 0;
            mycon.Open();
            MySqlCommand cmd = mycon.CreateCommand();
            cmd.CommandText = SQL;
            cmd.ExecuteNonQuery();
            MySqlDataReader actual = null;
            actual = cmd.ExecuteReader();
            while (actual.Read())
            {
                DataExist++;
            }
            mycon.Close();
            return DataExist;
        }

        private string SQL_Select_GetRow(string SQL)
        {
            // Returns the last row's PurchaseDate reordered from "M/D/Y time AM" to "Y-M-D", or an
            // empty string when there are no rows. Errors propagate to the caller.
            int result = 0;
            mycon.Open();
            MySqlCommand cmd = mycon.CreateCommand();
            cmd.CommandText = SQL;
            cmd.ExecuteNonQuery();
            MySqlDataReader actual = null;
            actual = cmd.ExecuteReader();
            string ExpireDate = "";

            while (actual.Read())
            {
                ExpireDate = actual["PurchaseDate"].ToString();
                string[] Dates = ExpireDate.Split(' ');
                ExpireDate = Dates[Dates.Length - 3];
                string[] Dates1 = ExpireDate.Split('/');
                ExpireDate = Dates1[Dates1.Length - 1] + '-' + Dates1[Dates1.Length - 3] + '-' + Dates1[Dates1.Length - 2];
                result++;
            }
            mycon.Close();
            return ExpireDate;
        }

        /// <summary>
        /// Sqls the insert update.
        /// </summary>
        /// <param name="SQL">The SQL.</param>
        public static void SQL_InsertUpdate(string SQL)
        {
            /*instance of the connection string to insert the purchase details to the database*/

            MySqlConnection mycon = new MySqlConnection(GetConnectionString());

            // Opens a fresh connection for each call, so the static method does not need the
            // form's field.
            mycon.Open();
            MySqlCommand insertcmd = mycon.CreateCommand();
            insertcmd.CommandText = SQL;
            insertcmd.ExecuteNonQuery();
            mycon.Close();
        }

        private static void SQL_InsertUpdate(string SQL, params MySqlParameter[] parameters)
        {
            // The using block disposes the connection even when ExecuteNonQuery throws, and the
            // exception still reaches the caller.
            using (MySqlConnection mycon = new MySqlConnection(GetConnectionString()))
            {
                mycon.Open();
                MySqlCommand insertcmd = mycon.CreateCommand();
                insertcmd.CommandText = SQL;
                insertcmd.Parameters.AddRange(parameters);
                insertcmd.ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// Static here, so it can be called without a form. It returns the last serial WMI reports,
        /// or whatever was read before a failure, which is empty when nothing was read.
        /// </summary>
        public static string getMotherBoardID()
        {
            string serial="" ;
            try
            {
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
                System.Management.ManagementObjectCollection info = searcher.Get();

                foreach (System.Management.ManagementObject mo in info)
                {

                    serial = mo["SerialNumber"].ToString();
                }
            }
            catch (Exception)
            {
            }
            return serial;
        }

        private int IsEmailExist(string eMailID)
        {            
            int result = 0;
            string SQL = "SELECT * FROM tbluser WHERE UserEmail = @UserEmail";
            // Open happens outside the try, so a failed open throws without reaching the finally.
            // Once the connection is open, the finally closes it even if the query throws.
            mycon.Open();
            try
            {
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = SQL;
                cmd.Parameters.AddWithValue("@UserEmail", eMailID);
                cmd.ExecuteNonQuery();
                MySqlDataReader actual = null;
                actual = cmd.ExecuteReader();

                while (actual.Read())
                {
                    result++;
                }
            }
            finally
            {
                mycon.Close();
            }
            return result;
        }

        /// <summary>
        /// Builds the same code as the WPF window, from the trimmed email followed by the trimmed
        /// name. It sends the code over SMTP on port 587 with SSL, using a fixed sender account and
        /// the SMTP_PASSWORD environment variable. Exceptions are not caught here;
        /// btnRegister_Click catches them.
        /// </summary>
        protected void SendMail()
        {
            String UserEmailID = "sender@mailhost.example";
            String toemail = txtUserEmail.Text.Trim();
            String mailSubject = "Registration Confirmation";
            string emailmessage = "Dear " + txtUserName.Text.Trim() + " your registration completed successfully \n";
            emailmessage = emailmessage + "Your User Name " + txtUserEmail.Text.Trim() + "\n";
            emailmessage = emailmessage + "Please copy this Registration code to activate your Account: " + MD5Code.GetMD5HashData(txtUserEmail.Text.Trim() + txtUserName.Text.Trim());

            System.Net.Mail.SmtpClient eMail = new System.Net.Mail.SmtpClient();
            /////Mailing Info
            eMail.Host = "smtp.gmail.com";
            eMail.Port = 587;
            eMail.EnableSsl = true;
            eMail.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            eMail.Credentials = new System.Net.NetworkCredential(UserEmailID, Environment.GetEnvironmentVariable("SMTP_PASSWORD"));
            eMail.Timeout = 20000;
            eMail.Send(UserEmailID, toemail, mailSubject, emailmessage);
        }

        private void PopupForm1_Load(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Validates, then requires the email to be new, then sends the mail. A send failure
            // shows an alert and returns before the insert. Only after a successful send is the
            // row written with name, email, phone and the code as TempLicenseNumber.
            if (InputValidation())
            {
                if (IsEmailExist(txtUserEmail.Text.Trim()) == 0)
                {
                    try
                    {
                        SendMail();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Please check your Internet Connection", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    SQL_InsertUpdate("INSERT INTO tbluser (UserName,UserEmail,PhoneMobile,TempLicenseNumber)" +
                                " Values (@UserName,@UserEmail,@PhoneMobile,@TempLicenseNumber)",
                                new MySqlParameter("@UserName", txtUserName.Text.Trim()),
                                new MySqlParameter("@UserEmail", txtUserEmail.Text.Trim()),
                                new MySqlParameter("@PhoneMobile", txtUserPhone.Text.Trim()),
                                new MySqlParameter("@TempLicenseNumber", MD5Code.GetMD5HashData(txtUserEmail.Text.Trim() + txtUserName.Text.Trim())));
                    // Reached only after ExecuteNonQuery returns, because an insert error leaves
                    // the handler by exception before this line.
                    MessageBox.Show("INSERT OK");
                }
                else
                {
                    MessageBox.Show("This Email ID is already Registered." + "\n" + "Please enter another Email ID.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Lets through characters that Char.IsNumber accepts, plus '-', '+' and Backspace. Any
        /// other character is marked handled, so it is not entered. Char.IsNumber also accepts
        /// Unicode numerals beyond 0 to 9.
        /// </summary>
        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '-')
            {
                if (e.KeyChar == '+')
                {
                    return;
                }
                e.Handled = e.KeyChar != (char)Keys.Back;
            }
        }
    }
}
