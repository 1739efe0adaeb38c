/*
 * A plain holder pairing a valid flag with a native extension string pointer and an image index;
 * it frees nothing.
 */
#pragma warning disable 817, 1591, 812

using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using SELVONOR;
using std;

public class tag_TAPMExtensionImage
{
    // Public fields

    public bool bValid;

    public unsafe sbyte* pExtension;

    public int iImageIndex;

    // Public constructors

    public tag_TAPMExtensionImage()
    {
    }
}
