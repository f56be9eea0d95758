/*
 * Registers a trial user and decides at startup what this machine may open, using records in a
 * MySQL database. When the window loads it first checks that the database can be opened. It then
 * looks up the machine's motherboard serial, read through WMI, in tblcheck and tbluser to choose
 * between the main window, the activation dialog for the mailed code, and the registration fields.
 * Registering validates the inputs and refuses an email or a board serial already in tbluser. It
 * then inserts the user with a code built from email and name, mails that code and moves on to
 * activation. The read methods share one connection field that each opens and closes in turn, so
 * they must run one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Text.RegularExpressions;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;


namespace InternetResumeSearch2._1
{
    /// <summary>
    /// Interaction logic for Popup1WPF.xaml
    /// </summary>
    public partial class Popup1WPF : Window
    {
        
        /// <summary>
        /// Shared by ConnChk and every read method. Each one opens it and closes it again once
        /// reading succeeds, so these calls cannot overlap or nest.
        /// </summary>
        MySqlConnection mycon = new MySqlConnection(GetConnectionString());
        /// <summary>
        /// Created together with this window, so the main window object already exists when the
        /// load handler or ShowActivation shows it modally. Both paths show this same instance.
        /// </summary>
        MainWindow mWindow = new MainWindow();
        /// <summary>
        /// Windows Forms dialog that takes the mailed registration code. ShowActivation reads its
        /// DialogResult.
        /// </summary>
        PopupForm2 Popupfrm2 = new PopupForm2();
        public Popup1WPF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns whether the whole input matches the pattern. Both callers pass the trimmed text
        /// of txtUserEmail.
        /// </summary>
        private bool IsValidEmail(string emailIn)
        {
            // The local part is either a quoted string, or starts and ends with a letter or digit
            // with no two dots in a row. The domain is either a bracketed dotted-number literal,
            // or labels of at least two characters each followed by a 2 to 6 letter suffix. So a.b
            // before the @ passes, while a..b or a name ending in a dot fails, and a one-character
            // domain label fails.
            string pattern = @"^(?("")(""[^""]+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))" +
            @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$";
            if (Regex.IsMatch(emailIn, pattern))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Checks name, phone and email for blanks in that order, then checks the email format. The
        /// first failure shows an alert, moves focus to that field and returns false, so the later
        /// checks do not run.
        /// </summary>
        private bool InputValidation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                System.Windows.MessageBox.Show("Please enter your Name", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                txtUserName.Focus();
                return false;
            }

            if (txtUserPhone.Text.Trim() == "")
            {
                System.Windows.MessageBox.Show("Please enter your Phone Number", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                txtUserPhone.Focus();
                return false;
            }
            if (txtUserEmail.Text.Trim() == "")
            {
                System.Windows.MessageBox.Show("Please enter your Email ID", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                txtUserEmail.Focus();
                return false;
            }

            // The format test runs only after the blank test, so an empty email gets the "enter"
            // message rather than the "valid" one.
            if (IsValidEmail(txtUserEmail.Text.Trim()) == false)
            {
                System.Windows.MessageBox.Show("Please enter Valid Email ID", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                txtUserEmail.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// The server comes from the MEMBER_DB_SERVER environment variable and falls back to a
        /// fixed host when that variable is unset. Pooling is off and opening a connection waits up
        /// to 90 seconds. A default command timeout of 0 lets commands run without a time limit.
        /// </summary>
        public static string GetConnectionString()
        {

            /*You have to define your connection string based on your configuration*/
            string connectionString = string.Format(@"server={0};user id={1}; password={2};database=members_db; pooling=false; connection timeout=90; default command timeout=0", Environment.GetEnvironmentVariable("MEMBER_DB_SERVER") ?? "203.0.113.10", "db_user", "YOUR_DB_PASSWORD");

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
            // Counts the rows the query returns by reading the reader to its end. On any exception
            // it returns the count reached so far, which is 0 if the failure came before reading.
            int DataExist = 0;
            try
            {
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
            catch (Exception ex)
            {
                return DataExist;
            }

        }

        private string SQL_Select_GetRow(string SQL)
        {
            // Returns the PurchaseDate of the last row read, rearranged as year-month-day. No rows
            // gives an empty string, and any exception returns the exception message in place of a
            // date.
            int result = 0;
            try
            {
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

                    // Keeps the third-from-last space-separated part, then reorders its
                    // slash-separated parts. A value shaped "M/D/Y h:mm:ss AM" splits into three
                    // parts, keeps "M/D/Y" and becomes "Y-M-D". A value with fewer than three
                    // space parts throws, which returns the exception message.
                    string[] Dates = ExpireDate.Split(' ');
                    ExpireDate = Dates[Dates.Length - 3];
                    string[] Dates1 = ExpireDate.Split('/');
                    ExpireDate = Dates1[Dates1.Length - 1] + '-' + Dates1[Dates1.Length - 3] + '-' + Dates1[Dates1.Length - 2];
                    result++;
                }
                mycon.Close();
                return ExpireDate;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        /// <summary>
        /// Sqls the insert update.
        /// </summary>
        /// <param name="SQL">The SQL.</param>
        public static void SQL_InsertUpdate(string SQL)
        {
            /*instance of the connection string to insert the purchase details to the database*/

            try
            {
                // Opens its own connection rather than the shared field, so the method can stay
                // static. Any failure, including a bad statement, shows the exception message with
                // an internet-connection hint, and the method then returns to its caller.
                MySqlConnection mycon = new MySqlConnection(GetConnectionString());
                mycon.Open();
                MySqlCommand insertcmd = mycon.CreateCommand();
                insertcmd.CommandText = SQL;
                insertcmd.ExecuteNonQuery();
                mycon.Close();
            }
            catch (Exception ex)
            {

                System.Windows.MessageBox.Show(ex.Message + "\n" + "Please check your Internet Connection.", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Works like the one-argument overload but binds the given parameters to the statement's @
        /// placeholders. The using block disposes the connection even when execution throws.
        /// btnRegister_Click sends its insert through here.
        /// </summary>
        private static void SQL_InsertUpdate(string SQL, params MySqlParameter[] parameters)
        {
            try
            {
                using (MySqlConnection mycon = new MySqlConnection(GetConnectionString()))
                {
                    mycon.Open();
                    MySqlCommand insertcmd = mycon.CreateCommand();
                    insertcmd.CommandText = SQL;
                    insertcmd.Parameters.AddRange(parameters);
                    insertcmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {

                System.Windows.MessageBox.Show(ex.Message + "\n" + "Please check your Internet Connection.", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            }
        }
        #endregion

        /// <summary>
        /// Asks WMI for Win32_BaseBoard serial numbers. When there are several boards, the last one
        /// read wins. If the query throws or a serial is missing, the value read so far is
        /// returned, which stays empty when nothing was read. The result is compared against
        /// tblcheck.MachineID and tbluser.MBID.
        /// </summary>
        public string getMotherBoardID()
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
        /// <summary>
        /// Counts tblcheck rows whose MachineID equals this machine's board serial. The load
        /// handler opens the main window only when this returns exactly 1, so 0 or several rows
        /// fall through to the next check. Any exception yields 0.
        /// </summary>
        private int IsActivatedAndRegistered()
        {
            int result = 0;
            try
            {
                string SQL = "Select * from tblcheck where MachineID=@MachineID";
                mycon.Open();
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = SQL;
                cmd.Parameters.AddWithValue("@MachineID", getMotherBoardID());
                cmd.ExecuteNonQuery();
                MySqlDataReader actual = null;
                actual = cmd.ExecuteReader();

                while (actual.Read())
                {
                    result++;
                }
                mycon.Close();
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Counts tbluser rows that already hold this board serial in MBID. btnRegister_Click
        /// inserts only when this is 0, which allows one registration per machine. Any exception
        /// also yields 0.
        /// </summary>
        private int IsMBIDValid()
        {
            int result = 0;
            try
            {
                string SQL = "Select * from tbluser where MBID=@MBID";
                mycon.Open();
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = SQL;
                cmd.Parameters.AddWithValue("@MBID", getMotherBoardID());
                cmd.ExecuteNonQuery();
                MySqlDataReader actual = null;
                actual = cmd.ExecuteReader();

                while (actual.Read())
                {
                    result++;
                }
                mycon.Close();
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Counts tbluser rows for this board serial that have UserIsRegistered=1 but
        /// UserIsActive=0. The load handler sends exactly one such row to the activation dialog.
        /// Any exception yields 0.
        /// </summary>
        private int IsActivated()
        {
            int result = 0;
            try
            {
                string SQL = "Select * from tbluser where UserIsRegistered=1 and UserIsActive=0 and MBID=@MBID";
                mycon.Open();
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = SQL;
                cmd.Parameters.AddWithValue("@MBID", getMotherBoardID());
                cmd.ExecuteNonQuery();
                MySqlDataReader actual = null;
                actual = cmd.ExecuteReader();

                while (actual.Read())
                {
                    result++;
                }
                mycon.Close();
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts tbluser rows with exactly this email. btnRegister_Click refuses registration
        /// unless the count is 0. Any exception also yields 0.
        /// </summary>
        private int IsEmailExist(string eMailID)
        {
            int result = 0;
            try
            {
                string SQL = "SELECT * FROM tbluser WHERE UserEmail = @UserEmail";
                mycon.Open();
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
                mycon.Close();
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Mails the registration code to the entered address. The code is what
        /// MD5Code.GetMD5HashData returns for the trimmed email followed by the trimmed name.
        /// btnRegister_Click stores the same input as TempLicenseNumber, so both concatenations
        /// must keep that order for the mailed and stored values to come from one string.
        /// </summary>
        protected void SendMail()
        {
            try
            {
                string UserEmailID = txtUserEmail.Text.Trim();

                string mailbody;
                mailbody = "Dear " + txtUserName.Text.Trim() + " your registration completed successfully.\n";
                mailbody = mailbody + "Your User Name is: " + txtUserEmail.Text.Trim() + "\n";
                mailbody = mailbody + "Please copy this Registration code to activate your Account: " + MD5Code.GetMD5HashData(txtUserEmail.Text.Trim() + txtUserName.Text.Trim()) + "\n";
                mailbody = mailbody + "To download Internet Resume Search, please go to: http://www.resumetool.example/trials/IRS/setup.exe\n";
                mailbody = mailbody + "Thank you for choosing our software.";

                System.Net.Mail.SmtpClient eMail = new System.Net.Mail.SmtpClient();
                /////Mailing Info
                eMail.Host = "mail.resumetool.example";
                // Plain SMTP on port 26 without SSL, with the password read from the SMTP_PASSWORD
                // environment variable. Timeout is in milliseconds, so sending gives up after 20
                // seconds. Any failure ends in an alert and the caller carries on.
                eMail.Port = 26;
                eMail.EnableSsl = false;
                eMail.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                eMail.Credentials = new System.Net.NetworkCredential("noreply@resumetool.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"));
                eMail.Timeout = 20000;
                eMail.Send("noreply@resumetool.example", UserEmailID, "Registration Confirmation", mailbody);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Please check your Internet Connection", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
            }
        }


        /// <summary>
        /// Tests reachability by opening the shared connection. The finally block closes it on both
        /// paths so the later lookups can open it again. exMessage is "OK" on success and the
        /// exception message on failure.
        /// </summary>
        private bool ConnChk(out string exMessage)
        {
            try
            {
                exMessage = "OK";
                mycon.Open();
                return true;
            }
            catch (Exception ex)
            {
                exMessage = ex.Message;
                return false;
            }
            finally
            {
                mycon.Close();
            }
        }
        /// <summary>
        /// Runs the startup decision. If the database cannot be opened, the error is shown and the
        /// application shuts down. Otherwise one tblcheck row leads to the main window, one
        /// registered-but-inactive tbluser row leads to activation, and any other result leaves the
        /// registration form visible.
        /// </summary>
        private void Popup1WPF1_Loaded(object sender, RoutedEventArgs e)
        {

            string exMessage;
            if (ConnChk(out exMessage))
            {
                if (IsActivatedAndRegistered() == 1)
                {
                    this.Visibility = System.Windows.Visibility.Hidden;
                    // ShowDialog blocks this handler until the main window closes, and this window
                    // stays hidden meanwhile.
                    mWindow.ShowDialog();

                }

                else if (IsActivated() == 1)
                {
                    this.Visibility = System.Windows.Visibility.Hidden;
                    ShowActivation();
                }
                else
                {
                    this.Visibility = System.Windows.Visibility.Visible;
                    txtUserName.Focus();

                }
            }
            else
            {
                this.Visibility = System.Windows.Visibility.Hidden;
                System.Windows.MessageBox.Show(exMessage + "\n" + "Please check your Internet Connection.", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                System.Windows.Application.Current.Shutdown();
            }

        }

        /// <summary>
        /// Asks for the mailed Registration code: activated, the main window opens; else the application shuts down.
        /// </summary>
        private void ShowActivation()
        {
            // PopupForm2 is a Windows Forms form, so its result is compared with the Windows Forms
            // DialogResult.OK.
            if (Popupfrm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                mWindow.ShowDialog();
            else
                System.Windows.Application.Current.Shutdown();
        }

        /// <summary>
        /// Marks every key outside the allowed set as handled before the text box sees it. Main-row
        /// digits pass only while neither Shift key is down, which blocks Shift+digit symbols.
        /// Numpad digits, OemMinus, Subtract, Add, OemPlus, Delete, Backspace, Tab and the Left and
        /// Right arrows pass regardless of Shift.
        /// </summary>
        private void txtUserPhone_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            Key key = e.Key;
            //D0-D9 Main Part from 0-9 ,NumPad0-9, system.Windows.Input.Key.OemMinus for Key -, system.Windows.Input.Key.Add for Key +
            bool isShiftKeyDown = Keyboard.IsKeyDown(Key.LeftShift);
            bool isRightShiftDown = Keyboard.IsKeyDown(Key.RightShift);

            if (!((!isShiftKeyDown && !isRightShiftDown && (key >= Key.D0) && (key <= Key.D9))
                || ((key >= Key.NumPad0) && (key <= Key.NumPad9))
                || (key == Key.OemMinus)
                || (key == System.Windows.Input.Key.Subtract)
                || (key == System.Windows.Input.Key.Add)
                || (key == Key.Delete)
                || (key == Key.OemPlus)
                || (key == Key.Back)
                || (key == Key.Tab)
                || (key == Key.Left)
                || (key == Key.Right)))
            {
                e.Handled = true;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling shuts down the whole application, not just this window.
            System.Windows.Application.Current.Shutdown();
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            // Runs the steps in this order: validate, reject an email already in tbluser, reject a
            // board serial already in tbluser, insert, mail, hide, ask for activation.
            // SQL_InsertUpdate and SendMail each show their own alert on failure and return, so
            // the later steps still run.
            if (InputValidation())
            {
                if (IsEmailExist(txtUserEmail.Text.Trim()) == 0)
                {
                    if (IsMBIDValid() == 0)
                    {
                        // Stores the user as registered, with the database server's NOW() and this
                        // machine's board serial. TempLicenseNumber uses the same trimmed
                        // email-then-name string as SendMail.
                        SQL_InsertUpdate("INSERT INTO tbluser (UserName,UserEmail,PhoneMobile,TempLicenseNumber,DateInserted,UserIsRegistered,MBID)" +
                                    " Values (@UserName,@UserEmail,@PhoneMobile,@TempLicenseNumber,NOW(),1,@MBID)",
                                    new MySqlParameter("@UserName", txtUserName.Text.Trim()),
                                    new MySqlParameter("@UserEmail", txtUserEmail.Text.Trim()),
                                    new MySqlParameter("@PhoneMobile", txtUserPhone.Text.Trim()),
                                    new MySqlParameter("@TempLicenseNumber", MD5Code.GetMD5HashData(txtUserEmail.Text.Trim() + txtUserName.Text.Trim())),
                                    new MySqlParameter("@MBID", getMotherBoardID()));
                        SendMail();
                        this.Visibility = Visibility.Hidden;
                        
                        ShowActivation();
                    }

                    else
                    {
                        System.Windows.MessageBox.Show("This Computer is already Registered." + "\n" + "Please try from another Computer.", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("This Email ID is already Registered." + "\n" + "Please enter another Email ID.", "Alert", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    txtUserEmail.Focus();
                }
            }
        }
    }
}
