namespace InternetResumeSearch2._1
{
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The registration code that is mailed to a new user and stored as TempLicenseNumber.
    /// </summary>
    public static class MD5Code
    {
        public static string GetMD5HashData(string data)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(data));
                StringBuilder hex = new StringBuilder();
                foreach (byte b in hash)
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
