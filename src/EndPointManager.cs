using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Timers;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace SyteLio
{
  ///////////////////////////////////////////////////////////////////////
  //
  // Delegates
  //
  ///////////////////////////////////////////////////////////////////////
  /// <exclude/>
  internal delegate void UrlChangedEventHandler(Object sender, EventArgs e);

  /// <summary>
  /// One manager serves each set of user servers, shared through a static map keyed by every
  /// scrubbed server URL, so any URL of a set finds the same instance and its redirect data.
  /// </summary>
  internal class EndPointManager
  {
    //
    // Local Constants
    //
    // If we don't get a TTL from the config file, we'll default to 10 minutes.
    private const int DEFAULT_TIME_TO_LIVE = 600000;
    // Redirect Tags we'll be searching for
    private const string GLOBAL_REDIRECT = "*";
    private const string PROXY_REDIRECT = "proxy";
    private const string REDIRECT_COMMENT = "#";
    private const string MAPPING_LINE = "~";
    private const string WELREVAN_ROOT = "2.16.840.1.113883.3.21";

    //
    // Local Member Data
    //
    private UrlChangedEventHandler urlChanged_;
    /// <summary>
    /// Held only by the thread doing a refresh; others block on it until that refresh ends, so they
    /// never read half-rebuilt redirect data.
    /// </summary>
    private Mutex myMutex_ = new Mutex(false);
    /// <summary>
    /// Makes the zero-wait try on the mutex and the decision to refresh one atomic step.
    /// </summary>
    private Object InProgress_ = new Object();
    /// <summary>
    /// Holds protocol-and-server prefixes only; the first entry is the fallback URL when no
    /// redirect entry matches.
    /// </summary>
    private List<String> myUrlList_ = new List<string>();
    /// <summary>
    /// Kept as a list, not a map, so page order is preserved and lookups can scan every entry.
    /// </summary>
    private List<KeyValuePair<String, String>> redirectEntries_ = new List<KeyValuePair<String, String>>();
    /// <summary>
    /// Never cleared on refresh, so a mapping removed from the redirect page stays in effect until
    /// the process restarts.
    /// </summary>
    private Dictionary<String, String> dataCenterMapping_ = new Dictionary<String, String>();
    private System.Timers.Timer timeToLive;
    private string proxyUrl;

    //
    // Statics
    //
    private static Dictionary<String, EndPointManager> managerMap_ = new Dictionary<string, EndPointManager>();

    //
    // Constructors and Destructors
    //
    ///////////////////////////////////////////////////////////////////////
    //
    // Constructor:
    //
    ///////////////////////////////////////////////////////////////////////
    private EndPointManager(List<String> urlList)
    {
      // Must be set before the first refresh, which reads this list to fetch the redirect page.
      myUrlList_ = urlList;
      // Passing true suppresses the UrlChanged event, since no handler can be attached before
      // construction returns.
      Refresh(true);
    }

    ///////////////////////////////////////////////////////////////////////
    //
    // The following method is the main hook to using the EndPointManagerSDK.  This
    // method will be used by the Cds API SDK Set Request and Set Response objects to
    // return an instance of a EndPointManager derived object to manage the lifetime
    // and keep the various Cds objects aware of the active URL for the user's content.
    //
    // Inputs:
    //  Url - The User's URL Provided by Cds.  This will be the URL to the Cds Redirect
    //
    // Outputs:
    //  EndPointManager - An SDK defined object used to manage the endpoints for a
    //          given users content
    //
    // Exceptions:
    //  This routine may throw under any of the error conditions used to create
    //  a user's derived EndPointManager object
    // 
    ///////////////////////////////////////////////////////////////////////
    internal static EndPointManager GetInstance(String url)
    {
      List<String> urlList = new List<string>();
      urlList.Add(url);
      return (GetInstance(urlList));
    }

    ///////////////////////////////////////////////////////////////////////
    //
    // The following method is not part of the public EndPointManager protocol
    //
    ///////////////////////////////////////////////////////////////////////
    internal static EndPointManager GetInstance(List<String> urlList)
    {
      String key = null;
      int ix;
      // Throws when no URL has a protocol, so no manager is created or stored for unusable input.
      List<String> scrubbedList = ScrubUrlList(urlList);
      bool foundIt = false;
      EndPointManager myObj = null;

      lock (managerMap_)
      {
        // The first URL already known wins, so a list that overlaps an existing set joins that
        // manager instead of creating a second one.
        for (ix = 0; ((ix < scrubbedList.Count) && !foundIt); ix++)
        {
          key = scrubbedList[ix];
          if (managerMap_.TryGetValue(key, out myObj))
          {
              foundIt = true;
          }
        }
        if (!foundIt)
        {
          myObj = new EndPointManager(scrubbedList);
        }

        // Registers every URL of the list, including new ones, so later lookups by any of them
        // return this instance.
        foreach (String url in scrubbedList)
        {
          managerMap_[url] = myObj;
        }
      }

      return (myObj);
    }

    ///////////////////////////////////////////////////////////////////////
    //
    // The following method is not part of the public EndPointManager protocol
    //
    ///////////////////////////////////////////////////////////////////////
    private static List<String> ScrubUrlList(List<String> urlInput)
    {
      List<String> scrubbedList = new List<String>();
      String server;

      foreach (String url in urlInput)
      {
        // Reduces each URL to protocol and server, so paths that differ on the same server share
        // one key.
        server = ExtractProtocolServerFromUrl(url);
        if (!string.IsNullOrEmpty(server))
        {
          scrubbedList.Add(server);
        }
      }

      // If we don't have any URLs, we can't do anything
      if (scrubbedList.Count == 0)
      {
        throw new Exception("No valid URLs provided.");
      }
      else
      {
        return (scrubbedList);
      }
    }

    //////////////////////////
    // Public EndPointManager [Region]
    //////////////////////////
    #region Public EndPointManager

    ///////////////////////////////////////////////////////////////////////
    //
    // Public Events
    //
    ///////////////////////////////////////////////////////////////////////
    internal event UrlChangedEventHandler UrlChanged
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        urlChanged_ += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        urlChanged_ -= value;
      }
    }

    internal void Refresh()
    {
      Refresh(false);
    }

    // Forces a Refresh of the endpoints.  This method can take some time to
    // execute, however there's only one instance allowed to run at any one time
    // so if more than one thread needs to refresh the endpoint manager we should
    // be able avoid negative performance impacts due to re-entrancy by different
    // callers
    private void Refresh(Boolean initialSetup)
    {
      Boolean amIRefreshing = false;
      lock (InProgress_)
      {
        // Zero timeout: only the caller that gets the mutex refreshes; every other caller waits
        // below.
        if (myMutex_.WaitOne(0, false))
        {
          amIRefreshing = true;
        }
      }

      if (amIRefreshing)
      {
        if (timeToLive == null)
        {
          ////
          // Test for TimeToLive in the Config File
          ////
          double ttl = DEFAULT_TIME_TO_LIVE;
          string ttlString = ConfigurationManager.AppSettings.Get("CdsLib_Redirect_TimeToLive");
          if (!string.IsNullOrEmpty(ttlString))
          {
            short ttlShort = 0;
            // The value is in minutes, from 1 to 1440; 5 becomes 5 * 60 * 1000 = 300000 ms.
            // Anything else keeps the 600000 ms default.
            if (Int16.TryParse(ttlString, out ttlShort) && (ttlShort > 0) && (ttlShort <= (24 * 60))) // Anything over a day seems odd
            {
              ttl = ttlShort * 60 * 1000;
            }
            else
            {
              System.Console.WriteLine("Error Parsing TimeToLive Config val: {0}.  Using default: {1}", ttlString, DEFAULT_TIME_TO_LIVE);
            }
          }

          timeToLive = new System.Timers.Timer(ttl);
          timeToLive.Elapsed += new ElapsedEventHandler(OnTimeToLiveExpire);
        }
        // Stopped while fetching so the timer cannot fire a second refresh during a slow request.
        timeToLive.Stop();

        // Query the Endpoint(s) for Redirect Information
        Boolean redirectRefreshed = false;
        // Stops at the first server that returns a page; a failing server is passed over silently.
        for (int i = 0; ((i < myUrlList_.Count) && !redirectRefreshed); i++)
        {
          try
          {
            // Try to query each endpoint until we're successful
            String cdsRedirectPage = GetCdsRedirectPage(myUrlList_[i]);

            ////
            // We got it, get out of here
            ////
            redirectRefreshed = true;

            ////
            // Process Data Center Information
            ////
            ProcessRedirectEntries(cdsRedirectPage);

            ////
            // Send the 'UrlChanged' Event unless this is the first time we're setting it
            ////
            if (!initialSetup)
            {
              // Raised only after the new entries are in place, so handlers read the updated URLs.
              urlChanged_(this, EventArgs.Empty);
            }
          }
          // if an exception occurs do not rethrow it, instead try the next url in the list
          catch (Exception)
          {
          }
        }

        ////
        // Restart the TTL Timer
        ////
        timeToLive.Start();
        // Released only after the timer restarts; a waiting caller then sees a finished refresh.
        myMutex_.ReleaseMutex();
      }
      else
      {
        // If we aren't doing the refreshing, wait for it to happen
        myMutex_.WaitOne();
        // Released straight away; the wait only blocks until the running refresh ends.
        myMutex_.ReleaseMutex();
      }

      if (redirectEntries_.Count == 0)
      {
        System.Console.WriteLine("Warning: No CdsRedirect entries present, continuing to route requests to user URL.");
      }
    }

    // Callback used by the system timer to refresh the data we have
    private void OnTimeToLiveExpire(Object source, ElapsedEventArgs e)
    {
      Refresh(false);
    }

    //////
    // This routine takes the content from the HttpWebRequest to the User's CDS Object Store
    // and populates the various maps that can ultimately be used for getting the Data Center
    // specific URL for Requests to Media Id's and JobAgency Id's
    //////
    private void ProcessRedirectEntries(String cdsRedirects)
    {
      // Only '\n' splits lines, so a page with CRLF endings leaves '\r' on each line until Trim
      // removes it from keys and values.
      String[] entries = cdsRedirects.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

      // Redirect entries and the proxy are rebuilt from each page, unlike the data-center mapping,
      // which is only added to. All three are built aside and then swapped in, so a reader on
      // another thread sees either the old page or the new one, never a half-built one.
      List<KeyValuePair<String, String>> redirectEntries = new List<KeyValuePair<String, String>>();
      String proxy = null;
      Dictionary<String, String> dataCenterMapping = new Dictionary<String, String>(dataCenterMapping_);

      foreach (String line in entries)
      {
        // Lines starting with '~' are data-center mappings; "~#" lines are commented-out mappings.
        if (line.StartsWith(MAPPING_LINE))
        {
          // See if the line's commented out
          if (line.StartsWith(MAPPING_LINE + REDIRECT_COMMENT))
          {
            continue;
          }

          // Strip off the leading '~'
          String mapEntry = line.Substring(1);
          int eqLoc = mapEntry.IndexOf('=');

          if (eqLoc != -1)
          {
            string key = mapEntry.Substring(0, eqLoc).Trim();
            string val = mapEntry.Substring(eqLoc + 1).Trim();
            // A repeated key keeps the last value on the page.
            dataCenterMapping[key] = val;
          }
        }
        else
        {
          // See if the line's commented out
          if (line.StartsWith(REDIRECT_COMMENT))
          {
            continue;
          }

          int eqLoc = line.IndexOf('=');

          if (eqLoc != -1)
          {
            string leftSide = line.Substring(0, eqLoc).Trim();
            string rightSide = line.Substring(eqLoc + 1).Trim();

            if (leftSide == PROXY_REDIRECT)
            {
              proxy = rightSide;
            }
            else
            {
              if (leftSide != GLOBAL_REDIRECT)
              {
                // Short site prefixes become full ones under the root; "7" becomes
                // "2.16.840.1.113883.3.21.7", matching object id strings by prefix.
                if (!leftSide.StartsWith(WELREVAN_ROOT))
                {
                  leftSide = WELREVAN_ROOT + '.' + leftSide;
                }
              }

              // Put the site prefix and the site's default URL in the Redirect Map
              redirectEntries.Add(new KeyValuePair<string, string>(leftSide, rightSide));
            }
          }
        }
      }

      redirectEntries_ = redirectEntries;
      proxyUrl = proxy;
      dataCenterMapping_ = dataCenterMapping;
    }

    // GetGlobalActiveUrl()
    // This routine returns the Global Redirected URL specified on the CdsRedirect Page
    internal string GetGlobalActiveUrl()
    {
      String returnUrl = "";

      if (myUrlList_.Count != 0)
      {
        returnUrl = myUrlList_[0];
      }

      if (redirectEntries_ != null)
      {
        Boolean foundIt = false;
        // The outer loop only repeats the scan; the last "*" entry in page order wins.
        for (int i = 0; ((i < myUrlList_.Count) && !foundIt); i++)
        {
          foreach (KeyValuePair<String, String> entry in redirectEntries_)
          {
            if (entry.Key == GLOBAL_REDIRECT)
            {
              returnUrl = entry.Value;
              foundIt = true;
            }
          }
        }
      }
      else
      {
        System.Console.WriteLine("Warning: No CdsRedirect entries present, continuing to route requests to user URL.");
      }

      return (returnUrl);
    }

    // GetActiveUrl(ObjectId)
    // This routine returns the URL of the data center holding the object with the specified Media or JobAgency ObjectId
    internal string GetActiveUrl(ObjectId oid)
    {
      String returnUrl = "";

      if (myUrlList_.Count != 0)
      {
        returnUrl = myUrlList_[0];
      }

      if (redirectEntries_ != null)
      {
        Boolean foundIt = false;
        for (int i = 0; ((i < myUrlList_.Count) && !foundIt); i++)
        {
          foreach (KeyValuePair<String, String> entry in redirectEntries_)
          {
            // Every matching entry overwrites the result, so the last match in page order wins,
            // and a "*" entry matches every id.
            if ((entry.Key == GLOBAL_REDIRECT) || oid.ToString().StartsWith(entry.Key))
            {
              returnUrl = entry.Value;
              foundIt = true;
            }
          }
        }
      }
      else
      {
        System.Console.WriteLine("Warning: No CdsRedirect entries present, continuing to route requests to user URL.");
      }

      return (returnUrl);
    }

    internal string GetActiveUrlFromOid(ObjectId oid)
    {
      /// <summary>
      /// Given an ObjectId, it corresponds to a Media or JobAgency object in Cds.  Get the prefix of that object, and use it to get the url of the data center holding
      /// the object based on the prefixes we have in our redirect collection.
      /// </summary>

      String instId = GetInstallationId(oid);
      // The global URL is the fallback when the id has no installation id or no mapping for it.
      String theUrl = GetGlobalActiveUrl(); //return the full url with the optional protocol including the prefix

      //for this to be present, they have to have been included in the active config file
      if (dataCenterMapping_ != null)
      {
        if (dataCenterMapping_.ContainsKey(instId))
        {
          theUrl = dataCenterMapping_[instId];
        }
      }
      else
      {
        System.Console.WriteLine("Warning: No datacenter mappings present, continuing to route requests to user URL.");
      }

      return (theUrl);
    }

    internal List<String> GetUrlList()
    {
      /// <summary>
      /// Return the list of urls provided by the redirect page
      /// </summary>
      List<String> urlList = new List<String>();

      foreach (KeyValuePair<String, String> entry in dataCenterMapping_)
      {
        // Mappings often share one data center; each URL appears once.
        if (!urlList.Contains(entry.Value))
        {
          urlList.Add(entry.Value); //no duplicates please
        }
      }

      if (urlList.Count == 0)
      {
        urlList.Add(GetGlobalActiveUrl()); //fallback to the 'use this url for everything' if redirectPage not parsed or other problem
      }

      return (urlList);
    }

    /*
     * Private Member Functions
     */
    private String GetInstallationId(ObjectId oid)
    {
      if (oid == null)
      {
        return "";
      }

      String oidString = ObjectIdTools.toString(oid);
      int mediaIndex = oidString.IndexOf("Media_");
      int joIndex = oidString.IndexOf("JobAgency_");

      String instId = "";
      if (mediaIndex > -1)
      {
        // The installation id is the first mapping key that prefixes the text after "Media_";
        // dictionary order decides between overlapping keys.
        instId = checkForMatchingInstId(oidString.Substring(mediaIndex + "Media_".Length));
      }
      else if (joIndex > -1)
      {
        instId = checkForMatchingInstId(oidString.Substring(joIndex + "JobAgency_".Length));
      }
      return instId;
    }

    private String checkForMatchingInstId(String stringToCheck)
    {

      if (dataCenterMapping_ != null)
      {
        foreach (KeyValuePair<String, String> entry in dataCenterMapping_)
        {
          // Returns the first key found; with keys "AB" and "ABC", which one wins depends on
          // dictionary order.
          if (stringToCheck.StartsWith(entry.Key))
          {
            return (entry.Key);
          }
        }
      }

      // Matched nothing or have nothing to match against
      return "";
    }

    private string GetCdsRedirectPage(string httpAddress)
    {
      string retVal = "";

      if (UnitTestingEnabled)
      {
        // The test handler stands in for the HTTP fetch, so several fake servers can run on one
        // machine.
        retVal = UTGetCdsRedirectHandler(httpAddress);
      }
      else
      {
        // Build the Uri, should be the same as the content but append /CdsRedirect to the end.
        String pageToGet = httpAddress + "/CdsRedirect";

        // validate the URI
        Uri myUri = new Uri(pageToGet);

        // Get the Redirect Page
        HttpWebRequest rw = (HttpWebRequest)WebRequest.Create(pageToGet);
        rw.Timeout = 5000;

        //try to override the 5 seconds default
        string timeVal = ConfigurationManager.AppSettings.Get("CdsLib_Redirect_RequestTimeout");
        if (!string.IsNullOrEmpty(timeVal))
        {
          short timeoutSeconds = 0;
          // The value is in seconds, from 1 to 60; 10 becomes 10000 ms. Anything else keeps 5000
          // ms.
          if (Int16.TryParse(timeVal, out timeoutSeconds) && (timeoutSeconds > 0) && (timeoutSeconds <= 60)) // Anything over a minute seems odd
          {
            rw.Timeout = timeoutSeconds * 1000;
          }
          else
          {
            System.Console.WriteLine("Error Parsing Redirect RequestTimeout Config val: {0}.  Using default: 5000", timeVal);
          }
        }

        rw.Method = "GET";
        HttpWebResponse hwr = (HttpWebResponse)rw.GetResponse();

        try
        {
          Stream strm = hwr.GetResponseStream();
          // Read as ASCII, so bytes over 127 in the page become '?'.
          StreamReader sr = new StreamReader(strm, ASCIIEncoding.ASCII);
          retVal = sr.ReadToEnd();
          sr.Close();
        }
        finally
        {
          // Also when the read fails, so the response does not hold its connection.
          hwr.Close();
        }
      }

      return (retVal);
    }

    // Takes a URLs in format http://<url>:<port>/<stuff1>/<stuff2> and extracts
    // everything up to just before the first '/' following the ":"
    internal static String ExtractProtocolServerFromUrl(String url)
    {
      int protocolLoc = url.IndexOf(":");
      if (protocolLoc != -1)
      {
        int firstSlash = url.IndexOf('/', protocolLoc + 3);
        if (firstSlash != -1)
        {
          return url.Substring(0, firstSlash);
        }
        else
        {
          return url;
        }
      }
      return "";
    }

    // Takes a URLs in format http://<url>:<port>/<stuff1>/<stuff2> and extracts
    // everything from the first '/' following the ":" to the end of the string
    internal static String ExtractNonProtocolServerFromUrl(String url)
    {
      int protocolLoc = url.IndexOf(":");
      if (protocolLoc != -1)
      {
        int firstSlash = url.IndexOf('/', protocolLoc + 3);
        if (firstSlash != -1)
        {
          return url.Substring(firstSlash);
        }
      }
      return "";
    }

    // Call all this once, in case we implement some fancy parsing algorithm later
    // to reduce redundant string handling
    internal static void ExtractUrlParts(String url, out String protocolPart, out String nonProtocolPart)
    {
      protocolPart = ExtractProtocolServerFromUrl(url);
      nonProtocolPart = ExtractNonProtocolServerFromUrl(url);
    }

    internal string GetProxyUrl()
    {
      return proxyUrl;
    }

    internal string ToString()
    {
      string output = "******************** EndPointManager Begin ********************\n";
      output += "Unit Testing is: " + (UnitTestingEnabled ? "Enabled" : "Disabled") + "\n";
      output += "My URL List:\n";
      foreach (String url in myUrlList_)
      {
        output += "  " + url + "\n";
      }
      output += "My Redirect Entries:\n";
      foreach (KeyValuePair<String, String> pair in redirectEntries_)
      {
        output += "  " + pair.Key + " = " + pair.Value + "\n";
      }
      output += "My Data Center Mapping:\n";
      foreach (KeyValuePair<String, String> pair in dataCenterMapping_)
      {
        output += "  " + pair.Key + " = " + pair.Value + "\n";
      }
      output += "******************** EndPointManager End ********************\n";

      return (output);
    }

    /// <summary>
    /// writes the endpoint manager map to the console
    /// </summary>
    internal static void PrintAll()
    {
      System.Console.WriteLine("==================== EndPointManager Map Begin ===================");
      foreach (KeyValuePair<string, EndPointManager> keypair in managerMap_)
      {
        System.Console.WriteLine("Key: {0} = ", keypair.Key);
        System.Console.WriteLine(keypair.Value.ToString());
      }
      System.Console.WriteLine("==================== EndPointManager Map End ===================");
    }

    /// <summary>
    /// Enable using the unit test redirect handler for testing multiple servers on same machine
    /// </summary>
    public static void EnableUnitTesting()
    {
      EndPointManager.UnitTestingEnabled = true;
    }

    /// <summary>
    /// Disable using the unit test redirect handler
    /// </summary>
    public static void DisableUnitTesting()
    {
      EndPointManager.UnitTestingEnabled = false;
    }

    private static Boolean UnitTestingEnabled = false;
    internal delegate String UTGetCdsRedirect(String Url);
    internal static UTGetCdsRedirect UTGetCdsRedirectHandler = null;

    #endregion
    /////////////////////////
    // End Public EndPointManager Region
    /////////////////////////
  }
}
