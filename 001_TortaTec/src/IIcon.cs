/*
 * An icon attached to an item, given by an Id and a tooltip, with fixed dispatch IDs 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("610DB2BB-12C9-407D-8E78-3706196FCD57")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcon {
        [DispId(1)] string Id {get;set;}
        [DispId(2)] string Tooltip {get;set;}
    }
}
