/*
 * An extra operation an item offers, with a display name, a Name and a URL to open; fixed DispIds
 * pin its late-bound member numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("BC25DA5F-0B0F-466A-8FDF-5EA3B8FFF637")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomOperations
    {
        [DispId(1)] string DisplayName { get; set;}
        [DispId(2)] IOpenUrl OpenUrl { get; set; }
        [DispId(3)] string Name { get; set;}
    }
}
