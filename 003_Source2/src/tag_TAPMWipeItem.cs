/*
 * Holds a validity flag and a native wipe-item pointer; TAPMWipeItem sets both in its constructor
 * and implements the dispose pattern.
 */
#pragma warning disable 817, 1591, 812

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using SELVONOR;
using std;

public class tag_TAPMWipeItem
{
    public bool bValid;

    public unsafe PAPMWipeItem* pAPMWipeItem;

    public tag_TAPMWipeItem()
    {
    }
}

public class TAPMWipeItem : tag_TAPMWipeItem, IDisposable
{
    // Public constructors

    public unsafe TAPMWipeItem(bool bValidP, PAPMWipeItem* pAPMWipeItemP)
    {
        // Stores the pointer exactly as passed; the item it points to is not copied.
        base.bValid = bValidP;
        base.pAPMWipeItem = pAPMWipeItemP;
    }

    // Private methods

    private void ReleaseResources()
    {
    }

    // Protected methods

    protected virtual void Dispose(bool disposing)
    {
        // ReleaseResources is empty, so disposal does not free the wipe item that pAPMWipeItem
        // points to.
        if (disposing)
        {
            this.ReleaseResources();
        }
    }

    // Public methods

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
