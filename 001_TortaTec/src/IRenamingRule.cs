/*
 * Naming constraints for new folders and renames: a Name, characters it must not contain, an
 * unsigned 32-bit maximum length and an OnlyOnce flag, all with fixed dispatch IDs.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("5F98F5A2-7478-4640-A7CB-19E815324DEF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRenamingRule
    {
        [DispId(1)]string Name {get;set;}
        [DispId(2)]char[] InvalidChars {get;set;}
        [DispId(3)]UInt32 MaxLength {get;set;}
        [DispId(4)]bool OnlyOnce { get; set; }
    }
}
