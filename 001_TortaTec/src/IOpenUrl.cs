/*
 * A URL to open with a requested width and height, a text, and a Boolean choosing the default
 * browser.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("DB041843-7ABF-4828-BED6-CD9CD664230C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOpenUrl
    {
        string Url{get;set;}
        int Width{get;set;}
        int Height{get;set;}
        Boolean DefaultBrowser{get;set;}
        string Text {get;set;}
    }
}
