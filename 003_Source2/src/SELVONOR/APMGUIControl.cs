/*
 * A WinForms user control that holds raw native pointers supplied by its host and frees the ones
 * it owns when it is disposed. ReleaseResources frees the product and user name strings and
 * deletes the file, user-config and skin objects. It nulls each pointer so that a second call
 * skips them. The error handler, owner and parent window pointers are left untouched.
 */
#pragma warning disable 817, 1591, 812

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using SELVONOR;
using std;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SELVONOR
{
    public class APMGUIControl : System.Windows.Forms.UserControl
{
    // Private fields

    private Container components;

    // Public fields

    public unsafe sbyte* m_pProductID;

    public unsafe sbyte* m_pUsrNam;

    public unsafe HWND__* m_hWndParent;

    public unsafe TLSUserConfig* m_pLSUserConfig;

    public unsafe TLSErrHandler* m_pLSErrHandler;

    public unsafe TLSOwner* m_pLSOwner;

    public unsafe TLSSkin* m_pLSSkin;

    public unsafe TLSFile* m_pLSFile;

    // Private methods

    private unsafe void ReleaseResources()
    {
        if (this.m_pProductID != null)
        {
            Module1.FreeMemory(this.m_pProductID);
        }

        this.m_pProductID = null;
        if (this.m_pUsrNam != null)
        {
            Module1.FreeMemory(this.m_pUsrNam);
        }

        this.m_pUsrNam = null;
        if (this.m_pLSFile != null)
        {
            Module1.TLS_DelFile(this.m_pLSFile);
        }

        this.m_pLSFile = null;
        if (this.m_pLSUserConfig != null)
        {
            Module1.delete(this.m_pLSUserConfig);
        }

        this.m_pLSUserConfig = null;
        if (this.m_pLSSkin != null)
        {
            Module1.delete(this.m_pLSSkin);
        }

        this.m_pLSSkin = null;
        if (this.components == null)
        {
            return;
        }

        System.IDisposable disposable = this.components;
        if (disposable != null)
        {
            disposable.Dispose();
        }
    }

    // Public methods

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "APMGUIControl";
        this.Size = new System.Drawing.Size(277, 28);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Wraps InitializeComponent so that a layout failure comes back as false instead of as an
    /// exception.
    /// </summary>
    public bool LSInitializeComponent()
    {
        var bSuccess = true;
        try
        {
            this.InitializeComponent();
        }
        catch
        {
            bSuccess = false;
        }

        return bSuccess;
    }

    /// <summary>
    /// Native pointers are released only on explicit disposal; the finally block still runs base
    /// disposal if a release call throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.ReleaseResources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }
}
}
