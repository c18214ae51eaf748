/*
 * Compares this program's own assembly version with a version string read from a web page. Each
 * constructor splits the running assembly's version into four text parts. ReadVersionWebPage
 * downloads the page at address into SReply1 and sets bDownload; VerifyVersion must follow it,
 * since it only works when bDownload is set. VerifyVersion takes the first space-delimited word of
 * the reply, splits it at dots into four parts, and records in keVersionDiffer the most
 * significant part in which the web version is higher.
 */
using System;
using System.Net;

public class CVersionManagement
{
    public string address;
    public WebClient myWebClient;
    public string SVersion;
    /// <summary>
    /// Result of the last VerifyVersion; it stays kVD_NoAvailableAnswer when the web version is
    /// equal or older, or was never read.
    /// </summary>
    public ke_VersionDiffer keVersionDiffer;
    /// <summary>
    /// Both constructors set this to true; ReadVersionWebPage skips the download when it is false.
    /// </summary>
    private bool bWebClient;
    private bool bDownload;
    private System.Reflection.Assembly CExecutingAssembly;
    private System.Reflection.AssemblyName CAssemblyName;
    private string SMajor;
    private string SMinor;
    private string SBuild;
    private string SRevision;
    private string SMajor_Web;
    private string SMinor_Web;
    private string SBuild_Web;
    private string SRevision_Web;
    private string SReply1;
    private string SReply2;

    public CVersionManagement(string sAddress)
    {
        SVersion = "";
        SMajor = "";
        SMinor = "";
        SBuild = "";
        SRevision = "";
        SMajor_Web = "";
        SMinor_Web = "";
        SBuild_Web = "";
        SRevision_Web = "";
        SReply1 = "";
        SReply2 = "";
        address = sAddress;
        bWebClient = true;

        CExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        CAssemblyName = CExecutingAssembly.GetName();
        SVersion = CAssemblyName.Version.ToString();
        SMajor = Convert.ToString(CAssemblyName.Version.Major);
        SMinor = Convert.ToString(CAssemblyName.Version.Minor);
        SBuild = Convert.ToString(CAssemblyName.Version.Build);
        SRevision = Convert.ToString(CAssemblyName.Version.Revision);
        keVersionDiffer = ke_VersionDiffer.kVD_NoAvailableAnswer;
    }

    /// <summary>
    /// Same setup without an address, so address must be assigned before ReadVersionWebPage is
    /// called.
    /// </summary>
    public CVersionManagement()
    {
        SVersion = "";
        SMajor = "";
        SMinor = "";
        SBuild = "";
        SRevision = "";
        SMajor_Web = "";
        SMinor_Web = "";
        SBuild_Web = "";
        SRevision_Web = "";
        SReply1 = "";
        SReply2 = "";
        bWebClient = true;

        CExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        CAssemblyName = CExecutingAssembly.GetName();
        SVersion = CAssemblyName.Version.ToString();
        SMajor = Convert.ToString(CAssemblyName.Version.Major);
        SMinor = Convert.ToString(CAssemblyName.Version.Minor);
        SBuild = Convert.ToString(CAssemblyName.Version.Build);
        SRevision = Convert.ToString(CAssemblyName.Version.Revision);
        keVersionDiffer = ke_VersionDiffer.kVD_NoAvailableAnswer;
    }

    /// <summary>
    /// Reads the page at address into SReply1 and sets bDownload only when that worked, so
    /// VerifyVersion compares nothing after a failed read.
    /// </summary>
    public void ReadVersionWebPage()
    {
        bDownload = false;
        if (bWebClient == true)
        {
            try
            {
                myWebClient = new WebClient();
                SReply1 = myWebClient.DownloadString(address);
                bDownload = true;
            }
            catch (WebException)
            {
                // No network, no server or an error answer: keVersionDiffer keeps
                // kVD_NoAvailableAnswer and the caller asks again later.
            }
            finally
            {
                myWebClient.Dispose();
            }
        }
    }

    /// <summary>
    /// Does nothing unless the last ReadVersionWebPage succeeded, and keVersionDiffer then keeps
    /// its earlier value.
    /// </summary>
    public void VerifyVersion()
    {
        if (bDownload == true)
        {
            // Skips leading spaces, then keeps the text up to the next space, so a reply "  2.1.5
            // beta" becomes "2.1.5"; only the space character counts here, not tabs or line
            // breaks.
            int i = 0;
            while ((i < SReply1.Length) && (String.Compare(SReply1.Substring(i, 1), " ") == 0))
            {
                i = i + 1;
            };
            SReply2 = SReply1.Substring(i);
            i = 0;
            while ((i < SReply2.Length) && (String.Compare(SReply2.Substring(i, 1), " ") != 0))
            {
                i = i + 1;
            };
            SReply1 = SReply2.Substring(0, i);

            // Each part runs up to the next dot; a part past the end of the text reads as 0, so
            // "1.3" is compared as 1.3.0.0.
            int start = 0;
            i = 0;
            while ((i < SReply1.Length) && (String.Compare(SReply1.Substring(i, 1), ".") != 0))
            {
                i = i + 1;
            };
            SMajor_Web = SReply1.Substring(start, (i - start));
            i = i + 1;
            start = i;
            while ((i < SReply1.Length) && (String.Compare(SReply1.Substring(i, 1), ".") != 0))
            {
                i = i + 1;
            };
            SMinor_Web = (start < SReply1.Length) ? SReply1.Substring(start, (i - start)) : "0";
            i = i + 1;
            start = i;
            while ((i < SReply1.Length) && (String.Compare(SReply1.Substring(i, 1), ".") != 0))
            {
                i = i + 1;
            };
            SBuild_Web = (start < SReply1.Length) ? SReply1.Substring(start, (i - start)) : "0";
            i = i + 1;
            start = i;
            // For "2.1.5" the parts are "2", "1" and "5"; after the build part i is 6, past the
            // length of 5, so the revision becomes "0".
            SRevision_Web = (start < SReply1.Length) ? SReply1.Substring(start) : "0";

            // Cleared first, so a web version that is equal or older does not keep a difference
            // found by an earlier call.
            keVersionDiffer = ke_VersionDiffer.kVD_NoAvailableAnswer;

            if (Convert.ToInt32(SMajor_Web) > Convert.ToInt32(SMajor))
            {
                keVersionDiffer = ke_VersionDiffer.kVD_Major;
            }
            else
            {
                if (Convert.ToInt32(SMajor_Web) == Convert.ToInt32(SMajor))
                {
                    if (Convert.ToInt32(SMinor_Web) > Convert.ToInt32(SMinor))
                    {
                        keVersionDiffer = ke_VersionDiffer.kVD_Minor;
                    }
                    else
                    {
                        if (Convert.ToInt32(SMinor_Web) == Convert.ToInt32(SMinor))
                        {
                            if (Convert.ToInt32(SBuild_Web) > Convert.ToInt32(SBuild))
                            {
                                keVersionDiffer = ke_VersionDiffer.kVD_Build;
                            }
                            else
                            {
                                if (Convert.ToInt32(SBuild_Web) == Convert.ToInt32(SBuild))
                                {
                                    // Revision is only checked when major, minor and build all
                                    // match.
                                    if (Convert.ToInt32(SRevision_Web) > Convert.ToInt32(SRevision))
                                    {
                                        keVersionDiffer = ke_VersionDiffer.kVD_Revision;
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
    }

}
