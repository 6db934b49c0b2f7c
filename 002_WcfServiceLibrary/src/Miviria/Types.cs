// Data types of the Miviria CloudConnector SOAP API (results of CloudConnectorSoap).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WcfServiceLibrary.Miviria
{
    /// <summary>
    /// Result envelope whose members the SimpleResultOf… classes below repeat: Success, Code and
    /// Message report the outcome, and Result carries the payload. Because Result is typed object,
    /// the DataContractSerializer writes the runtime type of each value with an xsi:type attribute.
    /// On reading, it resolves only primitive types and types it has been told about. KnownType
    /// admits Id_Name arrays here, and a payload of any other contract type fails to serialize or
    /// deserialize unless it is made known some other way.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    [KnownType(typeof(Id_Name[]))]
    public class SimpleResult
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        /// <summary>
        /// A null Result is written as a nil element, and an Id_Name[] is written as that array's
        /// contract, so a reader must cast Result to Id_Name[] itself.
        /// </summary>
        [DataMember] public object Result;
    }

    /// <summary>
    /// The typed variants fix Result to one contract type, so their payloads round-trip without
    /// KnownType entries. A response carrying a type other than the declared one cannot be read
    /// into them.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfAccount
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Account Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfTab
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Tab Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfAlbum
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Album Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfPhoto
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Photo Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfVideo
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Video Result;
    }

    /// <summary>
    /// The array variants write Result as a collection element named after the item contract
    /// (ArrayOfTab with one Tab element per entry), in the same namespace as the item type.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfArrayOfTab
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Tab[] Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfArrayOfAlbum
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Album[] Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfArrayOfPhoto
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Photo[] Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfArrayOfVideoStream
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public VideoStream[] Result;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class SimpleResultOfArrayOfCategory
    {
        [DataMember] public bool Success;
        [DataMember] public string Code;
        [DataMember] public string Message;
        [DataMember] public Category[] Result;
    }

    /// <summary>
    /// With no Order set, the serializer writes members in ordinal name order (Changed, FullName,
    /// ID, Inserted, PageUrl). When reading, it expects that order, and an element arriving out of
    /// sequence is skipped, leaving its field at the default. A missing ID therefore reads as 0,
    /// while the nullable dates stay null.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Account
    {
        [DataMember] public int ID;
        [DataMember] public string FullName;
        [DataMember] public string PageUrl;
        [DataMember] public DateTime? Changed;
        [DataMember] public DateTime? Inserted;
    }

    /// <summary>
    /// Public and IsPasswordProtected are plain bools, so an absent element reads as false rather
    /// than as unknown.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Tab
    {
        [DataMember] public int ID;
        [DataMember] public string Name;
        [DataMember] public string PageUrl;
        [DataMember] public DateTime? Changed;
        [DataMember] public bool Public;
        [DataMember] public bool IsPasswordProtected;
        [DataMember] public string Sorting;
    }

    /// <summary>
    /// Photos is an int count, not a list of Photo contracts, and Size is a long, so totals above
    /// 2^31 bytes fit. Licence is a nested contract and is null when the element is absent.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Album
    {
        [DataMember] public int ID;
        [DataMember] public string Name;
        [DataMember] public string PageUrl;
        [DataMember] public DateTime? Changed;
        [DataMember] public DateTime? Inserted;
        [DataMember] public int Photos;
        [DataMember] public long Size;
        [DataMember] public Licence Licence;
        [DataMember] public bool IsPasswordProtected;
        [DataMember] public WatermarkType WatermarkType;
        [DataMember] public string Sorting;
        [DataMember] public string ImagePatternUrl;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Licence
    {
        [DataMember] public bool EnableDownload;
    }

    /// <summary>
    /// MediaType lets the same contract describe a photo or a video item; video details travel
    /// separately in the Video contract, which has no ID of its own.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Photo
    {
        [DataMember] public int ID;
        [DataMember] public string Name;
        [DataMember] public string PageUrl;
        [DataMember] public MediaType MediaType;
        [DataMember] public DateTime? Timestamp;
        [DataMember] public DateTime? Changed;
        [DataMember] public DateTime? Inserted;
        [DataMember] public long Size;
        [DataMember] public int Width;
        [DataMember] public int Height;
        [DataMember] public string OriginalImageUrl;
        [DataMember] public string ImagePatternUrl;
    }

    /// <summary>
    /// Streams is null when the element is absent and empty when the array has no entries, so
    /// callers must check both before iterating.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Video
    {
        [DataMember] public int Length;
        [DataMember] public State Status;
        [DataMember] public VideoStream[] Streams;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class VideoStream
    {
        [DataMember] public int Width;
        [DataMember] public int Height;
        [DataMember] public long Size;
        [DataMember] public string Url;
    }

    /// <summary>
    /// Id_Name and Category have the same members but different contract names, so one cannot be
    /// read where the other is expected.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Id_Name
    {
        [DataMember] public int ID;
        [DataMember] public string Name;
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public class Category
    {
        [DataMember] public int ID;
        [DataMember] public string Name;
    }

    /// <summary>
    /// Enums with DataContract are written by EnumMember name, not by number. A value not marked
    /// with EnumMember, including any number outside those listed, throws a SerializationException
    /// when written, and an unknown name throws when read.
    /// </summary>
    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public enum MediaType
    {
        [EnumMember] Photo = 0,
        [EnumMember] Video = 1,
    }

    [DataContract(Namespace = "http://miviria.com/services/zpsx")]
    public enum WatermarkType
    {
        [EnumMember] None = 0,
        [EnumMember] Text = 1,
        [EnumMember] Image = 2,
    }

    /// <summary>
    /// Gives a list of ints the wire name ArrayOfInt, with items named int, in this contract
    /// namespace. This differs from a plain int[] or List&lt;int&gt;, whose default contract lives
    /// in the serializer's own arrays namespace under the name ArrayOfint.
    /// </summary>
    [CollectionDataContract(Name = "ArrayOfInt", Namespace = "http://miviria.com/services/zpsx", ItemName = "int")]
    public class ArrayOfInt : List<int>
    {
    }
}
