/*
 * Declares the error codes and the dual COM interface that carries a failure's code, message and
 * extra info text.
 */
using System;
using System.Runtime.InteropServices;
using TortaTec.WcfService;

namespace TortaTec
{
    [ComVisible(true)]
    [Guid("CAD7E0D3-F0C8-476F-AB97-3CA8569562A8")]
    public enum ErrorCode : int
    {
        /// <summary>
        /// None is zero, which is the enum's default, so an unset Code reads as no error.
        /// </summary>
        None = 0,
        UnknownError = 1,
        NotFound = 2,
        NotAllowed = 3,
        RequireAuthorization = 4,
        AccountNotFound = 5,
        SetAccessTokenNotCalled = 6,
        TryItAgain = 7,
        InvalidAccount = 8,
        SharingViolation = 9,
        AccessDenied = 10,
        Aborted = 11,
        InvalidPath = 12,
        SizeLimitReached = 13,
        FolderIsNotEmpty = 14,
        StreamError = 15,
        AccountCredentialsInvalid = 16,
        NetworkError = 17,
        /// <summary>
        /// The codes from here on leave the contiguous 0 to 17 range and form two separate numeric
        /// groups.
        /// </summary>
        Renamed = 100000,
        RequiredRefresh = 100001,

        ShowBuyButton = 1000003,
        Cancelled = 1000004,
        UICallback = 1000005,
    }


    [ComVisible(true)]
    [Guid("98FEE804-805E-470D-B392-B7DF5A99D505")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    public interface IError {
        ErrorCode Code { get; set;}
        string Message { get;set;}
        string Info { get; set;}
    }
}
