using System;

// Plays one of the product's other programs that calls the dialogs part through its
// Module1 entries: it asks for a password and prints what came back.
internal static class DialogCaller
{
    [STAThread]
    static unsafe int Main()
    {
        TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
        sbyte* pPassword = stackalloc sbyte[256];
        bool bAbort = false;
        bool bOk = Module1.DoInputPassword(null, pLSOwner, null, pPassword, 256, &bAbort, null, null, Module1.AnsiCopy("DialogCaller"), false);
        Console.WriteLine(bOk ? "Passwort eingegeben, Länge " + Module1.strlen(pPassword) : "Abgebrochen");
        Module1.ReleaseOwnerReference(pLSOwner);
        return bOk ? 0 : 1;
    }
}
