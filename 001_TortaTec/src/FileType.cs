/*
 * Lists the media kinds an item's content can be; Unknown is zero and so is the default.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("25777E4F-AB27-4843-93AC-957B5D5ED3C6")]
    public enum FileType : int
    {
        Unknown = 0,
        Bitmap = 1,
        AGif = 2,
        Vector = 3,
        Video = 4,
        Audio = 5
    }
}
