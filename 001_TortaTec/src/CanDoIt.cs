/*
 * Three-way answer to whether an operation can be done: No is zero, and the two Yes values say
 * whether it can be done on the server or on the client.
 */
namespace TortaTec
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("30A34649-F1BD-467D-9954-0C89B6417FEC")]
    public enum CanDoIt : int
    {
        No = 0,
        Yes_OnServer,
        Yes_OnClient,
    }
}
