/*
 * Creates AlreadyViewed.xml in the user's local application data folder at startup if it is
 * absent, writing only an empty Entries root element so the file is well-formed XML.
 */
namespace InternetResumeSearch2._1
{
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.IO;

    
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        private static readonly string Folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
        public static string Path = Folder + "\\AlreadyViewed.xml";
    
        public App()
        {
            // If the file doesn't exist, then make one quick

            if (!System.IO.File.Exists(App.Path))
            {
                StreamWriter cacheWriter = new StreamWriter(App.Path);

                // Separate opening and closing tags form an empty root; an existing file is left
                // untouched.
                cacheWriter.WriteLine("<Entries>");
                cacheWriter.WriteLine("</Entries>");

                cacheWriter.Close();
            }
        }
    }
}
