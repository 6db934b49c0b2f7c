/*
 * Declares the data contracts the service exchanges: a generic Response envelope around a result
 * plus error, warning, URL to open and UI callback, and the item descriptions it carries.
 * Response<T> converts implicitly to and from the non-generic Response, whose result is an object,
 * and the result is cast on the way back. Static members supply ready-made error responses with
 * messages looked up in the Text resources, and ToString gives a one-line summary. Only fields
 * marked DataMember are serialized, so computed properties such as IsOK and Count are re-evaluated
 * on each side.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using WcfServiceLibrary.Resources;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Used both as Response.Error, which makes IsOK false, and as Response.Warning, which does
    /// not. Info carries extra text such as a full exception dump.
    /// </summary>
    [DataContract]
    public class Error
    {
        [DataMember]
        public ErrorCode Code;

        [DataMember]
        public string Message;

        [DataMember]
        public string Info;
    }

    /// <summary>
    /// Sent to the client inside a Response; the response summary shows only its Url, Width and
    /// Height.
    /// </summary>
    [DataContract]
    public class OpenUrl
    {
        [DataMember]
        public string Url;

        [DataMember]
        public int Width;

        [DataMember]
        public int Height;

        [DataMember]
        public bool DefaultBrowser;

        [DataMember]
        public string Text;

        [DataMember]
        public EmbedMode EmbedMode;
    }

    [DataContract]
    public class Response<T>
    {
        [DataMember]
        public long ChangeNumber;

        [DataMember]
        public OpenUrl OpenUrl;

        [DataMember]
        public Error Error;

        [DataMember]
        public Error Warning;

        [DataMember]
        public UICallback UICallback;

        [DataMember]
        public T Result;

        /// <summary>
        /// Set when the object is created. The implicit conversions build new objects and do not
        /// copy this value, so a converted response carries the time of conversion.
        /// </summary>
        [DataMember]
        public long Timestamp = DateTime.Now.Ticks;

        /// <summary>
        /// Only Error decides success: a response that has just a Warning, such as Renamed or
        /// RequiredRefresh, still counts as OK.
        /// </summary>
        public bool IsOK
        {
            get
            {
                return Error == null;
            }
        }

        /// <summary>
        /// Copies every serialized field except Timestamp into a new Response, with the result
        /// typed as object.
        /// </summary>
        public static implicit operator Response(Response<T> response)
        {
            return new Response
            {
                ChangeNumber = response.ChangeNumber,
                OpenUrl = response.OpenUrl,
                Error = response.Error,
                Warning = response.Warning,
                UICallback = response.UICallback,
                Result = response.Result
            };
        }

        /// <summary>
        /// Casts the object result back to T. A null result becomes default(T), and a result of
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator Response<T>(Response response)
        {
            return new Response<T>
            {
                ChangeNumber = response.ChangeNumber,
                OpenUrl = response.OpenUrl,
                Error = response.Error,
                Warning = response.Warning,
                UICallback = response.UICallback,
                Result = response.Result == null ? default(T) : (T)response.Result
            };
        }

        /// <summary>
        /// Same conversion as above, for a source typed as Response&lt;object&gt; rather than
        /// Response.
        /// </summary>
        public static implicit operator Response<T>(Response<object> response)
        {
            return new Response<T>
            {
                ChangeNumber = response.ChangeNumber,
                OpenUrl = response.OpenUrl,
                Error = response.Error,
                Warning = response.Warning,
                UICallback = response.UICallback,
                Result = response.Result == null ? default(T) : (T)response.Result
            };
        }

        /// <summary>
        /// Each of these static properties builds a new instance on every access, so a caller may
        /// change the returned response without affecting others. The message is read from the Text
        /// resources at that moment.
        /// </summary>
        public static Response<T> NotFound
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.NotFound,
                        Message = Text.NotFound
                    }
                };
            }
        }

        public static Response<T> AccountNotFound
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.AccountNotFound,
                        Message = Text.AccountNotFound
                    }
                };
            }
        }

        public static Response<T> InvalidAccount
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.InvalidAccount,
                        Message = Text.InvalidAccount
                    }
                };
            }
        }

        public static Response<T> InvalidPath
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.InvalidPath,
                        Message = Text.InvalidPath
                    }
                };
            }
        }

        public static Response<T> NotAllowed
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.NotAllowed,
                        Message = Text.NotAllowed
                    }
                };
            }
        }

        public static Response<T> Aborted
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.Aborted,
                        Message = Text.Aborted
                    }
                };
            }
        }

        /// <summary>
        /// The message is the enum member's name, not a Text resource.
        /// </summary>
        public static Response<T> SharingViolation
        {
            get
            {
                return new Response<T>
                {
                    Error = new Error
                    {
                        Code = ErrorCode.SharingViolation,
                        Message = ErrorCode.SharingViolation.ToString()
                    }
                };
            }
        }

        /// <summary>
        /// Message holds the exception's message, and Info its full ToString text, which includes
        /// the stack trace when the exception has one.
        /// </summary>
        public static Response<T> UnknownError(Exception error)
        {
            return new Response<T>
            {
                Error = new Error
                {
                    Code = ErrorCode.UnknownError,
                    Message = error.Message,
                    Info = error.ToString(),
                }
            };
        }

        public static Response<T> UnknownError(string error)
        {
            return new Response<T>
            {
                Error = new Error
                {
                    Code = ErrorCode.UnknownError,
                    Message = error
                }
            };
        }

        /// <summary>
        /// When the given OpenUrl has no label, its Text is set to the Login resource; this changes
        /// the caller's object, not a copy. A null OpenUrl is stored as null and left alone.
        /// </summary>
        public static Response<T> RequireAuthorization(OpenUrl openUrl)
        {
            var response = new Response<T>
            {
                OpenUrl = openUrl,
                Error = new Error
                {
                    Code = ErrorCode.RequireAuthorization,
                    Message = Text.RequireAuthorization
                }
            };

            if (response.OpenUrl != null && string.IsNullOrEmpty(response.OpenUrl.Text))
                response.OpenUrl.Text = Text.Login;

            return response;
        }

        /// <summary>
        /// Reports the new name as a warning, not an error, so the response remains OK and carries
        /// no result.
        /// </summary>
        public static Response<T> Renamed(string name)
        {
            return new Response<T>
            {
                Warning = new Error
                {
                    Code = ErrorCode.Renamed,
                    Message = name
                }
            };
        }

        /// <summary>
        /// Example: a NotFound response with ChangeNumber 0 renders as "=ERROR(ChangeNumber: 0,
        /// Error: { Code:NotFound, Message:" followed by the resource text and " })". Each section
        /// starts with a space, and only the ends of the whole text are trimmed.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("ChangeNumber: {0},", ChangeNumber);
            if (Error != null)            
                sb.AppendFormat(" Error: {{ Code:{0}, Message:{1} }}", Error.Code, Error.Message);         
            if (Warning != null)
                sb.AppendFormat(" Warning: {{ Code:{0}, Message:{1} }}", Warning.Code, Warning.Message);
            if (OpenUrl != null)
                sb.AppendFormat(" OpenUrl: {{ Url:{0}, Width:{1}, Height:{2} }}", OpenUrl.Url, OpenUrl.Width, OpenUrl.Height);
            if (UICallback != null)
                sb.AppendFormat(" UICallback: {{ Path:{0}, Message:{1}, Buttons:{2} }}", UICallback.Path, UICallback.Message, UICallback.Buttons == null ? 0 : UICallback.Buttons.Length);
            if (Result != null)
            {
                // Items and item arrays show ids and names, byte arrays their length and bools
                // their value; any other result shows only its type name.
                if (Result is Item)
                    sb.AppendFormat(" Result<Item>: {{ Id:{0}, DisplayName:{1} }}", (Result as Item).Id, (Result as Item).DisplayName);
                else if (Result is Item[])
                    sb.AppendFormat(" Result<Item[]>: {{ Count:{0} Id:[{1}] Name:[{2}] }}",
                        (Result as Item[]).Length,
                        string.Join(",", (Result as Item[]).Select(a => a.Id)),
                        string.Join(",", (Result as Item[]).Select(a => a.DisplayName))
                    );
                else if (Result is byte[])
                    sb.AppendFormat(" Result<byte[]>: {{ Count:{0} }}", (Result as byte[]).Length);
                else if (Result is bool)
                    sb.AppendFormat(" Result<{0}>", Result);                
                else
                    sb.AppendFormat(" Result<{0}>", Result.GetType().Name);
            }

            if (IsOK)
            {
                return string.Format("=OK({0})", sb.ToString().Trim());
            }
            else
            {
                return string.Format("=ERROR({0})", sb.ToString().Trim());
            }
        }

        /// <summary>
        /// Unlike the properties above, these are single shared instances per T, so changing a
        /// field on one changes it for every caller that uses it. SetAccessTokenNotCalled reads its
        /// resource message only once, when Response&lt;T&gt; is initialized.
        /// </summary>
        public static Response<T> OK = new Response<T>();
        public static Response<T> TryItAgain = new Response<T> { Error = new Error { Code = ErrorCode.TryItAgain, Message = "TryItAgain" } };
        public static Response<T> SetAccessTokenNotCalled = new Response<T>
        {
            Error = new Error 
            { 
                Code = ErrorCode.SetAccessTokenNotCalled, 
                Message = Text.SetAccessTokenNotCalled 
            }
        };

        /// <summary>
        /// A warning without a message, so IsOK stays true.
        /// </summary>
        public static Response<T> RequiredRefresh = new Response<T> { Warning = new Error { Code = ErrorCode.RequiredRefresh } };
    }

    /// <summary>
    /// The non-generic envelope used by the implicit conversions; its Result is an untyped object.
    /// </summary>
    [DataContract]
    public class Response : Response<object>
    {
    }

    [DataContract]
    public class CustomOperations
    {
        [DataMember] 
        public string DisplayName;

        [DataMember] 
        public OpenUrl OpenUrl;

        [DataMember]
        public string Name;
    }

    [DataContract]
    public class SortKey
    {
        [DataMember]
        public string Key;

        [DataMember]
        public bool DescOrNewToBegin;

        [DataMember]
        public string DisplayName;
    }

    /// <summary>
    /// Per-item capabilities. CreateFolder, Rename and CreateFile hold rule objects rather than
    /// flags, and UpdateImage holds an ImageInfo.
    /// </summary>
    [DataContract]
    public class AllowedOperations
    {
        [DataMember]
        public RenamingRule CreateFolder;

        [DataMember]
        public CreateFile CreateFile;

        [DataMember]
        public bool EnumFolders;

        [DataMember]
        public bool EnumFiles;

        [DataMember]
        public bool Delete;

        [DataMember]
        public RenamingRule Rename;

        [DataMember]
        public bool UpdateStream;

        [DataMember]
        public bool UpdateMetadata;

        [DataMember]
        public bool GetMetadata;

        [DataMember]
        public bool AltStreams;

        [DataMember]
        public bool GetImage;

        [DataMember]
        public ImageInfo UpdateImage;

        [DataMember]
        public string[] SupportedFormats;

        [DataMember]
        public SortKey[] SortKeys;
    }

    [DataContract]
    public class RenamingRule
    {
        [DataMember]
        public string Name;

        [DataMember]
        public char[] InvalidChars;

        [DataMember]
        public uint MaxLength;

        [DataMember]
        public bool OnlyOnce;
    }

    [DataContract]
    public class CreateFile : RenamingRule
    {
        [DataMember]
        public ImageInfo UpdateImage;

        [DataMember]
        public bool AltStreams;
    }

    [DataContract]
    public class ImageInfo
    {
        [DataMember]
        public ImageType Type;

        [DataMember]
        public int Width;

        [DataMember]
        public int Height;
    }

    [DataContract]
    public class Video
    {
        /// <summary>
        /// Values start at 1, so a Status left at its default of 0 matches no named member.
        /// </summary>
        public enum State
        {
            InQueue = 1,
            Failed = 2,
            Ready = 3
        }

        [DataContract]
        public class Stream
        {
            [DataMember]
            public int Width;

            [DataMember]
            public int Height;

            [DataMember]
            public long Size;

            [DataMember]
            public string Url;
        }

        [DataMember]
        public Stream[] Streams;

        [DataMember]
        public int Length;

        [DataMember]
        public State Status;
    }

    [DataContract]
    public class Icon
    {
        [DataMember]
        public string Id;

        [DataMember]
        public string Tooltip;
    }

    [DataContract]
    public class AltStream
    {
        [DataMember]
        public string Name;

        [DataMember]
        public long Size;
    }

    [DataContract]
    public class Item
    {
        [DataMember]
        public string Id;

        [DataMember]
        public uint? Index;

        [DataMember]
        public string DisplayName;

        [DataMember]
        public string PageUrl;

        [DataMember]
        public ItemType Type;

        [DataMember]
        public FileType FileType;

        [DataMember]
        public ulong Version;

        [DataMember]
        public long? Size;

        [DataMember]
        public long? MaxSize;

        [DataMember]
        public long? Files;

        [DataMember]
        public long? Folders;

        [DataMember]
        public DateTime? CreateTime;

        [DataMember]
        public DateTime? ModifyTime;

        [DataMember]
        public AllowedOperations AllowedOperations;

        [DataMember]
        public CustomOperations[] CustomOperations;

        [DataMember]
        public ImageInfo ImageInfo;

        [DataMember]
        public Icon[] Icons;

        [DataMember]
        public SortKey Sorting;

        /// <summary>
        /// Set to true for items created with new. The DataContractSerializer does not run field
        /// initializers, so a deserialized item whose data omits this member has false.
        /// </summary>
        [DataMember]
        public bool EnableIndex = true;

        [DataMember]
        public AltStream[] AltStreams;

        /// <summary>
        /// Sum of Files and Folders, or null if either is unknown: Files 3 and Folders 2 give 5.
        /// Not a DataMember, so it is recomputed after deserialization.
        /// </summary>
        public long? Count
        {
            get
            {
                if (Files == null || Folders == null) return null;

                return Files + Folders;
            }
        }
    }

    [DataContract]
    public class ItemAndPath
    {
        [DataMember]
        public Item Item;

        [DataMember]
        public string[] Path;
    }

    /// <summary>
    /// Buttons may be null, and the response summary then reports zero buttons.
    /// </summary>
    [DataContract]
    public class UICallback
    {
        [DataMember]
        public UICallbackCode Code;

        [DataMember]
        public string[] Path;

        [DataMember]
        public string Message;

        [DataMember]
        public UICallbackButton[] Buttons;
    }

    [DataContract]
    public class UICallbackButton
    {
        [DataMember]
        public string CustomOp;

        [DataMember]
        public string Text;
    }
}
