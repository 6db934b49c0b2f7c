/*
 * Names an alternate stream attached to an item and gives its size as a signed 64-bit value.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("FECC04D2-3D35-4509-A0BC-967245BA499A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAltStream
    {
        string Name { get; set; }
        Int64 Size { get; set; }

    }
}
