/*
 * Wraps native list-item records in managed classes that release their unmanaged memory through
 * IDisposable. Each tag_ class holds plain flags, counters and raw pointers, and the class derived
 * from it adds the release logic. Dispose() calls Dispose(true), which runs the class's Free
 * routine, then calls GC.SuppressFinalize. The shown Free routines hand each non-null pointer to a
 * Module1 release call and then set the field to null, so a second Dispose finds nothing left to
 * release. The delegates at the end are callback signatures that take native pointers plus a
 * caller-supplied user-data object.
 */
using System;
using System.Runtime.InteropServices;

public partial class TAPMLSCertItem : tag_TAPMLSCertItem, IDisposable
    {
        /// <summary>
        /// Only the disposing path releases anything; a call with false returns without touching
        /// the native pointer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeCertItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs after the release so the runtime skips finalization of an object whose native
            // data is already freed.
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TAPMLSCertNode
    {
        public bool bValid;

        /// <summary>
        /// Raw native pointer held by this wrapper; it is not tracked by the garbage collector, so
        /// it is released only through the class's own code.
        /// </summary>
        public unsafe TLSCertNode* pLSCertNode;
    }

    public partial class TAPMLSCertNode : tag_TAPMLSCertNode, IDisposable
    {
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeCertNode();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TAPMLSCheckCertItem
    {
        public bool bValid;

        public unsafe TLSCheckCertItem* pLSCheckCertItem;
    }

    public class TAPMLSCheckCertItem : tag_TAPMLSCheckCertItem, IDisposable
    {
        /// <summary>
        /// Releases the native check-cert item once and leaves the field null, so later calls see
        /// null and skip the delete.
        /// </summary>
        private unsafe void FreeCheckCertItem()
        {
            if (pLSCheckCertItem != null)
            {
                TLSCheckCertItem* item = pLSCheckCertItem;
                if (item != null)
                {
                    // The item is passed to Module1.DeleteCheckCertItem together with a second
                    // argument of 1u.
                    Module1.DeleteCheckCertItem(item, 1u);
                }
            }

            // Cleared outside the null test, so the field ends null whether or not a delete
            // happened, and a repeated Dispose cannot pass the same pointer again.
            pLSCheckCertItem = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeCheckCertItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TABYItem
    {
        public bool bValid;

        public bool bDone;

        public bool bPara1;

        public bool bPara2;

        public bool bPara3;

        public bool bPara4;

        public int ImageIndex;

        public uint dwPara1;

        public uint dwPara2;

        public uint dwPara3;

        public uint dwPara4;

        public unsafe sbyte* pName;

        public unsafe sbyte* pszPara1;

        public unsafe sbyte* pszPara2;

        public unsafe TLSCryptCert* pLSCryptCert;
    }

    public class TABYItem : tag_TABYItem, IDisposable
    {
        /// <summary>
        /// Each of the three string buffers is returned through Module1.FreeMemory, while the
        /// crypt-cert structure goes through Module1.delete. A field that changes between these
        /// kinds needs its release call changed with it.
        /// </summary>
        private unsafe void FreeABYItem()
        {
            if (pName != null)
            {
                Module1.FreeMemory(pName);
            }

            // Nulling each field right after its release keeps a second FreeABYItem call from
            // freeing the same block twice.
            pName = null;
            if (pszPara1 != null)
            {
                Module1.FreeMemory(pszPara1);
            }

            pszPara1 = null;
            if (pszPara2 != null)
            {
                Module1.FreeMemory(pszPara2);
            }

            pszPara2 = null;
            if (pLSCryptCert != null)
            {
                Module1.delete(pLSCryptCert);
            }

            pLSCryptCert = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeABYItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TFindItem
    {
        public bool bValid;

        public bool bDone;

        public bool bPara1;

        public bool bPara2;

        public bool bPara3;

        public bool bPara4;

        public int ImageIndex;

        public uint dwPara1;

        public uint dwPara2;

        public uint dwPara3;

        public uint dwPara4;

        public unsafe sbyte* pName;

        public unsafe sbyte* pszPara1;

        public unsafe sbyte* pszPara2;

        public unsafe PAPMFindItem* pFindItem;
    }

    public class TFindItem : tag_TFindItem, IDisposable
    {
        /// <summary>
        /// Sets every flag and counter to false or zero, then allocates three 257-byte buffers.
        /// Writing a zero into the first byte of each makes it a valid empty string before any
        /// caller fills it. pFindItem starts null, so FreeFindItem skips it until something assigns
        /// it.
        /// </summary>
        public unsafe TFindItem()
        {
            bValid = false;
            bDone = false;
            bPara1 = false;
            bPara2 = false;
            bPara3 = false;
            bPara4 = false;
            ImageIndex = 0;
            dwPara1 = 0u;
            dwPara2 = 0u;
            dwPara3 = 0u;
            dwPara4 = 0u;
            pName = (sbyte*)Module1.AllocateMemory(257u);
            *(pName) = 0;
            pszPara1 = (sbyte*)Module1.AllocateMemory(257u);
            *(pszPara1) = 0;
            pszPara2 = (sbyte*)Module1.AllocateMemory(257u);
            *(pszPara2) = 0;
            pFindItem = null;
        }

        /// <summary>
        /// Releases the three buffers the constructor allocated, plus pFindItem if it was set,
        /// nulling each field so repeated disposal is harmless.
        /// </summary>
        private unsafe void FreeFindItem()
        {
            if (pName != null)
            {
                Module1.FreeMemory(pName);
            }

            pName = null;
            if (pszPara1 != null)
            {
                Module1.FreeMemory(pszPara1);
            }

            pszPara1 = null;
            if (pszPara2 != null)
            {
                Module1.FreeMemory(pszPara2);
            }

            pszPara2 = null;
            if (pFindItem != null)
            {
                // pFindItem is a structure pointer rather than a string buffer, so it goes through
                // Module1.delete instead of FreeMemory.
                Module1.delete(pFindItem);
            }

            pFindItem = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeFindItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TAPPItem
    {
        public bool bValid;

        public bool bDone;

        public bool bPara1;

        public bool bPara2;

        public bool bPara3;

        public bool bPara4;

        public int ImageIndex;

        public uint dwPara1;

        public uint dwPara2;

        public uint dwPara3;

        public uint dwPara4;

        public int iIndex;

        public unsafe sbyte* pName;

        public unsafe sbyte* pFileName;

        public unsafe sbyte* pszPara1;

        public unsafe sbyte* pszPara2;

        public unsafe TLSPostLogon* pLSPostLogon;
    }

    public class TAPPItem : tag_TAPPItem, IDisposable
    {
        /// <summary>
        /// Same pattern as the other items, with pFileName as a fourth string buffer freed through
        /// FreeMemory and the post-logon structure freed through delete.
        /// </summary>
        private unsafe void FreeAPPItem()
        {
            if (pName != null)
            {
                Module1.FreeMemory(pName);
            }

            pName = null;
            if (pFileName != null)
            {
                Module1.FreeMemory(pFileName);
            }

            pFileName = null;
            if (pszPara1 != null)
            {
                Module1.FreeMemory(pszPara1);
            }

            pszPara1 = null;
            if (pszPara2 != null)
            {
                Module1.FreeMemory(pszPara2);
            }

            pszPara2 = null;
            if (pLSPostLogon != null)
            {
                Module1.delete(pLSPostLogon);
            }

            pLSPostLogon = null;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeAPPItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class tag_TAPMLSSigItem
    {
        public bool bValid;

        public unsafe TLSSigItem* pLSSigItem;
    }

    public partial class TAPMLSSigItem : tag_TAPMLSSigItem, IDisposable
    {
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                FreeSigItem();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public delegate bool TNETIsCardInsert(object pUserData);

    /// <summary>
    /// The pointer-to-pointer, uint and bool pointer parameters let the callback write results back
    /// into the caller's storage. pUserData is passed through unchanged as a managed object.
    /// </summary>
    public unsafe delegate bool TNETOnNewAccount(sbyte* pKeyFile, sbyte* pAccountID, TLSPostLogon** ppLSPostLogon, uint* pdwLSPostLogon, bool* pbAbort, TLSGinaAccount* pLSNewAccount, bool bCardIsInsert, object pUserData);

    /// <summary>
    /// Matches TNETOnNewAccount, except that it identifies the account by an integer number and has
    /// no new-account record or card-insert flag.
    /// </summary>
    public unsafe delegate bool TNETOnRmvAccount(sbyte* pKeyFile, int iAccountNo, TLSPostLogon** ppLSPostLogon, uint* pdwLSPostLogon, bool* pbAbort, object pUserData);
