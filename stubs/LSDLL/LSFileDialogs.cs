// Stand-in for the maker's core library LSDLL: its folder and file choosers, done
// with the standard dialogs. A path buffer holds MAX_PATH (260) bytes.
using System.IO;
using System.Windows.Forms;

internal partial class Module1
{
    const int MaxPath = 260;

    internal static unsafe bool LSAskSelectDir(TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
    {
        using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = new string(pDirNam) })
            return DialogDone(dlg.ShowDialog() == DialogResult.OK, pDirNam, dlg.SelectedPath, pbAbort);
    }

    internal static unsafe bool LSAskSelectFiles(TLSOwner* pLSOwner, HWND__* hWndOwner, void* pLSStringList, bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
    {
        using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = bMultiSelect })
        {
            bool bOk = dlg.ShowDialog(OwnerWindow(hWndOwner)) == DialogResult.OK;
            if (bOk)
                foreach (string file in dlg.FileNames)
                    TLS_AddListItem(&((TLSStringList*)pLSStringList)->m_List, AnsiCopy(file));
            return DialogDone(bOk, null, null, pbAbort);
        }
    }

    internal static unsafe bool LSDoFileSaveAs(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
    {
        using (SaveFileDialog dlg = new SaveFileDialog { FileName = new string(pFileName), DefaultExt = pDefFilExt != null ? new string(pDefFilExt).TrimStart('.') : "" })
            return DialogDone(dlg.ShowDialog(OwnerWindow(hWndOwner)) == DialogResult.OK, pFileName, dlg.FileName, pbAbort);
    }

    internal static unsafe bool LSDoAskFileSaveAs(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
    {
        using (SaveFileDialog dlg = new SaveFileDialog { FileName = pDefFil != null ? new string(pDefFil) : new string(pFileName), DefaultExt = pDefFil != null ? Path.GetExtension(new string(pDefFil)).TrimStart('.') : "" })
            return DialogDone(dlg.ShowDialog(OwnerWindow(hWndOwner)) == DialogResult.OK, pFileName, dlg.FileName, pbAbort);
    }

    // The chosen path into the caller's buffer; the abort flag when the user cancelled.
    static unsafe bool DialogDone(bool bOk, sbyte* pBuffer, string path, bool* pbAbort)
    {
        if (bOk && pBuffer != null)
            AnsiCopy(pBuffer, MaxPath, path);
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }
}
