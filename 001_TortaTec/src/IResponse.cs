/*
 * Envelope for a call's outcome: timestamp, change number, URL to open, error, separate warning
 * and UI callback. Result is typed as Object, so a caller must cast it to the payload its call
 * produced.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("F90036A4-A042-44D2-AC71-222AD254FA07")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IResponse
    {
        Int64 Timestamp { get; set;}
        Int64 ChangeNumber { get; set; }
        OpenUrl OpenUrl { get; set; }
        Error Error { get; set;}
        Error Warning { get; set; }
        Object Result { get; set;}

        UICallback UICallback { get; set; }
    }

}
