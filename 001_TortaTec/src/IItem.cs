/*
 * Describes one item in the tree. It holds its identity, position and page URL; its item and file
 * type; an unsigned version; signed 64-bit size, maximum size, file and folder figures; its
 * creation and modification times; what it allows and offers; and its image info, icons, sort key,
 * alternate streams, index switch and video details.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("E46F9BF0-B87C-4804-A06B-7BD869D6AA52")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IItem
    {
        string Id { get; set; }
        int Index { get; set;}
        string DisplayName { get; set;}
        string PageUrl { get; set; }
        ItemType Type { get; set;}
        FileType FileType { get; set;}
        UInt64 Version { get; set; }
        Int64 Size { get; set;}
        Int64 MaxSize { get; set; }
        Int64 Files { get; set; }
        Int64 Folders { get; set; }
        DateTime CreateTime { get; set;}
        DateTime ModifyTime { get; set;}
        IAllowedOperations AllowedOperations { get; set;}
        ICustomOperations[] CustomOperations { get; set;}
        IImageInfo ImageInfo { get; set;}
        IIcon[] Icons { get; set; }

        SortKey Sorting { get; set; }
        IAltStream[] AltStreams { get; set; }

        Boolean EnableIndex { get; set; }

        Video Video { get; set; }
    }
}
