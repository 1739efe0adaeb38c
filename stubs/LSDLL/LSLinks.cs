// Stand-in for the maker's core library LSDLL: the product's addresses (one table),
// links handed to the desktop's opener, the About, Donate and Help actions.
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

internal partial class Module1
{
    // The product's addresses. Placeholders: the maker's real addresses go here.
    static readonly Dictionary<string, string> links = new Dictionary<string, string>
    {
        ["HOMEPAGE"] = "https://www.example.com/apmsafe/",
        ["SHOP"] = "https://www.example.com/apmsafe/shop",
        ["SUPPORT"] = "mailto:support@example.com",
        ["FACEBOOK"] = "https://www.example.com/apmsafe/facebook",
        ["TWITTER"] = "https://www.example.com/apmsafe/twitter",
        ["DSGVO"] = "https://www.example.com/apmsafe/datenschutz",
        ["NEWSLETTER"] = "https://www.example.com/apmsafe/newsletter",
        ["DONATE"] = "https://www.example.com/apmsafe/spenden",
        ["HELP"] = "https://www.example.com/apmsafe/hilfe?topic=",
    };

    // The desktop's opener for addresses.
    internal static string g_sLinkOpener = "xdg-open";

    internal static unsafe sbyte* XLS_PROGRAM_NAME(TLSOwner* pLSOwner, sbyte* pModule, bool bLong) => LSText("APM Safe");
    internal static unsafe sbyte* XLS_TXT_FACEBOOKLINK(TLSOwner* pLSOwner) => LSText(links["FACEBOOK"]);
    internal static unsafe sbyte* XLS_TXT_TWITTERLINK(TLSOwner* pLSOwner) => LSText(links["TWITTER"]);
    internal static unsafe sbyte* XLS_TXT_NEWSLETTERLINK(TLSOwner* pLSOwner) => LSText(links["NEWSLETTER"]);
    internal static unsafe sbyte* XLS_TXT_SHOPLINK(TLSOwner* pLSOwner) => LSText(links["SHOP"]);
    internal static unsafe sbyte* XLS_TXT_DSGVOLINK(TLSOwner* pLSOwner) => LSText(links["DSGVO"]);
    internal static unsafe sbyte* XLS_TXT_REGISTRATIONSPAGE(TLSOwner* pLSOwner, sbyte* pModule) => LSText(links["SHOP"]);
    internal static unsafe sbyte* XLS_MAIL_Support(TLSOwner* pLSOwner, sbyte* pSubject) => LSText(links["SUPPORT"]);

    // Hands the address (none and bHomepage: the homepage) to the desktop's opener.
    internal static unsafe bool OpenLink(TLSOwner* pLSOwner, sbyte* pLink, bool bHomepage)
    {
        string link = pLink != null ? new string(pLink) : bHomepage ? links["HOMEPAGE"] : null;
        if (string.IsNullOrEmpty(link))
            return false;
        try
        {
            Process.Start(new ProcessStartInfo(g_sLinkOpener, "\"" + link + "\"") { UseShellExecute = false })?.Dispose();
            return true;
        }
        catch (System.ComponentModel.Win32Exception)
        {
            return false;
        }
    }

    internal static unsafe bool ShowAbout(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, bool bModal)
    {
        string caption = pCaption != null ? new string(pCaption) : "";
        MessageBox.Show(Control.FromHandle((System.IntPtr)hWndOwner), new string(XLS_PROGRAM_NAME(pLSOwner, null, true)) + "\n" + caption, caption);
        return true;
    }

    // Asks first when told to, then opens the donation page.
    internal static unsafe bool ShowDonate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, bool bShowSure, bool bModal)
    {
        string caption = pCaption != null ? new string(pCaption) : "";
        if (bShowSure && MessageBox.Show(Control.FromHandle((System.IntPtr)hWndOwner), new string(XLS_ASK_DONATE(pLSOwner)), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return false;
        return OpenLink(pLSOwner, LSText(links["DONATE"]), false);
    }

    internal static unsafe bool ShowHelp(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwTopic, bool bModal)
    {
        return OpenLink(pLSOwner, LSText(links["HELP"] + dwTopic), false);
    }
}
