using System;

namespace WcfServiceLibrary
{
    [Flags]
    public enum ItemType { 
        All = -1, Folder = 1, File = 2, Root = 4, Service = 8, Bin = 16, Share = 32,
        Shared = 64, Trial = 128
    }

    public enum TransType { Optimistic, Pessimistic }

    public enum UICallbackCode { MoveFromSharedFolder = 1 }
}
