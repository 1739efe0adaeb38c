// Stand-in for the maker's core library LSDLL: the owner and its reference count,
// lists and string lists, the wait that keeps the program's messages flowing, and
// the text search.
using System;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
    internal static unsafe TLSOwner* CreateOwner(TLSUserConfig* pLSUserConfig)
    {
        TLSOwner* pLSOwner = (TLSOwner*)AllocateMemory((uint)sizeof(TLSOwner));
        pLSOwner->m_iRefCount = 1;
        pLSOwner->m_pLSUserConfig = pLSUserConfig;
        if (pLSUserConfig != null)
            pLSUserConfig->m_bShowPwButton = 1;
        return pLSOwner;
    }

    internal static unsafe void AddOwnerReference(TLSOwner* pLSOwner)
    {
        if (pLSOwner != null)
            pLSOwner->m_iRefCount++;
    }

    // The last reference frees the owner and the user configuration it holds.
    internal static unsafe void ReleaseOwnerReference(TLSOwner* pLSOwner)
    {
        if (pLSOwner == null || --pLSOwner->m_iRefCount > 0)
            return;
        FreeMemory(pLSOwner->m_pLSUserConfig);
        FreeMemory(pLSOwner);
    }

    internal static unsafe uint TLS_GetListCount(TLSList* pList)
    {
        return pList != null ? pList->m_dwCount : 0u;
    }

    internal static unsafe void* TLS_GetListItem(void* pList, uint dwIndex)
    {
        TLSList* list = (TLSList*)pList;
        return list != null && dwIndex < list->m_dwCount ? list->m_ppItems[dwIndex] : null;
    }

    internal static unsafe void TLS_AddListItem(TLSList* pList, void* pItem)
    {
        if (pList->m_dwCount == pList->m_dwCapacity)
        {
            uint capacity = pList->m_dwCapacity == 0 ? 8u : pList->m_dwCapacity * 2;
            void** items = (void**)AllocateMemory(capacity * (uint)sizeof(void*));
            for (uint i = 0; i < pList->m_dwCount; i++)
                items[i] = pList->m_ppItems[i];
            FreeMemory(pList->m_ppItems);
            pList->m_ppItems = items;
            pList->m_dwCapacity = capacity;
        }
        pList->m_ppItems[pList->m_dwCount++] = pItem;
    }

    // A string list owns ANSI copies of its strings.
    internal static unsafe TLSStringList* TLS_NewStringList(string[] items)
    {
        TLSStringList* pList = (TLSStringList*)AllocateMemory((uint)sizeof(TLSStringList));
        foreach (string item in items)
            TLS_AddListItem(&pList->m_List, AnsiCopy(item));
        return pList;
    }

    // A string of the list, whether the list holds it, adds a copy, removes one.
    internal static unsafe sbyte* TLS_GetStringListItem(TLSStringList* pList, uint dwIndex) => (sbyte*)TLS_GetListItem(&pList->m_List, dwIndex);

    internal static unsafe bool TLS_HasStringListItem(TLSStringList* pList, sbyte* pText)
    {
        for (uint i = 0; i < pList->m_List.m_dwCount; i++)
            if (new string((sbyte*)pList->m_List.m_ppItems[i]) == new string(pText))
                return true;
        return false;
    }

    internal static unsafe void TLS_AddStringListItem(TLSStringList* pList, sbyte* pText) => TLS_AddListItem(&pList->m_List, AnsiCopy(new string(pText)));

    internal static unsafe void TLS_RemoveString(TLSStringList* pList, string text)
    {
        for (uint i = 0; i < pList->m_List.m_dwCount; i++)
            if (new string((sbyte*)pList->m_List.m_ppItems[i]) == text)
            {
                FreeMemory(pList->m_List.m_ppItems[i]);
                for (uint j = i + 1; j < pList->m_List.m_dwCount; j++)
                    pList->m_List.m_ppItems[j - 1] = pList->m_List.m_ppItems[j];
                pList->m_List.m_dwCount--;
                return;
            }
    }

    internal static unsafe void TLS_DelStringList(TLSStringList* pList)
    {
        if (pList == null)
            return;
        for (uint i = 0; i < pList->m_List.m_dwCount; i++)
            FreeMemory(pList->m_List.m_ppItems[i]);
        FreeMemory(pList->m_List.m_ppItems);
        FreeMemory(pList);
    }

    internal static unsafe sbyte* AnsiCopy(string text)
    {
        byte[] bytes = System.Text.Encoding.Default.GetBytes(text ?? "");
        sbyte* p = (sbyte*)AllocateMemory((uint)bytes.Length + 1);
        for (int i = 0; i < bytes.Length; i++)
            p[i] = (sbyte)bytes[i];
        return p;
    }

    // Copies the text into a buffer of dwSize bytes, cut to fit.
    internal static unsafe void AnsiCopy(sbyte* pBuffer, int dwSize, string text)
    {
        byte[] bytes = System.Text.Encoding.Default.GetBytes(text ?? "");
        int len = Math.Min(bytes.Length, dwSize - 1);
        for (int i = 0; i < len; i++)
            pBuffer[i] = (sbyte)bytes[i];
        pBuffer[len] = 0;
    }

    // Sleeps while the windows keep processing their messages.
    internal static void Wait(uint dwMilliseconds)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(dwMilliseconds);
        do
        {
            Application.DoEvents();
            Thread.Sleep(10);
        } while (DateTime.UtcNow < end);
    }

    static readonly Random random = new Random();

    // A random number from 0 to below dwRange.
    internal static int FLS_GetRandom(int dwRange)
    {
        return random.Next(dwRange);
    }

    // Marks whether the owner's last dialog ended with OK.
    internal static unsafe void SetLSEndOk(TLSOwner* pLSOwner, bool bEndOk)
    {
        if (pLSOwner != null)
            pLSOwner->m_bLSEndOk = bEndOk ? 1 : 0;
    }

    // Does the text hold the searched text (case ignored)?
    internal static unsafe bool TextContains(sbyte* pText, sbyte* pFind, int iStart, bool bWholeWord, bool bCaseSensitive)
    {
        string text = new string(pText), find = new string(pFind);
        return text.IndexOf(find, iStart, bCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
    }
}
