/*
 * Describes which operations an item permits. Plain yes/no permissions are Booleans. Creating
 * folders and renaming carry an IRenamingRule, creating files carries an ICreateFile, image
 * updates carry an IImageInfo, sorting carries an array of ISortKey, and SupportedFormats lists
 * format names as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("069C19D7-5986-4255-813C-02039581924F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAllowedOperations
    {
        IRenamingRule CreateFolder { get; set;}
        ICreateFile CreateFile { get; set;}
        Boolean Delete { get; set;}
        IRenamingRule Rename { get; set;}
        Boolean UpdateStream { get; set;}
        Boolean GetImage { get; set; }
        ISortKey[] SortKeys { get; set;}
        Boolean EnumFolders { get; set;}
        Boolean EnumFiles { get; set;}
        string[] SupportedFormats { get; set; }
        IImageInfo UpdateImage { get; set; }
        Boolean AltStreams { get; set; }
        Boolean UpdateMetadata { get; set; }
        Boolean GetMetadata { get; set; }
    }
 }
