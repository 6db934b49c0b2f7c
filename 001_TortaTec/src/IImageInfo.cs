/*
 * Image type plus integer width and height, exposed with fixed dispatch IDs 1 to 3 for late-bound
 * COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("59891A68-3246-4476-9CC6-587A0212A8E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImageInfo
    {
        [DispId(1)]ImageType Type {get;set;}
        [DispId(2)]int Width {get;set;}
        [DispId(3)]int Height {get;set;}
    }
}
