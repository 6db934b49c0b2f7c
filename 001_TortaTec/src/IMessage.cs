/*
 * One message with its Id, its text content and a MsgState.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("D3219154-3D4E-4AB2-8ECC-2C1CA9B17CED")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMessage
    {
        string Id { get; set; }
        string Content { get; set; }
        MsgState State { get; set; }
    }
}
