/*
 * COM interface for messages. Init takes culture, access token, device and log identifiers, and
 * Get returns a Response. Delete and UpdateState take arrays of Ids, so one call covers several
 * messages.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("0D8AD4F5-B147-4B2D-B0A4-46A8F546C53E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMessengerService
    {
        Response Init(string Culture, string AccessToken, string DeviceId, string LogId);
        Response Get();
        Response Delete(string[] Id);
        Response UpdateState(string[] Id, MsgState State);
        void Close();
    }
}
