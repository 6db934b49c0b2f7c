/*
 * Frames a byte stream over another stream as packets, each led by an Int32 type. Header adds an
 * Int64 total length, Data an Int32 count and that many bytes, and Error an Int32 byte count and
 * UTF-16 text, while EOF and Abort stand alone. Write and SetLength emit Data and Header packets.
 * Read parses packets and can split one Data packet across several calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace WcfServiceLibrary
{
    public class PipeStream : Stream
    {
        public enum PacketType
        {
            EOF = 0,
            Data = 1,
            Header = 2,
            Abort = 3,
            Error = -1
        }

        private Stream pipe;

        /// <summary>
        /// Null until a Header packet is read, either by Length or in passing by Read.
        /// </summary>
        private long? length;
        private long position;
        /// <summary>
        /// Bytes of the current Data packet not yet handed out to a caller.
        /// </summary>
        private int leftRead;

        public bool Aborted { get; set; }
        public bool EOF { get; set; }

        public PipeStream(Stream pipe)
        {
            this.pipe = pipe;
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override void Flush()
        {
            pipe.Flush();
        }

        public override long Length
        {
            get
            {
                if (length == null)
                {
                    ReadHeader();
                }
                return length.Value;
            }
        }

        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Any packet type other than Header, or a call made once the length is already known,
        /// throws NotSupportedException.
        /// </summary>
        protected void ReadHeader()
        {
            if (length == null)
            {
                var reader = new BinaryReader(pipe);
                var type = (PacketType)reader.ReadInt32();
                if (type != PacketType.Header)
                {
                    throw new NotSupportedException();
                }
                length = reader.ReadInt64();
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Checked before Aborted, so a finished stream keeps returning 0.
            if (EOF)
            {
                return 0;
            }

            if (Aborted)
            {
                throw new AbortException();
            }

            var reader = new BinaryReader(pipe);
            var done = 0;

            // Example: a Data packet of 10 bytes and a Read of 4 copies 4 and leaves leftRead at
            // 6, which the next Read returns before parsing another type. A count of 0 returns 0
            // at once.
            while (done != count)
            {
                if (leftRead > 0)
                {
                    var bytesRead = pipe.Read(buffer, offset + done, Math.Min(leftRead, count - done));
                    // The pipe ending inside a Data packet is treated as an error, not as a normal
                    // end.
                    if (bytesRead == 0) throw new EndOfStreamException();
                    done += bytesRead;
                    position += bytesRead;
                    leftRead -= bytesRead;
                    continue;
                }

                var type = (PacketType)reader.ReadInt32();
                switch (type)
                {
                    case PacketType.EOF:
                        EOF = true;
                        return done;

                    case PacketType.Abort:
                        Aborted = true;
                        throw new AbortException();

                    case PacketType.Header:
                        // A Header in mid-stream only updates the length, and reading goes on.
                        length = reader.ReadInt64();
                        break;

                    case PacketType.Data:
                        leftRead = reader.ReadInt32();
                        break;

                    case PacketType.Error:
                        // Raised as a ResponseException with code StreamError and the decoded text
                        // as its message.
                        var ch = reader.ReadInt32();
                        var data = reader.ReadBytes(ch);
                        throw new ResponseException(new Response
                        {
                            Error = new Error
                            {
                                Code = ErrorCode.StreamError,
                                Message = Encoding.Unicode.GetString(data)
                            }
                        });

                    default:
                        throw new Exception("Unknown PacketType");
                }
            }

            return done;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            // Sends the length to the reader as a Header packet; this instance's own Length is
            // unchanged.
            var writer = new BinaryWriter(pipe);
            writer.Write((Int32)PacketType.Header);
            writer.Write(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            var writer = new BinaryWriter(pipe);
            // Each call becomes exactly one Data packet, even when count is 0.
            writer.Write((Int32)PacketType.Data);
            writer.Write(count);
            pipe.Write(buffer, offset, count);
        }
    }
}
