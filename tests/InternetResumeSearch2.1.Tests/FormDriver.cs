using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace InternetResumeSearch2._1.Tests
{
    /// <summary>
    /// Types into a shown form and clicks one of its buttons, closing each message box that the form shows
    /// meanwhile (Mono's MessageBoxForm) and keeping it as "caption: text".
    /// </summary>
    internal static class FormDriver
    {
        public static List<string> TypeAndClick(Form form, string textBox, string text, string button)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown.Add(box.Text + ": " + (message == null ? "" : message.GetValue(box)));
                        box.Close();
                    }
                };
                timer.Start();
                form.Controls.Find(textBox, true).Single().Text = text;
                ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            }
            return shown;
        }
    }

    /// <summary>
    /// The member database that MEMBER_DB_SERVER points the program at, reached as the forms reach it.
    /// </summary>
    internal static class MemberDb
    {
        public static long Scalar(string sql, params MySqlParameter[] parameters)
        {
            using (var connection = new MySqlConnection(PopupForm1.GetConnectionString()))
            {
                connection.Open();
                MySqlCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddRange(parameters);
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        public static void Empty(params string[] tables)
        {
            foreach (string table in tables)
                Scalar("DELETE FROM " + table);
        }
    }
}
