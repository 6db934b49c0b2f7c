/*
 * Streams bytes from one stream to another through a named pipe, using packets that each start
 * with an int packet type from PipeStream.PacketType. CreatePipeWriteThread opens a server pipe
 * with a new name and starts a thread that waits for one client, sends the source with Write,
 * waits for the client to drain the pipe and then closes it. The caller gets back only the pipe
 * name, which a reader passes to its own connection. Read decodes the packets into a destination
 * until it gets an EOF packet, so Write and Read must keep the same packet layout.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    public static class PipeHelper
    {
        class PipeWriteThreadArg
        {
            public Stream Stream { get; set; }
            public NamedPipeServerStream Pipe { get; set; }
            public Logger Log { get; set; }
        }

        /// <summary>
        /// Thread body. The finally closes the pipe whether the connection and copy succeed or
        /// fail. Errors are only logged here and never reach the code that created the thread.
        /// </summary>
        private static void pipeWrite(Object arg)
        {
            var a = (PipeWriteThreadArg)arg;
            try
            {
                a.Pipe.WaitForConnection();
                Write(a.Stream, a.Pipe);
                // Blocks until the client has read all the bytes, so closing the pipe does not
                // discard data that is still unread.
                a.Pipe.WaitForPipeDrain();
            }
            catch (Exception e)
            {
                if (a.Log != null) a.Log.Error(String.Format("PipeServer: {0}", e.Message));
            }
            finally
            {
                a.Pipe.Close();
            }
        }

        public static String CreatePipeWriteThread(Stream stream, Logger log)
        {
            // A GUID with its dashes removed makes each call's pipe name unique.
            String pipeName = String.Format("GarbedorStream_{0}", Guid.NewGuid().ToString().Replace("-", ""));
            var npipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut);
            Thread pipeThread = new Thread(pipeWrite);
            pipeThread.Start(new PipeWriteThreadArg()
            {
                Pipe = npipe,
                Stream = stream,
                Log = log
            });
            return pipeName;
        }

        public static void Write(Stream src, Stream pipe)
        {
            int bytesRead = 0;
            byte[] buf = new byte[8192];
            var pw = new BinaryWriter(pipe);

            // The Header packet carries the remaining byte count as an Int64. If the source cannot
            // report Length or Position, the exception is swallowed and no header is sent. Read
            // accepts this because it treats Header as optional.
            try
            {
                var len = src.Length - src.Position;
                pw.Write((int)PipeStream.PacketType.Header);
                pw.Write(len);
            }
            catch { }

            do
            {
                try
                {
                    bytesRead = src.Read(buf, 0, buf.Length);
                    if (bytesRead > 0)
                    {
                        // Each Data packet is the type, the byte count, then the bytes. It is
                        // built in memory so a single write sends the whole packet.
                        var ms = new MemoryStream();
                        using (var bw = new BinaryWriter(ms))
                        {
                            bw.Write((int)PipeStream.PacketType.Data);
                            bw.Write(bytesRead);
                            bw.Write(buf, 0, bytesRead);
                        }
                        pw.Write(ms.ToArray());
                    }
                }
                catch (Exception e)
                {
                    // An Error packet is the type, the int 1, the byte length, then the message in
                    // UTF-16. Setting bytesRead to 0 ends the loop, so an EOF packet still
                    // follows.
                    var ebuf = System.Text.Encoding.Unicode.GetBytes(e.Message);
                    var ems = new MemoryStream();
                    using (var ebw = new BinaryWriter(ems))
                    {
                        ebw.Write((int)PipeStream.PacketType.Error);
                        ebw.Write(1);
                        ebw.Write(ebuf.Length);
                        ebw.Write(ebuf);
                    }
                    pw.Write(ems.ToArray());
                    bytesRead = 0;
                }
            } while (bytesRead > 0);
            pw.Write((int)PipeStream.PacketType.EOF);
        }

        public static void Read(Stream pipe, Stream dst)
        {
            var pr = new BinaryReader(pipe);
            var pw = new BinaryWriter(dst);
            try
            {
                while (true)
                {
                    PipeStream.PacketType type = (PipeStream.PacketType)pr.ReadInt32();
                    switch (type)
                    {
                        case PipeStream.PacketType.Header:
                            // The header's length is read and ignored. Data is copied packet by
                            // packet until EOF.
                            pr.ReadInt64();
                            break;
                        case PipeStream.PacketType.Data:
                            var len = pr.ReadInt32();
                            var data = pr.ReadBytes(len);
                            pw.Write(data);
                            break;
                        case PipeStream.PacketType.Error:
                            pr.ReadInt32();
                            var elen = pr.ReadInt32();
                            var edata = pr.ReadBytes(elen);
                            throw new Exception(System.Text.Encoding.Unicode.GetString(edata));
                        case PipeStream.PacketType.EOF:
                            return;
                    }
                }
            }
            catch (EndOfStreamException e)
            {
                // If the pipe closes in the middle of a packet or before EOF, this is raised as an
                // IOException.
                throw new IOException("The pipe ended before its EOF packet.", e);
            }
        }
    }
}
