/*
 * Searches the web for links to resume documents, keeps a per-machine license and trial state in a
 * MySQL database, and lets the user open or export the links it finds. The engine and file-type
 * checkbox handlers keep _browserList and _documentTypeList up to date, and the city combo box
 * fills _comboBoxList. SearchClick checks the license, saves the keyword and page depth, then
 * starts a worker thread running DoWork. DoWork downloads result pages, and the parsers add
 * filtered, de-duplicated links to _resultsList. PopulateResults is then marshalled back to the UI
 * thread to fill _items. OpenUrl and the export handlers turn Craigslist's host-relative paths
 * back into full addresses by prefixing the selected city's host.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using Google.Apis.Customsearch.v1;
using Google.Apis.Customsearch.v1.Data;
using Google.Apis.Services;
using MySql.Data.MySqlClient;

namespace InternetResumeSearch2._1
{
  public partial class MainWindow
  {
    /// <summary>
    /// Engine tokens ("google", "yahoo", "bing", "Ask", "craigslist"). The Checked handlers add
    /// them and the Unchecked handlers remove them. DoWork and SearchClick test membership
    /// case-sensitively, so "Ask" must keep its capital letter.
    /// </summary>
    readonly List<string> _browserList = new List<string>();
    /// <summary>
    /// File-type tokens without a dot ("doc", "docx", "pdf", "rtf", "html", "txt"). Each engine's
    /// dispatcher runs one document search per token found here.
    /// </summary>
    readonly List<string> _documentTypeList = new List<string>();
    /// <summary>
    /// Normally holds one Craigslist city display name, written by ComboBox_SelectionChanged.
    /// CraigslistSearch briefly swaps the "Search all cities" entry for the full host list and then
    /// restores it. OpenUrl and the exports read entry 0 to choose a host prefix.
    /// </summary>
    readonly List<string> _comboBoxList = new List<string>();
    /// <summary>
    /// The links found by the current search. Every parser checks Contains before Add, so the list
    /// has no duplicates. SearchClick and the Craigslist checkbox clear it.
    /// </summary>
    readonly List<string> _resultsList = new List<string>();
    /// <summary>
    /// The collection the window shows. PopulateResults rebuilds it from _resultsList and assigns
    /// it as the DataContext.
    /// </summary>
    readonly ObservableCollection<string> _items = new ObservableCollection<string>();
    /// <summary>
    /// A connection shared by the instance query methods, which open and close it on every call.
    /// GetConnectionString must be static because a field initializer cannot call instance members.
    /// </summary>
    MySqlConnection mycon = new MySqlConnection(GetConnectionString());
    /// <summary>
    /// Copied from the text box on the UI thread before the worker starts, so the worker never
    /// reads the control.
    /// </summary>
    private string _searchText;
    /// <summary>
    /// The page-depth slider value rounded to an int. It sets how many pages each engine loop
    /// requests and scales the progress value.
    /// </summary>
    private int _searchDepth;
    /// <summary>
    /// Holds only the most recent worker. WindowClosing aborts it.
    /// </summary>
    private Thread _thread;
    /// <summary>
    /// A running count shown in the "Parsing resume N..." status text. Each link accepted by any
    /// parser increments it, and SearchClick resets it to 1.
    /// </summary>
    private int _emailNumber = 1;
        public MainWindow()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Uses WMI to read the base board's SerialNumber, which serves as the machine key for every
    /// license and trial query. If several boards are reported, the last one wins. Any exception
    /// (such as a missing property whose ToString throws) returns whatever was read so far, which
    /// is an empty string if nothing was read.
    /// </summary>
    public String getMotherBoardID()
    {
      string returnMotherBoardID = "";

      try
      {
        var mbs = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
        ManagementObjectCollection mbsList = mbs.Get();

        // Each iteration overwrites the previous value, so only the final object's serial is
        // returned.
        foreach (ManagementObject mo in mbsList)
        {
          returnMotherBoardID = mo["SerialNumber"].ToString();
        }
        return returnMotherBoardID;
      }
      catch (Exception)
      {
        return returnMotherBoardID;
      }
    }
    private int SQL_Select(string SQL, string machineId)
    {
      var numbwer = 0;
      mycon.Open();
      MySqlCommand cmd = mycon.CreateCommand();
      cmd.CommandText = SQL;
      cmd.Parameters.AddWithValue("@MachineID", machineId);
      cmd.ExecuteNonQuery();
      MySqlDataReader DataReader = null;
      DataReader = cmd.ExecuteReader(); 

      // Only rows are counted; no column values are read.
      while (DataReader.Read())
      { 
        numbwer++; 
      }
      mycon.Close();
      return numbwer;
    }
    /// <summary>
    /// Returns the "Date" column of the last row read, or an empty string when there are no rows.
    /// CheckForTrial relies on that empty string to detect a machine that has never started a
    /// trial.
    /// </summary>
    private string SQL_Select_RestOfDays(string SQL, string machineId)
    {
      var numbwer = 0;
      string sqlReturned = "";
      mycon.Open();
      MySqlCommand cmd = mycon.CreateCommand();
      cmd.CommandText = SQL;
      cmd.Parameters.AddWithValue("@MachineID", machineId);
      cmd.ExecuteNonQuery();
      MySqlDataReader DataReader = null;
      DataReader = cmd.ExecuteReader(); 

      while (DataReader.Read())
      {
        // Each row overwrites the value, so with several tblcheck rows for one machine the last
        // one read decides the trial start.
        sqlReturned = DataReader["Date"].ToString();
        numbwer++;
      }
      mycon.Close();
      return sqlReturned;
    }
    /// <summary>
    /// Ignores its argument and always runs a fixed join of tblpc and tbllicense on LicenseKey for
    /// this board serial, limited to one row. It returns "License : &lt;key&gt;" and "Expires :
    /// &lt;purchase date plus Duration months&gt;" formatted dd.MM.yy, or an empty string when no
    /// row matches.
    /// </summary>
    private string GetLicenseDetails(string SQL)
    {
      var numbwer = 0;
      SQL = "Select PC1.LicenseKey,PC1.PurchaseDate,PC1.Duration from tblpc PC, tbllicense PC1 where PC.MachineID=@MachineID" +
                " and PC.LicenseKey=PC1.LicenseKey limit 1";
      mycon.Open();
      MySqlCommand cmd = mycon.CreateCommand();
      cmd.CommandText = SQL;
      cmd.Parameters.AddWithValue("@MachineID", getMotherBoardID());
      cmd.ExecuteNonQuery();
      MySqlDataReader DataReader = null;
      DataReader = cmd.ExecuteReader(); 
      string Details = "";

      while (DataReader.Read())
      {
        var elPurchaseDate = DataReader["PurchaseDate"].ToString();
        // The purchase date text is parsed with invariant-culture rules, so the user's regional
        // settings do not change how the stored value is read.
        DateTime dt = DateTime.Parse(elPurchaseDate, CultureInfo.InvariantCulture);
        var duration = Convert.ToInt32(DataReader["Duration"]); 
        // Duration is a month count. For example, a Duration of 12 moves the shown expiry exactly
        // twelve calendar months past the purchase day.
        Details = "License : " + DataReader["LicenseKey"] + "\n Expires : " + dt.AddMonths(duration).ToString("dd.MM.yy");
        numbwer++;
      }
      mycon.Close();
      return Details;
    }
    /// <summary>
    /// Builds the MySQL connection string. The server comes from the MEMBER_DB_SERVER environment
    /// variable and falls back to a fixed host when it is unset. Pooling is off, so every Open
    /// creates a new physical connection. The connect timeout is 90 seconds, and a command timeout
    /// of 0 lets commands wait without limit.
    /// </summary>
    public static string GetConnectionString()
    {
      string computerName = Environment.GetEnvironmentVariable("MEMBER_DB_SERVER") ?? "203.0.113.10";
      string userName = "DB_USER";
      string password = "DB_PASSWORD";
      string dbconnText = string.Format("server={0};user id={1}; password={2};" +
       "database=members_db; pooling=false; connection timeout=90; default " +
       "command timeout=0", computerName, userName, password);
      return dbconnText;
    }
    public static void SQL_InsertUpdate(string SQL)
    {
      SQL_InsertUpdate(SQL, null);
    }
    public static void SQL_InsertUpdate(string SQL, string machineId)
    {
      MySqlConnection mycon = new MySqlConnection(GetConnectionString());
      mycon.Open();
      MySqlCommand cmd = mycon.CreateCommand();
      cmd.CommandText = SQL;
      if (machineId != null)
        cmd.Parameters.AddWithValue("@MachineID", machineId);
      cmd.ExecuteNonQuery();
      mycon.Close();
    }
    /// <summary>
    /// Adds nothing beyond the base WPF initialization.
    /// </summary>
    protected override void OnInitialized(EventArgs e)
    {
      base.OnInitialized(e);
    }

    /// <summary>
    /// Runs the license check first, which may also update titles and labels or show the expiry
    /// dialog. It then resets the per-search state and starts the worker only when an engine is
    /// selected. The trial value is 1 for a licensed machine and the remaining trial days (0 to 14)
    /// otherwise, so the test passes for any value of at least 1. A value of 0 falls through
    /// silently.
    /// </summary>
    private void SearchClick(object sender, RoutedEventArgs e)
    {

      int trial = CheckForLicense();
      // Counter and results are reset before the worker starts, so no state from the previous
      // search leaks into this one.
      _emailNumber = 1;
      _resultsList.Clear();
      // Read here on the UI thread because the worker thread may not touch WPF controls.
      _searchText = searchTextBox.Text;
      if (trial > 5 || trial >= 1)
      {
        // The warning does not return. With an empty list none of the branches below matches, so
        // nothing starts.
        if (_browserList.Count == 0)
        {
          MessageBox.Show("At least one search place should be selected", "Warning");
        }
        // An empty keyword stops here and returns focus to the box so the user can type one.
        if (_searchText == "")
        {
          MessageBox.Show("Please choose some search keyword(s)", "Warning");
          searchTextBox.Focus();
          return;
        }
        
        string value = ComboBoxCraigslist.SelectedValue.ToString();

        //IF CRAIGSLIST IS CHECKED AND A CITY IS SELECTED
        if (_browserList.Contains("craigslist") && _comboBoxList.Count != 0)
        {
          // Progress and busy indicator are set on the UI thread before the worker exists, so the
          // worker's later updates start from zero.
          GlobalViewModelLocator.MainViewModelStatic.Value = 0.0;
          GlobalViewModelLocator.MainViewModelStatic.Text = "Gathering Resumes...";
          busyIndicator.IsBusy = true;
          // Convert.ToInt32 rounds a double to the nearest integer, with halves going to the even
          // neighbour; for example, 2.5 becomes 2 and 3.5 becomes 4.
          _searchDepth = Convert.ToInt32(nbPageSlider.Value);
          Console.WriteLine("Main thread exits.");
          // A new worker is created for each search, and the field keeps only the latest one for
          // WindowClosing.
          _thread = new Thread(DoWork);
          _thread.Start();
        }
        else if (_browserList.Contains("craigslist") && _comboBoxList.Count == 0)
        {
          MessageBox.Show("No city search was selected. Search aborted.", "Warning");
          if (_browserList.Contains("google"))
            _browserList.Remove("google");
          if (_browserList.Contains("bing"))
            _browserList.Remove("bing");
          if (_browserList.Contains("Ask"))
            _browserList.Remove("Ask");
        }
          

        //OTHERWISE, IF THERE ARE SEARCHES IN GOOGLE, YAHOO, BING OR ASK
        else if (_browserList.Contains("google") || _browserList.Contains("yahoo") || _browserList.Contains("bing") || _browserList.Contains("Ask"))
        {
          GlobalViewModelLocator.MainViewModelStatic.Value = 0.0;
          GlobalViewModelLocator.MainViewModelStatic.Text = "Gathering Resumes...";
          busyIndicator.IsBusy = true;
          _searchDepth = Convert.ToInt32(nbPageSlider.Value);
          Console.WriteLine("Main thread exits.");
          _thread = new Thread(DoWork);
          _thread.Start();
        }
      }
    }
    /// <summary>
    /// Opens the vendor's member page in the user's default browser through the shell.
    /// </summary>
    private void button1_Click(object sender, RoutedEventArgs e)
    {
      Process.Start("http://www.vendor-site.example/member");
    }
    /// <summary>
    /// Runs the license check at startup so the title, label and license button show the right
    /// state before the first search. Its return value is not used here.
    /// </summary>
    void Window_Loaded(object sender, RoutedEventArgs e)
    {
        CheckForLicense();
    }
    /// <summary>
    /// A machine counts as licensed when tblpc has an active row for its board serial whose Date is
    /// less than 32 days old. In that case the window switches to full-version text, the member
    /// button is hidden, and 1 is returned. Otherwise the remaining trial days from CheckForTrial
    /// are returned. This method touches controls, so it must run on the UI thread.
    /// </summary>
    private int CheckForLicense()
    {
      int trial = SQL_Select("Select * from tblpc where MachineID=@MachineID" +
                " and DATEDIFF(NOW(), Date) < 32 and PCIsActive=1", getMotherBoardID());
      if (trial != 0)
      {
        MainText.Text = "Internet Resume Search 3.2.6 Full Version";
        msglabel.Content = "";
        button1.Visibility = Visibility.Collapsed;
        btnEnterLicense.Content = "License Details";
        // The row count is normalised to 1 so callers see one value for licensed, however many
        // rows matched.
        trial = 1;
      }
      else
      {
          trial = CheckForTrial(); 
      }
      return trial;
    }

    private int CheckForTrial()
    {
      // An empty string means this machine has no trial record yet, which selects the else branch
      // below.
      var daysRemaining = SQL_Select_RestOfDays("Select * from tblcheck where MachineID=@MachineID", getMotherBoardID());
      if (daysRemaining != "")
      {
        // Convert.ToDateTime parses with the current culture, so the text must be in a form that
        // culture accepts.
        DateTime startDate = Convert.ToDateTime(daysRemaining);
        DateTime endDate = System.DateTime.Now;
        TimeSpan t = endDate - startDate;
        double NrOfDays = t.TotalDays;
        // Elapsed days are rounded, not truncated: 3.6 days gives 4, so 14 - 4 leaves 10 days.
        int restOfDays = Convert.ToInt32(NrOfDays);
        restOfDays = 14 - restOfDays;
        // Negative remainders are clamped so the label never shows fewer than zero days.
        if (restOfDays < 1)
          restOfDays = 0;
        msglabel.Content = restOfDays + " day(s) left in trial.";
        if (restOfDays < 1)
        {
          // When the trial has run out, the main window is hidden and the modal form blocks here
          // until it closes. The method then still returns 0, so SearchClick does not start a
          // search.
          this.Visibility = Visibility.Collapsed;
          var f = new MessageFormWPF();
          f.ShowDialog();
        }
        MainText.Text = "Internet Resume Search 3.2.6 Trial Version";
        // This label makes btnEnterLicense_Click open the license form instead of showing license
        // details.
        btnEnterLicense.Content = "Enter License";
        return restOfDays;
      }
      else
      {
        // First run on this machine: a trial row stamped with the server's NOW() is inserted and
        // read back. The start date therefore always comes from the database clock, on this run
        // and on later ones.
        SQL_InsertUpdate("INSERT INTO tblcheck (MachineID,Date) Values (@MachineID,NOW())", getMotherBoardID());
        var daysRemaining1 = SQL_Select_RestOfDays("Select * from tblcheck where MachineID=@MachineID" +
                                                   " ", getMotherBoardID());
        DateTime startDate1 = Convert.ToDateTime(daysRemaining1);
        DateTime endDate1 = System.DateTime.Now;
        TimeSpan t1 = endDate1 - startDate1;
        double NrOfDays1 = t1.TotalDays;
        // Right after the insert the elapsed time is near zero, so this usually yields 14 days.
        int restOfDays1 = Convert.ToInt32(NrOfDays1);
        restOfDays1 = 14- restOfDays1;
        if (restOfDays1 < 1)
          restOfDays1 = 0;
        msglabel.Content = restOfDays1 + " day(s) left in trial.";
        if (restOfDays1 < 1)
        {
          // Unlike the existing-record branch, this form is shown modelessly, and the main window
          // stays visible.
          var w = new MessageForm();
          w.Show();
        }
        MainText.Text = "Internet Resume Search 3.2.6 Trial Version";
        btnEnterLicense.Visibility = Visibility.Visible;
        return restOfDays1;
      }
    }
    //SEARCH WORK STARTS HERE
    private void DoWork()
    {
      // These engine searches run before the Craigslist test. Yahoo is not among the names removed
      // below, so a Yahoo selection still runs alongside a Craigslist search.
      if (_browserList.Contains("google"))
        GoogleSearch();
      if (_browserList.Contains("yahoo"))
        YahooSearch();
      if (_browserList.Contains("bing"))
        BingSearch();
      if (_browserList.Contains("Ask"))
        AskSearch();
      if (_browserList.Contains("craigslist") && _comboBoxList.Count != 0)
      {
        // Google, Bing and Ask are removed again before the Craigslist search so the list matches
        // the checkboxes that checking Craigslist disabled.
        if (_browserList.Contains("google"))
          _browserList.Remove("google");
        if (_browserList.Contains("bing"))
          _browserList.Remove("bing");
        if (_browserList.Contains("Ask"))
          _browserList.Remove("Ask");
        CraigslistSearch();

        // Both the Craigslist branch and the general branch end by handing the results to the UI
        // thread.
        resultListBox.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(PopulateResults));
      }
      else if (_browserList.Contains("craigslist") && _comboBoxList.Count == 0)
      {
        // This branch shows a warning and does not run PopulateResults.
        MessageBox.Show("Please select a city to search from the list.", "Warning");
      }
      else //OTHER SEARCHES THAN CRAIGSLIST
      resultListBox.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(PopulateResults));
    }
    //gets google search results
    private void GoogleSearch()
    {
      if (_documentTypeList.Contains("doc"))
        GoogleDocumentSearch(" .doc");
      if (_documentTypeList.Contains("docx"))
        GoogleDocumentSearch(" .docx");
      if (_documentTypeList.Contains("pdf"))
        GoogleDocumentSearch(" .pdf");
      if (_documentTypeList.Contains("rtf"))
        GoogleDocumentSearch(" .rtf");
      if (_documentTypeList.Contains("html"))
        GoogleDocumentSearch(" .html");
      if (_documentTypeList.Contains("txt"))
        GoogleDocumentSearch(" .txt");
    }


    /// <summary>
    /// The extension is used twice: as a query term and as the required ending of the link regex in
    /// ParseItem. Only links ending in that extension are kept.
    /// </summary>
    private void YahooSearch()
    {
      if (_documentTypeList.Contains("doc"))
        YahooDocumentSearch(".doc");
      if (_documentTypeList.Contains("docx"))
        YahooDocumentSearch(".docx");
      if (_documentTypeList.Contains("pdf"))
        YahooDocumentSearch(".pdf");
      if (_documentTypeList.Contains("rtf"))
        YahooDocumentSearch(" .rtf");
      if (_documentTypeList.Contains("html"))
        YahooDocumentSearch(".html");
      if (_documentTypeList.Contains("txt"))
        YahooDocumentSearch(".txt");
    }

    /// <summary>
    /// Same dispatch as YahooSearch, so each selected type gets its own Bing page loop and its own
    /// extension filter.
    /// </summary>
    private void BingSearch()
    {
      if (_documentTypeList.Contains("doc"))
        BingDocumentSearch(".doc");
      if (_documentTypeList.Contains("docx"))
        BingDocumentSearch(".docx");
      if (_documentTypeList.Contains("pdf"))
        BingDocumentSearch(".pdf");
      if (_documentTypeList.Contains("rtf"))
        BingDocumentSearch(" .rtf");
      if (_documentTypeList.Contains("html"))
        BingDocumentSearch(".html");
      if (_documentTypeList.Contains("txt"))
        BingDocumentSearch(".txt");
    }

    /// <summary>
    /// Same dispatch for Ask, whose loop pages with a zero-based page number instead of a result
    /// offset.
    /// </summary>
    private void AskSearch()
    {
      if (_documentTypeList.Contains("doc"))
        AskDocumentSearch(".doc");
      if (_documentTypeList.Contains("docx"))
        AskDocumentSearch(".docx");
      if (_documentTypeList.Contains("pdf"))
        AskDocumentSearch(".pdf");
      if (_documentTypeList.Contains("rtf"))
        AskDocumentSearch(" .rtf");
      if (_documentTypeList.Contains("html"))
        AskDocumentSearch(".html");
      if (_documentTypeList.Contains("txt"))
        AskDocumentSearch(".txt");
    }

    /// <summary>
    /// Runs either every known city or only the chosen city. For "Search all cities", the sentinel
    /// entry is overwritten with the first host and the other 54 hosts are appended, giving 55.
    /// Each host is searched, and the list is then restored to the sentinel so later searches,
    /// OpenUrl and the exports still see it.
    /// </summary>
    private void CraigslistSearch()
    {
      // Only entry 0 is checked, which works because ComboBox_SelectionChanged keeps a single
      // entry in the list.
      if (_comboBoxList[0] == "Search all cities")
      {
        _comboBoxList[0] = "albany";

        _comboBoxList.Add("albuquerque");
        _comboBoxList.Add("anchorage");
        _comboBoxList.Add("atlanta");
        _comboBoxList.Add("austin");
        _comboBoxList.Add("baltimore");
        _comboBoxList.Add("boise");
        _comboBoxList.Add("boston");
        _comboBoxList.Add("buffalo");
        _comboBoxList.Add("charlotte");
        _comboBoxList.Add("chicago");
        _comboBoxList.Add("cincinnati");
        _comboBoxList.Add("cleveland");
        _comboBoxList.Add("columbus");
        _comboBoxList.Add("dallas");
        _comboBoxList.Add("denver");
        _comboBoxList.Add("detroit");
        _comboBoxList.Add("fresno");
        _comboBoxList.Add("hartford");
        _comboBoxList.Add("honolulu");
        _comboBoxList.Add("houston");
        _comboBoxList.Add("indianapolis");
        _comboBoxList.Add("kansascity");
        _comboBoxList.Add("lasvegas");
        _comboBoxList.Add("losangeles");
        _comboBoxList.Add("louisville");
        _comboBoxList.Add("memphis");
        _comboBoxList.Add("miami");
        _comboBoxList.Add("milwaukee");
        _comboBoxList.Add("minneapolis");
        _comboBoxList.Add("nashville");
        _comboBoxList.Add("neworleans");
        _comboBoxList.Add("newyork");
        _comboBoxList.Add("norfolk");
        _comboBoxList.Add("oklahomacity");
        _comboBoxList.Add("omaha");
        _comboBoxList.Add("orangecounty");
        _comboBoxList.Add("orlando");
        _comboBoxList.Add("philadelphia");
        _comboBoxList.Add("phoenix");
        _comboBoxList.Add("pittsburgh");
        _comboBoxList.Add("portland");
        _comboBoxList.Add("providence");
        _comboBoxList.Add("raleigh");
        _comboBoxList.Add("richmond");
        _comboBoxList.Add("sacramento");
        _comboBoxList.Add("saltlakecity");
        _comboBoxList.Add("sanantonio");
        _comboBoxList.Add("sandiego");
        _comboBoxList.Add("sfbay");
        _comboBoxList.Add("seattle");
        _comboBoxList.Add("stlouis");
        _comboBoxList.Add("tampa");
        _comboBoxList.Add("tucson");
        _comboBoxList.Add("washingtondc");

        // The loop does not change _comboBoxList, because AllCraigslistCitiesDocumentSearch and
        // its parser only read it, so the enumeration stays valid.
        foreach (var city in _comboBoxList)
        {
          AllCraigslistCitiesDocumentSearch(city);
        }
        // Restoring the sentinel means no branch in OpenUrl or the exports matches it, so no host
        // prefix is added in all-cities mode.
        _comboBoxList.Clear();
        _comboBoxList.Add("Search all cities");
      }
      else
      {
        // Maps combo-box display names to host names. The strings must match the combo item
        // content exactly, including capitals, spaces and punctuation such as "St. Louis" and
        // "Washington, DC".
        if (_comboBoxList.Contains("Albany"))
          CraigslistDocumentSearch("albany");
        if (_comboBoxList.Contains("Albuquerque"))
          CraigslistDocumentSearch("albuquerque");
        if (_comboBoxList.Contains("Anchorage"))
          CraigslistDocumentSearch("anchorage");
        if (_comboBoxList.Contains("Atlanta"))
          CraigslistDocumentSearch("atlanta");
        if (_comboBoxList.Contains("Austin"))
          CraigslistDocumentSearch("austin");
        if (_comboBoxList.Contains("Baltimore"))
          CraigslistDocumentSearch("baltimore");
        if (_comboBoxList.Contains("Boise"))
          CraigslistDocumentSearch("boise");
        if (_comboBoxList.Contains("Boston"))
          CraigslistDocumentSearch("boston");
        if (_comboBoxList.Contains("Buffalo"))
          CraigslistDocumentSearch("buffalo");
        if (_comboBoxList.Contains("Charlotte"))
          CraigslistDocumentSearch("charlotte");
        if (_comboBoxList.Contains("Chicago"))
          CraigslistDocumentSearch("chicago");
        if (_comboBoxList.Contains("Cincinnati"))
          CraigslistDocumentSearch("cincinnati");
        if (_comboBoxList.Contains("Cleveland"))
          CraigslistDocumentSearch("cleveland");
        if (_comboBoxList.Contains("Columbus"))
          CraigslistDocumentSearch("columbus");
        if (_comboBoxList.Contains("Dallas"))
          CraigslistDocumentSearch("dallas");
        if (_comboBoxList.Contains("Denver"))
          CraigslistDocumentSearch("denver");
        if (_comboBoxList.Contains("Detroit"))
          CraigslistDocumentSearch("detroit");
        if (_comboBoxList.Contains("Fresno"))
          CraigslistDocumentSearch("fresno");
        if (_comboBoxList.Contains("Hartford"))
          CraigslistDocumentSearch("hartford");
        if (_comboBoxList.Contains("Honolulu"))
          CraigslistDocumentSearch("honolulu");
        if (_comboBoxList.Contains("Houston"))
          CraigslistDocumentSearch("houston");
        if (_comboBoxList.Contains("Indianapolis"))
          CraigslistDocumentSearch("indianapolis");
        if (_comboBoxList.Contains("Kansas City"))
          CraigslistDocumentSearch("kansascity");
        if (_comboBoxList.Contains("Las Vegas"))
          CraigslistDocumentSearch("lasvegas");
        if (_comboBoxList.Contains("Los Angeles"))
          CraigslistDocumentSearch("losangeles");
        if (_comboBoxList.Contains("Louisville"))
          CraigslistDocumentSearch("louisville");
        if (_comboBoxList.Contains("Memphis"))
          CraigslistDocumentSearch("memphis");
        if (_comboBoxList.Contains("Miami"))
          CraigslistDocumentSearch("miami");
        if (_comboBoxList.Contains("Milwaukee"))
          CraigslistDocumentSearch("milwaukee");
        if (_comboBoxList.Contains("Minneapolis"))
          CraigslistDocumentSearch("minneapolis");
        if (_comboBoxList.Contains("Nashville"))
          CraigslistDocumentSearch("nashville");
        if (_comboBoxList.Contains("New Orleans"))
          CraigslistDocumentSearch("neworleans");
        if (_comboBoxList.Contains("New York"))
          CraigslistDocumentSearch("newyork");
        if (_comboBoxList.Contains("Norfolk"))
          CraigslistDocumentSearch("norfolk");
        if (_comboBoxList.Contains("Oklahoma City"))
          CraigslistDocumentSearch("oklahomacity");
        if (_comboBoxList.Contains("Omaha"))
          CraigslistDocumentSearch("omaha");
        if (_comboBoxList.Contains("Orange County"))
          CraigslistDocumentSearch("orangecounty");
        if (_comboBoxList.Contains("Orlando"))
          CraigslistDocumentSearch("orlando");
        if (_comboBoxList.Contains("Philadelphia"))
          CraigslistDocumentSearch("philadelphia");
        if (_comboBoxList.Contains("Phoenix"))
          CraigslistDocumentSearch("phoenix");
        if (_comboBoxList.Contains("Pittsburgh"))
          CraigslistDocumentSearch("pittsburgh");
        if (_comboBoxList.Contains("Portland"))
          CraigslistDocumentSearch("portland");
        if (_comboBoxList.Contains("Providence"))
          CraigslistDocumentSearch("providence");
        if (_comboBoxList.Contains("Raleigh"))
          CraigslistDocumentSearch("raleigh");
        if (_comboBoxList.Contains("Richmond"))
          CraigslistDocumentSearch("richmond");
        if (_comboBoxList.Contains("Sacramento"))
          CraigslistDocumentSearch("sacramento");
        if (_comboBoxList.Contains("Salt Lake City"))
          CraigslistDocumentSearch("saltlakecity");
        if (_comboBoxList.Contains("San Antonio"))
          CraigslistDocumentSearch("sanantonio");
        if (_comboBoxList.Contains("San Diego"))
          CraigslistDocumentSearch("sandiego");
        if (_comboBoxList.Contains("San Francisco Bay"))
          CraigslistDocumentSearch("sfbay");
        if (_comboBoxList.Contains("Seattle"))
          CraigslistDocumentSearch("seattle");
        if (_comboBoxList.Contains("St. Louis"))
          CraigslistDocumentSearch("stlouis");
        if (_comboBoxList.Contains("Tampa"))
          CraigslistDocumentSearch("tampa");
        if (_comboBoxList.Contains("Tucson"))
          CraigslistDocumentSearch("tucson");
        if (_comboBoxList.Contains("Washington, DC"))
          CraigslistDocumentSearch("washingtondc");
      }
    }
    //Yahoo's Document Search.
    private void YahooDocumentSearch(string doc)
    {
      //http://search.yahoo.com/search?ei=UTF-8&fr=yfp-t-103&p=resume+.doc&rd=r1&rd=r1&sao=1&b= NEXT PAGE

      var i = 0;
      // The keyword is percent-escaped, but "+resume+" and the extension are appended as they are.
      // In a query string, "+" is read as a space.
      var query = Uri.EscapeDataString(_searchText) + "+resume+" + doc;
      // A do-while loop, so it runs _searchDepth + 1 times (i = 0 to _searchDepth). For example, a
      // depth of 2 fetches three pages.
      do
      {
        // The "b" result offset is i*10+1, giving 1, 11, 21 for the first three pages.
        var url = "http://search.yahoo.com/search?p=" + query + "&b=" + (i * 10 + 1);
        var urlContents = DownloadWebPage(url);
        // A failed download returns null, and ParseItem returns at once on null, so that page
        // simply adds no links.
        ParseItem(urlContents, doc);
        i++;
        // Progress is (i+1)*(100/depth). With a depth of 4 the values after each page are 50, 75,
        // 100 and 125.
        GlobalViewModelLocator.MainViewModelStatic.Value = ((i + 1) * (100.0 / _searchDepth));
      } while (i <= (_searchDepth));
    }
    //Bing's Document Search.
    private void BingDocumentSearch(string doc)
    {
      //http://www.bing.com/search?q=resume+.doc&first=1

      var i = 0;
      // Built the same way as the Yahoo query: escaped keyword, then the literal "+resume+" and
      // the extension.
      var query = Uri.EscapeDataString(_searchText) + "+resume+" + doc;
      do
      {
        // The expression i*11-(i-1) simplifies to 10i+1, so "first" is 1, 11, 21 for i = 0, 1, 2.
        var url = "http://www.bing.com/search?q=" + query + "&first=" + (i * 11 - (i - 1));
        var urlContents = DownloadWebPage(url);
        ParseItem(urlContents, doc);
        i++;
        GlobalViewModelLocator.MainViewModelStatic.Value = ((i + 1) * (100.0 / _searchDepth));
      } while (i <= (_searchDepth));
    }
    //Google's Document Search.
    private void GoogleDocumentSearch(string doc)
    {
      var i = 0;
      // No escaping here, because the client library builds the request URL from the plain query
      // text.
      var query = _searchText + " resume " + doc;

      var apiKey = "YOUR_GOOGLE_API_KEY";
      var searchEngineId = "YOUR_SEARCH_ENGINE_ID";

      var services = new CustomsearchService(new BaseClientService.Initializer() { ApiKey = apiKey });

      var listRequest = services.Cse.List(query);
      listRequest.Cx = searchEngineId;

      int windowValNum = 1; 

      do
      {
        // Start advances by ten per request (1, 11, 21, ...), matching the API's pages of ten
        // results.
        listRequest.Start = i + 1;
        i = i + 10;
        // Fetch sends the request and waits for the response while still on the worker thread.
        var search = listRequest.Fetch();
        // Items is null when a page has no results, so the guard skips such pages instead of
        // throwing.
        if (search.Items != null)
          foreach (var result in search.Items)
          {
            GoogleParseItem(result.Link);
            // The integer division makes the value n*((100/n)+1): 101 for n=1, 102 for n=2 and 102
            // for n=3.
            GlobalViewModelLocator.MainViewModelStatic.Value = (windowValNum * ((100 / windowValNum) + 1));
            windowValNum++;
          }
      } while (i < _searchDepth * 10 && i < 100);
    }
    //Craigslist's Document Search.
    private void CraigslistDocumentSearch(string city)
    {
      //http://washingtondc.craigslist.org/search/res?zoomToPosting=&query=resume+.doc&srchType=A

      var i = 0;
      do
      {
        var url = "http://" + city + ".craigslist.org/search/res?zoomToPosting=&query=" + Uri.EscapeDataString(_searchText) + "&srchType=A";
        var urlContents = DownloadWebPage(url);
        // The parser chooses its regex from _comboBoxList, not from the host passed here.
        CraigslistParseItem(urlContents, city);
        i++;
        GlobalViewModelLocator.MainViewModelStatic.Value = ((i + 1) * (100.0 / _searchDepth));
      } while (i <=( _searchDepth));
    }
    //Craigslist's Document Search ALL CITIES selected
    private void AllCraigslistCitiesDocumentSearch(string city)
    {
      //http://washingtondc.craigslist.org/search/res?zoomToPosting=&query=resume+.doc&srchType=A

      var i = 0;
      do
      {
        var url = "http://" + city + ".craigslist.org/search/res?zoomToPosting=&query=" + Uri.EscapeDataString(_searchText) + "&srchType=A";
        var urlContents = DownloadWebPage(url);
        CraigslistParseItemAllCities(urlContents, city);
        i++;
        GlobalViewModelLocator.MainViewModelStatic.Value = ((i + 1) * (100.0 / _searchDepth));
      } while (i <= (_searchDepth));
    }
    //Ask.com's Document Search.
    private void AskDocumentSearch(string doc)
    {
      // Ask pages are zero-based: page=0, 1, 2 up to _searchDepth.
      var i = 0;
      var query = Uri.EscapeDataString(_searchText) + "+resume+" + doc;
      do
      {
        var url = "http://www.ask.com/web?q=" + query + "&page=" + (i);
        var urlContents = DownloadWebPage(url);
        ParseItem(urlContents, doc);
        i++;
        GlobalViewModelLocator.MainViewModelStatic.Value = ((i + 1) * (100.0 / _searchDepth));
      } while (i <= (_searchDepth));
    }

    /// <summary>
    /// Returns the page body as a string, or null when the request or the read fails. The parsers
    /// treat null as "no links", so one bad page never stops a search loop.
    /// </summary>
    public string DownloadWebPage(string  url)
    {
      var request = WebRequest.Create(url);
      WebResponse response;
      try
      {
        // GetResponse throws on network errors and HTTP error statuses, and both map to null here.
        response = request.GetResponse();
      }
      catch (Exception)
      {
        return null;
      }
      Stream stream;
      try
      {
        stream = response.GetResponseStream();
      }
      catch (Exception )
      {
        // If getting the stream fails, the request is sent once more. Exceptions from this second
        // attempt are not caught here.
        response = request.GetResponse();
        stream = response.GetResponseStream();
      }
      
        try
      {
        // A null stream also maps to a null result, matching the failure convention above.
        if (stream == null)
          return null;
      // StreamReader defaults to UTF-8 with byte-order-mark detection, and ReadToEnd loads the
      // whole page into memory.
      var reader = new StreamReader(stream);    
        string urlContents = reader.ReadToEnd();    
        reader.Close();    
        stream.Close();    
        response.Close();
      return urlContents;
    }
      catch (Exception)
      {
        return null;
      }
      finally
      {
        // The finally block closes the response on every path that got this far, including early
        // returns and caught exceptions.
        response.Close();
      }
    }
    //parse craigslists links returned
    public void CraigslistParseItem(string input, string city)
    {
      if (input == null) // to be sure that Data IS NOT NULL 
      {
       return;
      }
      // This compares the whole page text with the stored links, so it only skips a page identical
      // to a stored link.
      if (_resultsList.Contains(input))
      {
        return;
      }
      String regexdoc2 = "";
        // Every matching display name reassigns the pattern, so if several names were present the
        // last one in this order would win. Normally only one is present.
        if (_comboBoxList.Contains("Albany"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          }
        if (_comboBoxList.Contains("Albuquerque"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Anchorage"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Atlanta"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Austin"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html"; 

        }
        if (_comboBoxList.Contains("Baltimore"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Boise"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Boston"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Buffalo"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Charlotte"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Chicago"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
         }
        if (_comboBoxList.Contains("Cincinnati"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Cleveland"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Columbus"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Dallas"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Denver"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Detroit"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Fresno"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Hartford"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Honolulu"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Houston"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Indianapolis"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Kansas City"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Las Vegas"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Los Angeles"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Louisville"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
          
        }
        if (_comboBoxList.Contains("Memphis"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Miami"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Milwaukee"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Minneapolis"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Nashville"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("New Orleans"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("New York"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Norfolk"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Oklahoma City"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Omaha"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Orange County"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Orlando"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Philadelphia"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Phoenix"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Pittsburgh"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Portland"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Providence"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Raleigh"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Richmond"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Sacramento"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Salt Lake City"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("San Antonio"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("San Diego"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("San Francisco Bay"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Seattle"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("St. Louis"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Tampa"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Tucson"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
        if (_comboBoxList.Contains("Washington, DC"))
        {
          regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

        }
      // IgnoreCase lets the [a-z] classes also match capital letters.
      var regexp = new Regex(regexdoc2, RegexOptions.IgnoreCase);
      var matches = regexp.Matches(input);
      // The where clause is evaluated lazily as the loop runs, so a path added earlier in this
      // loop is seen by later Contains checks. Repeats within one page are skipped as well.
      foreach (Match match in
              from Match match in matches
              where !_resultsList.Contains(match.Value)
              select match)
      {
        _resultsList.Add(match.Value);
        // Status text is set from the worker thread through the static view model. The counter
        // rises once per newly accepted link.
        GlobalViewModelLocator.MainViewModelStatic.Text = "Parsing resume " + _emailNumber + "...";

        _emailNumber++;
      }
    }
    //parse craigslists links returned ALL CITIES SELECTED
    public void CraigslistParseItemAllCities(string input, string city)
    {
      if (input == null) // to be sure that Data IS NOT NULL 
      {
        return;
      }
      if (_resultsList.Contains(input))
      {
        return;
      }
      // Starts empty and is replaced by exactly one branch below, because each host name matches
      // only one comparison.
      String regexdoc2 = "";
      if (city == "albany")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
      }
      if (city == "albuquerque")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "anchorage")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "atlanta")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "austin")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "baltimore")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "boise")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "boston")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "buffalo")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "charlotte")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "chicago")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";
      }
      if (city == "cincinnati")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "cleveland")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "columbus")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "dallas")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "denver")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "detroit")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "fresno")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "hartford")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "honolulu")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "houston")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "indianapolis")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "kansascity")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "lasvegas")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "losangeles")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "louisville")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "memphis")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "miami")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "milwaukee")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "minneapolis")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "nashville")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "neworleans")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "newyork")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "norfolk")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "oklahomacity")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "omaha")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "orangecounty")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "orlando")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "philadelphia")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "phoenix")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "pittsburgh")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "portland")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "providence")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "raleigh")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "richmond")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "sacramento")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "saltlakecity")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "sanantonio")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "sandiego")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "sfbay")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "seattle")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "stlouis")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "tampa")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "tucson")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      if (city == "washingtondc")
      {
        regexdoc2 = "/[a-z][a-z][a-z]/[a-z][a-z][a-z]/[*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9][*0-9].html";

      }
      // Same match, filter and count steps as in CraigslistParseItem.
      var regexp = new Regex(regexdoc2, RegexOptions.IgnoreCase);
      var matches = regexp.Matches(input);
      foreach (Match match in
              from Match match in matches
              where !_resultsList.Contains(match.Value)
              select match)
      {
          _resultsList.Add(match.Value);
          GlobalViewModelLocator.MainViewModelStatic.Text = "Parsing resume " + _emailNumber + "...";
          _emailNumber++;
      }
    }
    //parse google links returned
    public void GoogleParseItem(string input)
    {
      if (input == null) // to be sure that Data IS NOT NULL 
      {
        return;
      }
      // Skips a link already collected, which also prevents repeats across the per-type Google
      // loops.
      if (_resultsList.Contains(input))
      {
        return;
      }
      var isGoogle = input.Contains("google.com");
      var isResume = input.Contains("resume");
      var isYahoo = input.Contains("yahoo.com");
      var isBing = input.Contains("cc.bingj.com");
      var isQuery = input.Contains("query");
      var isLinkedIn = input.Contains("linkedin.com");
      var isSubmit = input.Contains("submit");
      var isWrite = input.Contains("write");
      var isWriting = input.Contains("writing");
      var isStackOverflow = input.Contains("stackoverflow.com");
      var isFormat = input.Contains("format");
      var isJob = input.Contains("job");
      var isServices = input.Contains("services");
      var isFormatting = input.Contains("formatting");
      var isTips = input.Contains("tips");
      var isPost = input.Contains("post");
      var isImprove = input.Contains("improve");
      var isReview = input.Contains("review");
      var isArticles = input.Contains("Articles");
      var isPeriscope = input.Contains("periscope-inc.com");
      var isPreparation = input.Contains("preparation");
      // Lower-casing first makes this one test catch "Sample", "SAMPLE" and "sample".
      var isSample = input.ToLower().Contains("sample");
      // The link passes only if every exclusion flag is false and the resume flag is true.
      if (!(isResume && !isGoogle && !isYahoo && !isBing && !isQuery && !isSample && !isLinkedIn && !isSubmit && !isWrite && !isWriting && !isStackOverflow && !isFormat && !isJob && !isServices && !isFormatting && !isTips && !isPost && !isImprove && !isReview && !isArticles && !isPeriscope && !isPreparation))
          return;
      _resultsList.Add(input);
      GlobalViewModelLocator.MainViewModelStatic.Text = "Parsing resume " + _emailNumber + "...";
      _emailNumber++;
    }
    //parse any other links returned
    public void ParseItem(string input, string doc)
    {
      if (input == null)// to be sure that Data IS NOT NULL 
      {
       return;
      }
       // The verbatim pattern ends in a backslash, so it escapes the first character of doc. For
       // ".pdf" the tail becomes "\.pdf", which needs a real dot before "pdf". The URL body may
       // use letters, digits and common URL punctuation, but must not end with punctuation such as
       // "." or ",".
       String regexdoc = @"\b(https?|ftp|file)://[-A-Z0-9+&@#/%?=~_|!:,.;]*[-A-Z0-9+&@#/%=~_|]\" + doc;
      // IgnoreCase lets the A-Z classes and the scheme and extension also match other letter
      // cases.
      var regexp = new Regex(regexdoc, RegexOptions.IgnoreCase);
      var matches = regexp.Matches(input);

      foreach (Match match in
              from Match match in matches
              where !_resultsList.Contains(match.Value)
              select match)
      {
        // These Contains tests are case-sensitive, which is why "sample" and "Sample" are checked
        // separately.
        var isGoogle = match.Value.Contains("google.com");
        var isResume = match.Value.Contains("resume");
        var isYahoo = match.Value.Contains("yahoo.com");
        var isBing = match.Value.Contains("cc.bingj.com");
        var isQuery = match.Value.Contains("query");
        var isSample = match.Value.Contains("sample");
        var isLive = match.Value.Contains("live.com");
        var isSample2 = match.Value.Contains("Sample");
        var isFeedback = match.Value.Contains("feedback.discoverbing.com");
        var isSubmit = match.Value.Contains("submit");
        var isAsk = match.Value.Contains("ask.com");
        var isAsk2 = match.Value.Contains("wzus1.ask.com");

       
        // A kept URL must mention "resume" and must not point back at a search engine, its
        // feedback or cache hosts, or a query, sample or submit page.
        if (isResume && !isGoogle && !isYahoo && !isBing && !isQuery && !isSample && !isLive && !isSample2 && !isFeedback && !isSubmit && !isAsk && !isAsk2)
          {
            _resultsList.Add(match.Value);
            GlobalViewModelLocator.MainViewModelStatic.Text = "Parsing resume " + _emailNumber + "...";
            _emailNumber++;
          }
        }
    }
	//POPULATE RESULTS FIELD WITH LINKS
    private void PopulateResults()
    {
    
      // The count shown is the number of unique links collected across all engines in this search.
      emailNbTextBox.Text = _resultsList.Count.ToString();
      _items.Clear();
      foreach (string result in _resultsList)
      {
        // The history file at App.Path is loaded once for every result, so the work grows with the
        // number of results.
        var doc = XDocument.Load(App.Path);
        var list = from data in doc.Descendants("Item") select data;
        if (list.Count() != 0)
        {
          // Checks whether this link was opened before, since OpenUrl appends each opened URL to
          // this file as an Item/Url element.
          if (list.Any(entry => entry.Element("Url").Value == result))
          {
            new SolidColorBrush(Colors.Red);
          }
          else
          {
            new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
          }
        }
        else
        {
          new SolidColorBrush(Colors.Black);
        }
      
        // Every result is added whatever the history check finds.
        _items.Add(result);
      }
      busyIndicator.IsBusy = false;
      // The DataContext is assigned after the collection is filled, which is also when the busy
      // indicator ends.
      DataContext = _items;
    }
	
	//OPEN URL BUTTON IS CLICKED
    private void OpenUrl()
    {
      String result = null;
      if (resultListBox.SelectedItems.Count == 0)
      {
        MessageBox.Show("Please select a resume URL first", "Warning", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
        return;
      }
      if (resultListBox.SelectedItems.Count == 1)
      {
        try
        {
          object oString = resultListBox.SelectedItem;
          // The selected item's string form is taken as the link, and a null selection leaves the
          // result null.
          if (oString != null)
            result = oString.ToString();
        }
        catch (Exception)
        {
          result = null;
        }
      }
      else
      {
        MessageBox.Show("Please select only one resume URL", "Warning", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
        return;
      }
      // The history XML must have an "Entries" root element for the Add below to work.
      var doc = XDocument.Load(App.Path);
      // A nullable bool prints "True" only when it holds true. Null prints an empty string, so an
      // indeterminate checkbox counts as unchecked.
      if (craigslistCheckBox.IsChecked.ToString() == "True" && _comboBoxList.Count != 0)
      {
        // Only entry 0 is used, which matches the single city kept by ComboBox_SelectionChanged.
        // For example, "New York" gives the newyork host, which is joined directly to a path
        // beginning with "/".
        String s = _comboBoxList[0];
        String t = craigslistCheckBox.IsChecked.ToString();
        if (s == "Albany" && t == "True")
        {
          String x = "http://albany.craigslist.org";
          result = x + result;
        }
        else if (s == "Albuquerque" && t == "True")
        {
          String x = "http://albuquerque.craigslist.org";
          result = x + result;
        }
        else if (s == "Anchorage" && t == "True")
        {
          String x = "http://anchorage.craigslist.org";
          result = x + result;
        }
        else if (s == "Atlanta" && t == "True")
        {
          String x = "http://atlanta.craigslist.org";
          result = x + result;
        }
        else if (s == "Austin" && t == "True")
        {
          String x = "http://austin.craigslist.org";
          result = x + result;
        }
        else if (s == "Baltimore" && t == "True")
        {
          String x = "http://baltimore.craigslist.org";
          result = x + result;
        }
        else if (s == "Boise" && t == "True")
        {
          String x = "http://boise.craigslist.org";
          result = x + result;
        }
        else if (s == "Boston" && t == "True")
        {
          String x = "http://boston.craigslist.org";
          result = x + result;
        }
        else if (s == "Buffalo" && t == "True")
        {
          String x = "http://buffalo.craigslist.org";
          result = x + result;
        }
        else if (s == "Charlotte" && t == "True")
        {
          String x = "http://charlotte.craigslist.org";
          result = x + result;
        }
        else if (s == "Chicago" && t == "True")
        {
          String x = "http://chicago.craigslist.org";
          result = x + result;
        }
        else if (s == "Cincinnati" && t == "True")
        {
          String x = "http://cincinnati.craigslist.org";
          result = x + result;
        }
        else if (s == "Cleveland" && t == "True")
        {
          String x = "http://cleveland.craigslist.org";
          result = x + result;
        }
        else if (s == "Columbus" && t == "True")
        {
          String x = "http://columbus.craigslist.org";
          result = x + result;
        }
        else if (s == "Dallas" && t == "True")
        {
          String x = "http://dallas.craigslist.org";
          result = x + result;
        }
        else if (s == "Denver" && t == "True")
        {
          String x = "http://denver.craigslist.org";
          result = x + result;
        }
        else if (s == "Detroit" && t == "True")
        {
          String x = "http://detroit.craigslist.org";
          result = x + result;
        }
        else if (s == "Fresno" && t == "True")
        {
          String x = "http://fresno.craigslist.org";
          result = x + result;
        }
        else if (s == "Hartford" && t == "True")
        {
          String x = "http://hartford.craigslist.org";
          result = x + result;
        }
        else if (s == "Honolulu" && t == "True")
        {
          String x = "http://honolulu.craigslist.org";
          result = x + result;
        }
        else if (s == "Houston" && t == "True")
        {
          String x = "http://houston.craigslist.org";
          result = x + result;
        }
        else if (s == "Indianapolis" && t == "True")
        {
          String x = "http://indianapolis.craigslist.org";
          result = x + result;
        }
        else if (s == "Kansas City" && t == "True")
        {
          String x = "http://kansascity.craigslist.org";
          result = x + result;
        }
        else if (s == "Las Vegas" && t == "True")
        {
          String x = "http://lasvegas.craigslist.org";
          result = x + result;
        }
        else if (s == "Los Angeles" && t == "True")
        {
          String x = "http://losangeles.craigslist.org";
          result = x + result;
        }
        else if (s == "Louisville" && t == "True")
        {
          String x = "http://louisville.craigslist.org";
          result = x + result;
        }
        else if (s == "Memphis" && t == "True")
        {
          String x = "http://memphis.craigslist.org";
          result = x + result;
        }
        else if (s == "Miami" && t == "True")
        {
          String x = "http://miami.craigslist.org";
          result = x + result;
        }
        else if (s == "Milwaukee" && t == "True")
        {
          String x = "http://milwaukee.craigslist.org";
          result = x + result;
        }
        else if (s == "Minneapolis" && t == "True")
        {
          String x = "http://minneapolis.craigslist.org";
          result = x + result;
        }
        else if (s == "Nashville" && t == "True")
        {
          String x = "http://nashville.craigslist.org";
          result = x + result;
        }
        else if (s == "New Orleans" && t == "True")
        {
          String x = "http://neworleans.craigslist.org";
          result = x + result;
        }
        else if (s == "New York" && t == "True")
        {
          String x = "http://newyork.craigslist.org";
          result = x + result;
        }
        else if (s == "Norfolk" && t == "True")
        {
          String x = "http://norfolk.craigslist.org";
          result = x + result;
        }
        else if (s == "Oklahoma City" && t == "True")
        {
          String x = "http://oklahomacity.craigslist.org";
          result = x + result;
        }
        else if (s == "Omaha" && t == "True")
        {
          String x = "http://omaha.craigslist.org";
          result = x + result;
        }
        else if (s == "Orange County" && t == "True")
        {
          String x = "http://orangecounty.craigslist.org";
          result = x + result;
        }
        else if (s == "Orlando" && t == "True")
        {
          String x = "http://orlando.craigslist.org";
          result = x + result;
        }
        else if (s == "Philadelphia" && t == "True")
        {
          String x = "http://philadelphia.craigslist.org";
          result = x + result;
        }
        else if (s == "Phoenix" && t == "True")
        {
          String x = "http://phoenix.craigslist.org";
          result = x + result;
        }
        else if (s == "Pittsburgh" && t == "True")
        {
          String x = "http://pittsburgh.craigslist.org";
          result = x + result;
        }
        else if (s == "Portland" && t == "True")
        {
          String x = "http://portland.craigslist.org";
          result = x + result;
        }
        else if (s == "Providence" && t == "True")
        {
          String x = "http://providence.craigslist.org";
          result = x + result;
        }
        else if (s == "Raleigh" && t == "True")
        {
          String x = "http://raleigh.craigslist.org";
          result = x + result;
        }
        else if (s == "Richmond" && t == "True")
        {
          String x = "http://richmond.craigslist.org";
          result = x + result;
        }
        else if (s == "Sacramento" && t == "True")
        {
          String x = "http://sacramento.craigslist.org";
          result = x + result;
        }
        else if (s == "Salt Lake City" && t == "True")
        {
          String x = "http://saltlakecity.craigslist.org";
          result = x + result;
        }
        else if (s == "San Antonio" && t == "True")
        {
          String x = "http://sanantonio.craigslist.org";
          result = x + result;
        }
        else if (s == "San Diego" && t == "True")
        {
          String x = "http://sandiego.craigslist.org";
          result = x + result;
        }
        else if (s == "San Francisco Bay" && t == "True")
        {
          String x = "http://sfbay.craigslist.org";
          result = x + result;
        }
        else if (s == "Seattle" && t == "True")
        {
          String x = "http://seattle.craigslist.org";
          result = x + result;
        }
        else if (s == "St. Louis" && t == "True")
        {
          String x = "http://stlouis.craigslist.org";
          result = x + result;
        }
        else if (s == "Tampa" && t == "True")
        {
          String x = "http://tampa.craigslist.org";
          result = x + result;
        }
        else if (s == "Tucson" && t == "True")
        {
          String x = "http://tucson.craigslist.org";
          result = x + result;
        }
        else if (s == "Washington, DC" && t == "True")
        {
          String x = "http://washingtondc.craigslist.org";
          result = x + result;
        }
      }
      // Even a link that will not launch is recorded, because the save happens before the scheme
      // check.
      doc.Element("Entries").Add(new XElement("Item",
           new XElement("Url", result)));
      doc.Save(App.Path);
      Uri uri;
      // Only absolute http, https or ftp addresses are passed to the shell. A relative Craigslist
      // path with no prefix is saved but not opened.
      if (Uri.TryCreate(result, UriKind.Absolute, out uri) &&
          (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp))
        Process.Start(result);
    }
    //IF GOOGLE CHECK BOX CHECKED
    private void GoogleCheckBoxChecked(object sender, RoutedEventArgs e)
    {
      
        // Checked fires only when the box changes to checked, so in normal use each token is added
        // once.
        _browserList.Add("google");
     
    }
    //IF GOOGLE CHECK BOX UNCHECKED
    private void GoogleCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      // List.Remove drops the first matching token and does nothing if none is present.
      _browserList.Remove("google");
    }
    //IF YAHOO CHECKBOX CHECKED
    private void YahooCheckBoxChecked(object sender, RoutedEventArgs e)
    {
     _browserList.Add("yahoo");
    }
    //IF YAHOO CHECKBOX UNCHECKED
    private void YahooCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _browserList.Remove("yahoo");
    }
    //IF BING CHECK BOX CHECKED
    private void BingCheckBoxChecked(object sender, RoutedEventArgs e)
    {
        _browserList.Add("bing");

    }
    //IF BING CHECK BOX UNCHECKED
    private void BingCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _browserList.Remove("bing");
    }

    //IF ASK.COM CHECK BOX CHECKED
    private void AskCheckBoxChecked(object sender, RoutedEventArgs e)
    {
        _browserList.Add("Ask");

    }
    //IF ASK.COM CHECK BOX UNCHECKED
    private void AskCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
        _browserList.Remove("Ask");
    }
    //IF CRAIGSLIST CHECK BOX CHECKED
    
    private void CraigslistCheckBoxChecked(object sender, RoutedEventArgs e)
    {
        _resultsList.Clear();
        _browserList.Add("craigslist");
        googleCheckBox.IsChecked = false;
        googleCheckBox.IsEnabled = false;
        bingCheckBox.IsChecked = false;
        bingCheckBox.IsEnabled = false;
        AskCheckBox.IsChecked = false;
        AskCheckBox.IsEnabled = false;
        docCheckBox.IsChecked = false;
        docCheckBox.IsEnabled = false;
        docxCheckBox.IsChecked = false;
        docxCheckBox.IsEnabled = false;
        pdfCheckBox.IsChecked = false;
        pdfCheckBox.IsEnabled = false;
        rtfCheckBox.IsChecked = false;
        rtfCheckBox.IsEnabled = false;
        txtCheckBox.IsChecked = false;
        txtCheckBox.IsEnabled = false;
        nbPageSlider.Value = 1;
        nbPageSlider.IsEnabled = false;
        // Assumes the combo's items are ComboBoxItem objects. Other item types would make this
        // cast throw.
        var item = (ComboBoxItem) ComboBoxCraigslist.SelectedItem;
        if (ComboBoxCraigslist.SelectedIndex == (0)){
          string value = item.Content.ToString();
          if (value == "City List")
          {
            var checknull = craigslistCheckBox.IsChecked;
            // The first comparison already implies the second, so the prompt appears only while
            // the box is checked.
            if (checknull == true && checknull != null)
            MessageBox.Show("Please select a city from the city list below.", "Alert");
          }
        }
    }
    //IF CRAIGSLIST CHECK BOX UNCHECKED
    private void CraigslistCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      // This does not re-enable the controls disabled on check. ResetButtonClick does that.
      _browserList.Remove("craigslist");
    }
    //METHODS CALLED IF DOCUMENT TYPES CHECKED IN SEARCH BOXES
    private void DocCheckBoxChecked(object sender, RoutedEventArgs e)
    {
      
        // Each file-type handler pair adds or removes one token. The engine dispatchers test for
        // these exact lowercase strings.
        _documentTypeList.Add("doc");
  
    }
    private void DocCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("doc");
    }
    private void DocxCheckBoxChecked(object sender, RoutedEventArgs e)
    {
      
        _documentTypeList.Add("docx");
     
    }
    private void DocxCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("docx");
    }
    private void PdfCheckBoxChecked(object sender, RoutedEventArgs e)
    {
      
        _documentTypeList.Add("pdf");
      
    }
    private void PdfCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("pdf");
    }
    private void RtfCheckBoxChecked(object sender, RoutedEventArgs e)
    {
        _documentTypeList.Add("rtf");
      
    }
    private void RtfCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("rtf");
    }
    private void HtmlCheckBoxChecked(object sender, RoutedEventArgs e)
    {
        _documentTypeList.Add("html");
    }
    private void HtmlCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("html");
    }
    private void TxtCheckBoxChecked(object sender, RoutedEventArgs e)
    {
      
        _documentTypeList.Add("txt");
    
    }
    private void TxtCheckBoxUnchecked(object sender, RoutedEventArgs e)
    {
      _documentTypeList.Remove("txt");
    }
    /// <summary>
    /// Clears the keyword, the count and the visible list. _resultsList is kept until the next
    /// search or Craigslist check clears it.
    /// </summary>
    private void ClearResultButtonClick(object sender, RoutedEventArgs e)
    {
      searchTextBox.Text = "";
      emailNbTextBox.Text = "";
      _items.Clear();
    }
    //export data function called, saves links in a webpage
    private void ExportButtonClick(object sender, RoutedEventArgs e)
    { 
      if (resultListBox.SelectedItems.Count == 0)
      {
        MessageBox.Show("Please select resume URL(s) first", "Warning", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
        return;
      }
      string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                   @"\Internet Resume Search";
      // CreateDirectory is only called when the folder is missing, so the first export creates it.
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);

      String filelocation = path + @"\list.html";
      // The using block disposes the writer, and the finally block closes it as well. The file is
      // complete before Process.Start opens it.
      using (
        TextWriter tw = new StreamWriter(filelocation))
      {
        try
        {
          tw.WriteLine("<html>");
          tw.WriteLine("<head><title>Latest Search Results</title></head>");
          tw.WriteLine("<body>");
          tw.WriteLine("<p>");
          var i = 0;
        
          foreach (var item in resultListBox.SelectedItems)
          {
            i+= 1;
            // In Craigslist mode each selected path gets the city host written in front of it, and
            // the href is left unquoted.
            if (craigslistCheckBox.IsChecked.ToString() == "True" && _comboBoxList.Count != 0)
            {
              String s = _comboBoxList[0];
              String t = craigslistCheckBox.IsChecked.ToString();

              if (s == "Albany" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://albany.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                }
                else if (s == "Albuquerque" && t == "True")
                  {
                  tw.WriteLine(@"<a href=http://albuquerque.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Anchorage" && t == "True")
                  {
                    tw.WriteLine(@"<a href=http://anchorage.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Atlanta" && t == "True")
                  {
                    tw.WriteLine(@"<a href=http://atlanta.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Austin" && t == "True")
                  {
                    tw.WriteLine(@"<a href=http://austin.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Baltimore" && t == "True")
                  {
                    tw.WriteLine(@"<a href=http://baltimore.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Boise" && t == "True")
                  {
                    tw.WriteLine(@"<a href=http://boise.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                  }
                else if (s == "Boston" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://boston.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Buffalo" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://buffalo.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Charlotte" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://charlotte.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Chicago" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://chicago.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Cincinnati" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://cincinnati.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Cleveland" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://cleveland.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Columbus" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://columbus.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Dallas" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://dallas.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Denver" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://denver.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Detroit" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://detroit.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Fresno" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://fresno.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Hartford" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://hartford.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Honolulu" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://honolulu.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Houston" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://houston.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Indianapolis" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://indianapolis.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Kansas City" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://kansascity.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Los Angeles" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://losangeles.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Las Vegas" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://lasvegas.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Louisville" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://louisville.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Memphis" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://memphis.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Miami" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://miami.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Milwaukee" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://milwaukee.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Minneapolis" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://minneapolis.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Nashville" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://nashville.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "New Orleans" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://neworleans.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "New York" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://newyork.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Norfolk" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://norfolk.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Oklahoma City" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://oklahomacity.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Omaha" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://omaha.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Orange County" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://orangecounty.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Orlando" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://orlando.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Philadelphia" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://philadelphia.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Phoenix" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://phoenix.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Pittsburgh" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://pittsburgh.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Portland" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://portland.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Providence" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://providence.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Raleigh" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://raleigh.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Richmond" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://richmond.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Sacramento" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://sacramento.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Salt Lake City" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://saltlakecity.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "San Antonio" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://sanantonio.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "San Diego" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://sandiego.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "San Francisco Bay" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://sfbay.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Seattle" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://seattle.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "St. Louis" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://stlouis.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Tampa" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://tampa.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Tucson" && t == "True")
                 {
                   tw.WriteLine(@"<a href=http://tucson.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                 }
                else if (s == "Washington, DC" && t == "True")
                {
                  tw.WriteLine(@"<a href=http://washingtondc.craigslist.org{0} target=""_blank"">View Resume " + i + "</a><br />", item);
                }
             
            }
            else
            {
              
              // Other links are HTML-encoded and quoted, so characters like "&" or quotes in a URL
              // do not break the attribute.
              tw.WriteLine(@"<a href=""{0}"" target=""_blank"">View Resume " + i + "</a><br />", WebUtility.HtmlEncode(Convert.ToString(item)));
            }
          }
        tw.WriteLine("</p>");
        tw.WriteLine("</body>");
        tw.WriteLine("</html>");
     

        }
        catch (Exception exc)
        {
          // A write error is only traced, and the page written so far is still opened below.
          Trace.TraceError(exc.Message);
        }
        finally
        {
          tw.Close();
        }
      }
      // The page is not opened when the result list is empty, although the file has already been
      // written.
      if (resultListBox.Items.Count == 0)
        return;
      // The writer above has just created the file, so in practice this branch is the one taken.
      if (File.Exists(filelocation))
      {
        Process.Start(filelocation);
      }
      else
        MessageBox.Show("Nothing to export. You must first conduct a search before using this option.", "Warning");
    }
    //EXPORT DATA METHOD CALLED, SAVES RESULTS IN A TEXT FILE
    private void ExportButtonClick2(object sender, RoutedEventArgs e)
    {

      
      if (resultListBox.SelectedItems.Count == 0)
      {
        MessageBox.Show("Please select resume URL(s) first", "Warning", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
        return;
      }
      string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                   @"\Internet Resume Search";
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);

      String filelocation = path + @"\list.txt";
      using (
        TextWriter tw = new StreamWriter(filelocation))
      {
        try
        {

          var i = 0;
          foreach (var item in resultListBox.SelectedItems)
          {
            i++;
            if (craigslistCheckBox.IsChecked.ToString() == "True" && _comboBoxList.Count != 0)
            {
              String s = _comboBoxList[0];
              String t = craigslistCheckBox.IsChecked.ToString();

              if (s == "Albany" && t == "True")
              {
                tw.WriteLine("http://albany.craigslist.org{0}", item);
              }
              else if (s == "Albuquerque" && t == "True")
              {
                tw.WriteLine("http://albuquerque.craigslist.org{0}", item);
              }
              else if (s == "Anchorage" && t == "True")
              {
                tw.WriteLine("http://anchorage.craigslist.org{0}", item);
              }
              else if (s == "Atlanta" && t == "True")
              {
                tw.WriteLine("http://atlanta.craigslist.org{0}", item);
              }
              else if (s == "Austin" && t == "True")
              {
                tw.WriteLine("http://austin.craigslist.org{0}", item);
              }
              else if (s == "Baltimore" && t == "True")
              {
                tw.WriteLine("http://baltimore.craigslist.org{0}", item);
              }
              else if (s == "Boise" && t == "True")
              {
                tw.WriteLine("http://boise.craigslist.org{0}", item);
              }
              else if (s == "Boston" && t == "True")
              {
                tw.WriteLine("http://boston.craigslist.org{0}", item);
              }
              else if (s == "Buffalo" && t == "True")
              {
                tw.WriteLine("http://buffalo.craigslist.org{0}", item);
              }
              else if (s == "Charlotte" && t == "True")
              {
                tw.WriteLine("http://charlotte.craigslist.org{0}", item);
              }
              else if (s == "Chicago" && t == "True")
              {
                tw.WriteLine("http://chicago.craigslist.org{0}", item);
              }
              else if (s == "Cincinnati" && t == "True")
              {
                tw.WriteLine("http://cincinnati.craigslist.org{0}", item);
              }
              else if (s == "Cleveland" && t == "True")
              {
                tw.WriteLine("http://cleveland.craigslist.org{0}", item);
              }
              else if (s == "Columbus" && t == "True")
              {
                tw.WriteLine("http://columbus.craigslist.org{0}", item);
              }
              else if (s == "Dallas" && t == "True")
              {
                tw.WriteLine("http://dallas.craigslist.org{0}", item);
              }
              else if (s == "Denver" && t == "True")
              {
                tw.WriteLine("http://denver.craigslist.org{0}", item);
              }
              else if (s == "Detroit" && t == "True")
              {
                tw.WriteLine("http://detroit.craigslist.org{0}", item);
              }
              else if (s == "Fresno" && t == "True")
              {
                tw.WriteLine("http://fresno.craigslist.org{0}", item);
              }
              else if (s == "Hartford" && t == "True")
              {
                tw.WriteLine("http://hartford.craigslist.org{0}", item);
              }
              else if (s == "Honolulu" && t == "True")
              {
                tw.WriteLine("http://honolulu.craigslist.org{0}", item);
              }
              else if (s == "Houston" && t == "True")
              {
                tw.WriteLine("http://houston.craigslist.org{0}", item);
              }
              else if (s == "Indianapolis" && t == "True")
              {
                tw.WriteLine("http://indianapolis.craigslist.org{0}", item);
              }
              else if (s == "Kansas City" && t == "True")
              {
                tw.WriteLine("http://kansascity.craigslist.org{0}", item);
              }
              else if (s == "Los Angeles" && t == "True")
              {
                tw.WriteLine("http://losangeles.craigslist.org{0}", item);
              }
              else if (s == "Las Vegas" && t == "True")
              {
                tw.WriteLine("http://lasvegas.craigslist.org{0}", item);
              }
              else if (s == "Louisville" && t == "True")
              {
                tw.WriteLine("http://louisville.craigslist.org{0}", item);
              }
              else if (s == "Memphis" && t == "True")
              {
                tw.WriteLine("http://memphis.craigslist.org{0}", item);
              }
              else if (s == "Miami" && t == "True")
              {
                tw.WriteLine("http://miami.craigslist.org{0}", item);
              }
              else if (s == "Milwaukee" && t == "True")
              {
                tw.WriteLine("http://milwaukee.craigslist.org{0}", item);
              }
              else if (s == "Minneapolis" && t == "True")
              {
                tw.WriteLine("http://minneapolis.craigslist.org{0}", item);
              }
              else if (s == "Nashville" && t == "True")
              {
                tw.WriteLine("http://nashville.craigslist.org{0}", item);
              }
              else if (s == "New Orleans" && t == "True")
              {
                tw.WriteLine("http://neworleans.craigslist.org{0}", item);
              }
              else if (s == "New York" && t == "True")
              {
                tw.WriteLine("http://newyork.craigslist.org{0}", item);
              }
              else if (s == "Norfolk" && t == "True")
              {
                tw.WriteLine("http://norfolk.craigslist.org{0}", item);
              }
              else if (s == "Oklahoma City" && t == "True")
              {
                tw.WriteLine("http://oklahomacity.craigslist.org{0}", item);
              }
              else if (s == "Omaha" && t == "True")
              {
                tw.WriteLine("http://omaha.craigslist.org{0}", item);
              }
              else if (s == "Orange County" && t == "True")
              {
                tw.WriteLine("http://orangecounty.craigslist.org{0}", item);
              }
              else if (s == "Orlando" && t == "True")
              {
                tw.WriteLine("http://orlando.craigslist.org{0}", item);
              }
              else if (s == "Philadelphia" && t == "True")
              {
                tw.WriteLine("http://philadelphia.craigslist.org{0}", item);
              }
              else if (s == "Phoenix" && t == "True")
              {
                tw.WriteLine("http://phoenix.craigslist.org{0}", item);
              }
              else if (s == "Pittsburgh" && t == "True")
              {
                tw.WriteLine("http://pittsburgh.craigslist.org{0}", item);
              }
              else if (s == "Portland" && t == "True")
              {
                tw.WriteLine("http://portland.craigslist.org{0}", item);
              }
              else if (s == "Providence" && t == "True")
              {
                tw.WriteLine("http://providence.craigslist.org{0}", item);
              }
              else if (s == "Raleigh" && t == "True")
              {
                tw.WriteLine("http://raleigh.craigslist.org{0}", item);
              }
              else if (s == "Richmond" && t == "True")
              {
                tw.WriteLine("http://richmond.craigslist.org{0}", item);
              }
              else if (s == "Sacramento" && t == "True")
              {
                tw.WriteLine("http://sacramento.craigslist.org{0}", item);
              }
              else if (s == "Salt Lake City" && t == "True")
              {
                tw.WriteLine("http://saltlakecity.craigslist.org{0}", item);
              }
              else if (s == "San Antonio" && t == "True")
              {
                tw.WriteLine("http://sanantonio.craigslist.org{0}", item);
              }
              else if (s == "San Diego" && t == "True")
              {
                tw.WriteLine("http://sandiego.craigslist.org{0}", item);
              }
              else if (s == "San Francisco Bay" && t == "True")
              {
                tw.WriteLine("http://sfbay.craigslist.org{0}", item);
              }
              else if (s == "Seattle" && t == "True")
              {
                tw.WriteLine("http://seattle.craigslist.org{0}", item);
              }
              else if (s == "St. Louis" && t == "True")
              {
                tw.WriteLine("http://stlouis.craigslist.org{0}", item);
              }
              else if (s == "Tampa" && t == "True")
              {
                tw.WriteLine("http://tampa.craigslist.org{0}", item);
              }
              else if (s == "Tucson" && t == "True")
              {
                tw.WriteLine("http://tucson.craigslist.org{0}", item);
              }
              else if (s == "Washington, DC" && t == "True")
              {
                tw.WriteLine("http://washingtondc.craigslist.org{0}", item);
              }
            }
            else
            {

              // WriteLine(object) writes the item's string form followed by a newline.
              tw.WriteLine(item);
            }
          }
        }
        catch (Exception exc)
        {
          Trace.TraceError(exc.Message);
        }
        finally
        {
          tw.Close();
        }
      }
      if (resultListBox.Items.Count == 0)
        return;
      if (File.Exists(filelocation))
      {
        Process.Start(filelocation);
      }
      else
        MessageBox.Show("Nothing to export. You must first conduct a search before using this option.", "Warning");
    }
    //EXPORT DATA FUNCTION CALLED. SAVES RESULTS IN A TEXT FILE
    private void ExportButtonClick3(object sender, RoutedEventArgs e)
    {
      string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                   @"\Internet Resume Search";
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);

      String filelocation = path + @"\list.txt";
      using (
        TextWriter tw = new StreamWriter(filelocation))
      {
        try
        {
          var i = 0;
          foreach (var result in resultListBox.Items.OfType<string>())
          {
            i++;
            tw.WriteLine("{0}", result);
          }
        }
        catch (Exception exc)
        {
          Trace.TraceError(exc.Message);
        }
        finally
        {
          tw.Close();
        }
      }
      if (resultListBox.Items.Count == 0)
        return;
      if (File.Exists(filelocation))
      {
        Process.Start(filelocation);
      }
      else
        MessageBox.Show("Nothing to export. You must first conduct a search before using this option.", "Warning");

    }
    //IF QUIT BUTTON CLICKED
    private void QuitButtonClick(object sender, RoutedEventArgs e)
    {
      Close();
    }
    //IF RESET BUTTON CLICKED
    private void ResetButtonClick(object sender, RoutedEventArgs e)
    {
      googleCheckBox.IsEnabled = true;
      bingCheckBox.IsEnabled = true;
      AskCheckBox.IsEnabled = true;
      docCheckBox.IsEnabled = true;
      docxCheckBox.IsEnabled = true;
      pdfCheckBox.IsEnabled = true;
      rtfCheckBox.IsEnabled = true;
      txtCheckBox.IsEnabled = true;
      craigslistCheckBox.IsChecked = false;
      ComboBoxCraigslist.SelectedIndex = (0);
      nbPageSlider.IsEnabled = true;
      nbPageSlider.Value = 10; 
    }
    //IF WINDOW CLOSING, KILL THE THREAD AND SHUTDOWN THE APPLICATION ENTIRELY
    private void WindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (_thread != null) _thread.Abort();
          Application.Current.Shutdown();
    }
    //IF OPEN BUTTON IS CLICKED
    private void OpenButtonClick(object sender, RoutedEventArgs e)
    {
      OpenUrl();
    }
    private void btnGetHelp_Click(object sender, RoutedEventArgs e)
    {
      Process.Start("http://www.vendor-site.example/help.php"); 
    }
    private void btnPostJob_Click(object sender, RoutedEventArgs e)
    {
      Process.Start("http://www.vendor-site.example/blog/jobs/add/");
    }

    /// <summary>
    /// For any real city (index above 0), checks the Craigslist box and replaces _comboBoxList with
    /// that one display name. Checking the box runs CraigslistCheckBoxChecked first, which clears
    /// old results and sees a non-zero index, so it shows no prompt. The "City List" placeholder
    /// leaves the list unchanged and shows a message.
    /// </summary>
    private void ComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        var item = (ComboBoxItem)ComboBoxCraigslist.SelectedItem;
        if (ComboBoxCraigslist.SelectedIndex > 0)
        {
          string value = item.Content.ToString();
          if (value != "City List")
         craigslistCheckBox.IsChecked = true;
          // Read back after the possible change above, so a newly checked box counts here.
          string ch2 = craigslistCheckBox.IsChecked.ToString();
         if (ch2 == "True")
         {
           if (value != "City List")
           {
             // Clearing first keeps the list at a single entry, which OpenUrl and the exports rely
             // on when they read entry 0.
             _comboBoxList.Clear();
             _comboBoxList.Add(value);
    
           }
           string cbState = craigslistCheckBox.Content.ToString();
           if (cbState =="Craigslist")
           {
             if (value == "City List")
             {
               MessageBox.Show("Please make another selection from this selection box."); 
               return;
             }
             if (cbState == "Craigslist")
             { 
               if (value == null)
               {
                 MessageBox.Show("Please check the Craigslist box if you wish to search Craigslist.");
               }
             }
             
           }

         }
            
        }
    }

    /// <summary>
    /// IsChecked is a nullable bool, so both null (indeterminate) and false clear the selection.
    /// </summary>
    private void OnSelectAllChanged(object sender, RoutedEventArgs e)
    {
    if (selectAll.IsChecked != null && selectAll.IsChecked.Value)
    {
    resultListBox.SelectAll();
    }
    else resultListBox.UnselectAll();
    }

    /// <summary>
    /// Unticks select-all whenever a single item is unchecked, so that box does not claim
    /// everything is selected.
    /// </summary>
    private void OnUncheckItem(object sender, RoutedEventArgs e)
    {
    selectAll.IsChecked = false;
    }    

    /// <summary>
    /// The button's label decides what it does. "Enter License", set by CheckForTrial, opens the
    /// license form. Any other label shows the details from GetLicenseDetails, which returns an
    /// empty string when this machine has no matching license row.
    /// </summary>
    private void btnEnterLicense_Click(object sender, RoutedEventArgs e)
    {
      if (btnEnterLicense.Content.ToString() == "Enter License")
      {
        var f = new MessageForm();
        f.Show(); 
        return;
      }
      MessageBox.Show( GetLicenseDetails("")?? "" , "License Information");
    }
  }
}
