// Stand-in for the maker's core library LSDLL: the localized UI texts (German)
// and the edition table (FLS_*), as the program's windows ask for them.
using System.Collections.Generic;

internal partial class Module1
{
    static readonly Dictionary<string, System.IntPtr> texts = new Dictionary<string, System.IntPtr>();

    // One ANSI copy of each text, kept for the life of the program.
    static unsafe sbyte* LSText(string text)
    {
        if (!texts.TryGetValue(text, out System.IntPtr p))
            texts[text] = p = (System.IntPtr)AnsiCopy(text);
        return (sbyte*)p;
    }

    internal static unsafe sbyte* XLS_BTN_OK(TLSOwner* pLSOwner) => LSText("OK");
    internal static unsafe sbyte* XLS_BTN_ERSTELLEN(TLSOwner* pLSOwner) => LSText("Erstellen");
    internal static unsafe sbyte* XLS_BTN_PAUSE(TLSOwner* pLSOwner) => LSText("Pause");
    internal static unsafe sbyte* XLS_BTN_FORTFAHREN(TLSOwner* pLSOwner) => LSText("Fortfahren");
    internal static unsafe sbyte* XLS_TXT_BZN_SAFE(TLSOwner* pLSOwner) => LSText("APM Safe Single Sign-On");
    internal static unsafe sbyte* XLS_TXT_BALLOONTIP_TEXT(TLSOwner* pLSOwner) => LSText("Die Anmeldung mit Single Sign-On läuft im Hintergrund. Ein Rechtsklick auf das Symbol öffnet das Menü.");

    internal static unsafe sbyte* XLS_TXT_PW_IN_PLAIN(TLSOwner* pLSOwner) => LSText("Passwort im Klartext anzeigen");
    internal static unsafe sbyte* XLS_TXT_PW_HIDE(TLSOwner* pLSOwner) => LSText("Passwort verbergen");
    internal static unsafe sbyte* XLS_TXT_PW_NOT_EQUAL(TLSOwner* pLSOwner) => LSText("Die beiden Passwörter stimmen nicht überein. Bitte geben Sie sie erneut ein.");

    internal static unsafe sbyte* XLS_BTN_USBSTICK_INSTALL(TLSOwner* pLSOwner) => LSText("Auf USB-Stick installieren");
    internal static unsafe sbyte* XLS_BTN_CLIENTUSB_INSTALL(TLSOwner* pLSOwner) => LSText("USB-Client installieren");
    internal static unsafe sbyte* XLS_BTN_CLIENTUSB_REMOVE(TLSOwner* pLSOwner) => LSText("USB-Client entfernen");

    internal static unsafe sbyte* XLS_ASK_DONATE(TLSOwner* pLSOwner) => LSText("Möchten Sie die Weiterentwicklung mit einer Spende unterstützen?");
    internal static unsafe sbyte* XLS_TXT_REGKEY_REFUSED(TLSOwner* pLSOwner) => LSText("Der Registrierschlüssel wurde nicht angenommen.");

    internal static unsafe sbyte* XLS_ASK_SYSTEMREBOOT(TLSOwner* pLSOwner) => LSText("Die Änderung wird erst nach einem Neustart des Systems wirksam. Jetzt neu starten?");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL0(TLSOwner* pLSOwner) => LSText("Stufe 0: Die Datei wird einmal mit Nullen überschrieben.");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL1(TLSOwner* pLSOwner) => LSText("Stufe 1: Die Datei wird einmal mit Zufallsdaten überschrieben.");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL2(TLSOwner* pLSOwner) => LSText("Stufe 2: Die Datei wird dreimal überschrieben.");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL3(TLSOwner* pLSOwner) => LSText("Stufe 3: Die Datei wird siebenmal überschrieben.");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL4(TLSOwner* pLSOwner) => LSText("Stufe 4: Die Datei wird 21-mal überschrieben.");
    internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL5(TLSOwner* pLSOwner) => LSText("Stufe 5: Die Datei wird 35-mal überschrieben.");

    internal static unsafe sbyte* XLS_BTN_KILLTASK(TLSOwner* pLSOwner) => LSText("Beenden erzwingen");
    internal static unsafe sbyte* XLS_INFO_READY(TLSOwner* pLSOwner) => LSText("Bereit");
    internal static unsafe sbyte* XLS_TXT_WIPEWARNING(TLSOwner* pLSOwner) => LSText("Der Inhalt der gewählten Ordner wird beim Löschen unwiderruflich vernichtet. Fortfahren?");

    internal static unsafe sbyte* XLS_INFO_PROCESS_DATA(TLSOwner* pLSOwner) => LSText("Die Daten werden verarbeitet...");
    internal static unsafe sbyte* XLS_INFO_STATUS_MSG(TLSOwner* pLSOwner) => LSText("Datei %lu von %lu: %s");

    // The edition table: which parts this edition of the product holds.
    static readonly Dictionary<string, bool> editionFlags = new Dictionary<string, bool>
    {
        ["SAFESSO"] = true,
        ["USBVERSION"] = false,
        ["LIGHT_LOGON"] = false,
        ["CREATEOBJECT"] = true,
        ["ADVVERSION"] = true,
        ["SYMM"] = true,
    };

    internal static unsafe bool FLS_IS_SAFESSO(TLSOwner* pLSOwner) => editionFlags["SAFESSO"];
    internal static unsafe bool FLS_ISUSBVERSION(TLSOwner* pLSOwner) => editionFlags["USBVERSION"];
    internal static unsafe bool FLS_ISLIGHT_LOGON(TLSOwner* pLSOwner) => editionFlags["LIGHT_LOGON"];
    internal static unsafe bool FLS_IS_CREATEOBJECT(TLSOwner* pLSOwner) => editionFlags["CREATEOBJECT"];
    internal static unsafe bool FLS_ISADVVERSION(TLSOwner* pLSOwner, bool bSilent) => editionFlags["ADVVERSION"];
    internal static unsafe bool FLS_IS_SYMM(TLSOwner* pLSOwner) => editionFlags["SYMM"];
}
