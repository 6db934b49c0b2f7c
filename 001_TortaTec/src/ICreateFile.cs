/*
 * Rules for creating a file: a name, forbidden characters, an unsigned maximum length and a
 * once-only flag, mirroring IRenamingRule. It adds image-update info and an alternate-stream
 * switch.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("D0FFF1BC-340B-4F80-AC05-91D6651C12B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICreateFile
    {  
        string Name { get; set; }
        char[] InvalidChars { get; set; }
        UInt32 MaxLength { get; set; }
        Boolean OnlyOnce { get; set; }
        IImageInfo UpdateImage { get; set; }
        Boolean AltStreams { get; set; }
    }
}
