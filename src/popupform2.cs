/*
 * Checks the registration code that was mailed at sign-up and reports the outcome through
 * DialogResult. The code must match a tbluser row whose MBID is this machine's motherboard ID. A
 * code that matches a row for another machine is refused. On a match a tblcheck row with the
 * machine ID and NOW() is inserted, then DialogResult becomes OK. Cancel sets DialogResult to
 * Cancel instead.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace InternetResumeSearch2._1
{
    public partial class PopupForm2 : Form
    {
        public PopupForm2()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // For a form shown with ShowDialog, setting DialogResult closes it and returns this
            // value to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string registrationCode = txtRegistrationCode.Text.Trim();
            if (registrationCode == "")
            {
                MessageBox.Show("Please enter your Registration code", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The ID is read once and used for both the lookup and the insert, so the two always
            // agree.
            string machineID = PopupForm1.getMotherBoardID();
            using (MySqlConnection mycon = new MySqlConnection(PopupForm1.GetConnectionString()))
            {
                mycon.Open();
                MySqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM tbluser WHERE MBID=@MBID AND TempLicenseNumber=@TempLicenseNumber";
                cmd.Parameters.AddWithValue("@MBID", machineID);
                cmd.Parameters.AddWithValue("@TempLicenseNumber", registrationCode);
                // On zero the form stays open and DialogResult keeps its previous value.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    MessageBox.Show("Invalid Registration code", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                MySqlCommand insertcmd = mycon.CreateCommand();
                insertcmd.CommandText = "INSERT INTO tblcheck (MachineID,Date) Values (@MachineID,NOW())";
                insertcmd.Parameters.AddWithValue("@MachineID", machineID);
                insertcmd.ExecuteNonQuery();
            }
            // Set only after the tblcheck insert, so OK always means a row was written.
            DialogResult = DialogResult.OK;
        }
    }
}
