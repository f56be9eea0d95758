/*
 * Activates a licence key on this machine. The Activate handler trims the typed key and refuses an
 * empty one. It then counts tbllicense rows with that key and stops on zero. Otherwise it inserts
 * a tblpc row that ties the key to the motherboard ID from PopupForm1.getMotherBoardID, with
 * PCIsActive set to 1. It closes the form after the notice. Cancel only closes the form.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace InternetResumeSearch2._1
{
    public partial class MessageForm : Form
    {
        public MessageForm()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string licenseKey = txtLicenseKey.Text.Trim();
            // Trim runs first, so input of spaces only, such as " ", also gets this alert and
            // never reaches the database.
            if (licenseKey == "")
            {
                MessageBox.Show("Please enter your License Key", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            using (MySqlConnection mycon = new MySqlConnection(PopupForm1.GetConnectionString()))
            {
                mycon.Open();
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM tbllicense WHERE LicenseKey=@LicenseKey";
                cmd.Parameters.AddWithValue("@LicenseKey", licenseKey);
                // Zero means no tbllicense row has this key. The return leaves the using block,
                // which disposes the connection, so no tblpc row is written.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("Invalid License Key", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                MySqlCommand insertcmd = mycon.CreateCommand();
                insertcmd.CommandText = "INSERT INTO tblpc (MachineID,LicenseKey,Date,PCIsActive) Values (@MachineID,@LicenseKey,NOW(),1)";
                insertcmd.Parameters.AddWithValue("@MachineID", PopupForm1.getMotherBoardID());
                insertcmd.Parameters.AddWithValue("@LicenseKey", licenseKey);
                insertcmd.ExecuteNonQuery();
            }
            // This notice is reached only after the insert has run and the connection has been
            // disposed.
            MessageBox.Show("Your License Key is activated." + "\n" + "The full version starts with the next start of the program.", "License", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
