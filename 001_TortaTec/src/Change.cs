/*
 * Describes change records for items: the paths affected, when the change happened, what kind of
 * change it was, the item type and a 64-bit number. It also gives a two-value state for running or
 * pausing change tracking, and all three types are exposed to COM with fixed GUIDs.
 */
using System;

namespace TortaTec
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("869F82B6-9862-4EAE-BF7C-382B3D32E99C")]
    [Flags]
    public enum ChangeType : int
    {
        /// <summary>
        /// Rename through Unknown are plain ordinals in the low four bits, while Added, Refresh,
        /// CopyTo and MoveTo are single bits above them. For example, Rename | Added is 17, and
        /// masking with 15 gives back 1.
        /// </summary>
        Rename = 1,
        Delete = 2,
        UpdateFileStream = 3,
        Create = 4,
        Sort = 5,
        UpdateImage = 6,
        UpdateSecurity = 7,
        UpdateMetadata = 8,
        UpdateVideo = 9,
        Unknown = 10,
        Added = 16,
        Refresh = 32,
        CopyTo = 64,
        MoveTo = 128,
    }
    /// <summary>
    ///    Interface for changes info
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6C4F9A99-BAF5-4B58-BA6F-015BDA4E49F2")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IChange
    {
        string[] Path { get; set; }
        Int64 ChangeTime { get; set; }
        ChangeType ChangeType { get; set; }
        ItemType ItemType { get; set; }
        Int64 Number { get; set; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("1B2FD068-A9B0-4959-82B8-671664F3029A")]
    public enum ChangesState : int
    {
        Running = 1,
        Paused = 2,
    }
}
