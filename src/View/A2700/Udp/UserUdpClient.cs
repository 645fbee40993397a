/*
 * Reads and writes the "mcc_description" file on a device through a request/reply exchange over
 * UDP. Every message starts with a 4-byte header: a UInt16 command and a UInt16 length, both in
 * the host's byte order. RequestData builds outgoing packets and ResponseData parses replies. A
 * read or write first asks for file authority, then names the file, then moves the contents in
 * 500-byte blocks, and always ends with an access-done message. All calls share one connected
 * socket and are synchronous. Each reply is awaited for up to 2000 ms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LanvoNix.View.A2700.Udp
{
    /// <summary>
    /// Outgoing packet: the header fields plus an optional payload that is appended as-is.
    /// </summary>
    public class RequestData
    {
        public FileCommandType Command { get; set; }
        public UInt16 Length { get; set; }
        public byte[] Data { get; set; }

        /// <summary>
        /// Starts with an empty payload, so a request built only from a command and length
        /// serializes to exactly 4 bytes.
        /// </summary>
        public RequestData(FileCommandType cmd, UInt16 length)
        {
            Command = cmd;
            Length = length;
            Data = new byte[0];
        }

        /// <summary>
        /// Each ASCII character becomes one byte, so Length can be set from the string's character
        /// count.
        /// </summary>
        public RequestData(FileCommandType cmd, UInt16 length, String contents)
            : this(cmd, length)
        {
            Data = System.Text.Encoding.ASCII.GetBytes(contents);
        }

        public RequestData(FileCommandType cmd, UInt16 length, byte[] contents)
            : this(cmd, length)
        {
            Data = contents;
        }

        /// <summary>
        /// Example: ReadFileName with "mcc_description" gives 2 command bytes, then length 15, then
        /// the 15 name bytes, for 19 bytes in total.
        /// </summary>
        public byte[] GetBytes()
        {
            List<byte> buff = new List<byte>();

            buff.AddRange(BitConverter.GetBytes((UInt16)Command));

            buff.AddRange(BitConverter.GetBytes(Length));

            // A null or empty payload adds nothing, which leaves only the 4-byte header.
            if (Data != null && Data.Length != 0)
                buff.AddRange(Data);

            return buff.ToArray();
        }
    }

    /// <summary>
    /// Incoming packet: the command and length are decoded from the first 4 bytes, and the payload
    /// holds everything after them.
    /// </summary>
    public class ResponseData
    {
        public FileCommandType Command { get; set; }
        public UInt16 Length { get; set; }
        public byte[] Data { get; set; }

        /// <summary>
        /// Throws ArgumentException on fewer than 4 bytes. The callers check the length first and
        /// return failure instead.
        /// </summary>
        public ResponseData(byte[] contents) 
        {
            if (contents.Length < 4)
                throw new ArgumentException();

            Command = (FileCommandType)BitConverter.ToUInt16(contents, 0);
            Length = BitConverter.ToUInt16(contents, 2);
            // Data takes all bytes after the header and is not cut down to the Length field.
            Data = contents.Skip(4).ToArray(); 
        }

        /// <summary>
        /// Leaves Data null. The Get...FromData helpers treat that as no data.
        /// </summary>
        public ResponseData(FileCommandType cmd, UInt16 length)
        {
            Command = cmd;
            Length = length;
        }

        /// <summary>
        /// Returns null for an empty payload. Appending null to a string adds nothing, so a bare
        /// reply does not change the accumulated text.
        /// </summary>
        public String GetTextFromData()
        {
            if (Data == null || Data.Length == 0)
                return null;

            return System.Text.Encoding.ASCII.GetString(Data);
        }

        public uint? GetValueFromData()
        {
            if (Data == null || Data.Length < 4)
                return null;

            return BitConverter.ToUInt32(Data, 0);
        }

        /// <summary>
        /// Reads the first four payload bytes as a UInt32. Only 0 and 1 map to a boolean; any other
        /// value, or fewer than 4 bytes, gives null, which callers turn into false.
        /// </summary>
        public bool? GetBooleanFromData()
        {
            if (Data == null || Data.Length < 4)
                return null;

            uint num = BitConverter.ToUInt32(Data, 0);
            switch (num)
            {
            case 0:
                return false;
            case 1:
                return true;
            default:
                return null;
            }
        }
    }
    
    /// <summary>
    /// Owns one UdpClient connected to a single device endpoint. The socket is closed in Dispose.
    /// </summary>
    public sealed class UserUdpClient : IDisposable
    {
        #region Constant(s)
        private static readonly string MCC_DESCRIPTION = "mcc_description";
        /// <summary>
        /// Used both as the socket send/receive timeout and as the wait, in milliseconds, for each
        /// reply.
        /// </summary>
        private static readonly int TIMEOUT = 2000;
        #endregion Constant(s)

        #region Member(s)

        private UdpClient _client;

        private IPEndPoint _ipEndPoint;
        #endregion Member(s)

        #region Constructor & Destructor
        /// <summary>
        /// Connect fixes the remote endpoint, so the Send calls below need no address.
        /// </summary>
        public UserUdpClient(IPAddress address, int port=510)
        {
            _ipEndPoint = new IPEndPoint(address, port);

            _client = new UdpClient();
            _client.Client.ReceiveTimeout = TIMEOUT;
            _client.Client.SendTimeout = TIMEOUT;
            _client.Connect(_ipEndPoint);
        }

        public void Dispose()
        {
            if (_client != null)
                _client.Close();
        }
        #endregion Constructor & Destructor

        #region Method(s)
        /// <summary>
        /// Returns an empty string if authority or the file name is refused, or if any reply is
        /// missing or short.
        /// </summary>
        public String ReadMccPageScript()
        {
            String ret = string.Empty;
            try
            {
                bool send_ret = GetFileAuthority();
                if (!send_ret)
                    return ret;

                send_ret = SetReadFileName(MCC_DESCRIPTION);
                if (!send_ret)
                    return ret;

                ret = ReadFileContents();

                return ret;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the device is told the
                // access session has ended.
                FileAccessDone();
            }
        }

        public bool WriteMccPageScript(string script)
        {
            try
            {
                bool send_ret = GetFileAuthority();
                if (!send_ret)
                    return false;

                send_ret = SetWriteFileName(MCC_DESCRIPTION);
                if (!send_ret)
                    return false;

                // Encoded as ASCII, so characters outside ASCII become one '?' byte each.
                byte[] d = Encoding.ASCII.GetBytes(script);

                send_ret = WriteFileContents(d);

                return send_ret;
            }
            finally
            {
                FileAccessDone();
            }
        }

        /// <summary>
        /// Sends the authority check with no payload. A reply that times out, fails to be received,
        /// is shorter than 4 bytes, or does not decode to true gives false.
        /// </summary>
        private bool GetFileAuthority()
        {
            RequestData sendData = new RequestData(FileCommandType.WriteFileAuthorityCheck, 4);
            byte[] bytes = sendData.GetBytes();

            _client.Send(bytes, bytes.Length);

            byte[] recvedData = new byte[0];
            // If the wait ends without completion, recvedData stays empty and the length check
            // below returns false.
            var ready = _client.BeginReceive(null, null);
            ready.AsyncWaitHandle.WaitOne(TIMEOUT);
            if (ready.IsCompleted)
            {
                try
                {
                    IPEndPoint remote = null;
                    recvedData = _client.EndReceive(ready, ref remote);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (recvedData.Length < 4)
                return false;

            ResponseData recv = new ResponseData(recvedData);
           
            return recv.GetBooleanFromData().GetValueOrDefault();
        }

        /// <summary>
        /// Sends the same kind of header-only request as the authority check and reads its reply
        /// the same way. ReadMccPageScript and WriteMccPageScript ignore the result.
        /// </summary>
        private bool FileAccessDone()
        {
            RequestData sendData = new RequestData(FileCommandType.AccessDone, 4);
            byte[] bytes = sendData.GetBytes();

            _client.Send(bytes, bytes.Length);

            byte[] recvedData = new byte[0];
            var ready = _client.BeginReceive(null, null);
            ready.AsyncWaitHandle.WaitOne(TIMEOUT);
            if (ready.IsCompleted)
            {
                try
                {
                    IPEndPoint remote = null;
                    recvedData = _client.EndReceive(ready, ref remote);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (recvedData.Length < 4)
                return false;

            ResponseData recv = new ResponseData(recvedData);
            return recv.GetBooleanFromData().GetValueOrDefault();
        }

        private bool SetReadFileName(String fileName)
        {
            // Empty or whitespace names return false without sending anything.
            if (String.IsNullOrWhiteSpace(fileName))
                return false;

            RequestData sendData = new RequestData(FileCommandType.ReadFileName, (ushort)fileName.Length, fileName);
            byte[] bytes = sendData.GetBytes();

            _client.Send(bytes, bytes.Length);

            byte[] recvedData = new byte[0];
            var ready = _client.BeginReceive(null,null);
            ready.AsyncWaitHandle.WaitOne(TIMEOUT);
            if (ready.IsCompleted)
            {
                try
                {
                    IPEndPoint remote = null;
                    recvedData = _client.EndReceive(ready, ref remote);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (recvedData.Length < 4)
                return false;

            ResponseData recv = new ResponseData(recvedData);
            return recv.GetBooleanFromData().GetValueOrDefault();
        }

        /// <summary>
        /// Sends the same ReadFileBlock request on each round and appends each reply's text.
        /// Example: 1200 bytes arrive as 500, 500 and 200, so there are three rounds. Any missing
        /// or short reply discards all the text and returns an empty string.
        /// </summary>
        private String ReadFileContents()
        {
            RequestData sendData = new RequestData(FileCommandType.ReadFileBlock, 500);
            byte[] bytes = sendData.GetBytes();

            String ret = String.Empty;
            while (true) { 

                _client.Send(bytes, bytes.Length);

                byte[] recvedData = new byte[0];
                var ready = _client.BeginReceive(null, null);
                ready.AsyncWaitHandle.WaitOne(TIMEOUT);
                if (ready.IsCompleted)
                {
                    try
                    {
                        IPEndPoint remote = null;
                        recvedData = _client.EndReceive(ready, ref remote);
                    }
                    catch (Exception)
                    {
                        return string.Empty;
                    }
                }

                if (recvedData.Length < 4)
                    return String.Empty;

                ResponseData recv = new ResponseData(recvedData);
                ret += recv.GetTextFromData();

                // A full 500-byte payload means more blocks follow. A file that is an exact
                // multiple of 500 needs one more reply with a shorter payload to end the loop.
                if (recv.Data.Length < 500) // this is the last packet
                    break;

            }
            return ret;
        }

        private bool SetWriteFileName(string fileName)
        {
            if (String.IsNullOrWhiteSpace(fileName))
                return false;

            RequestData sendData = new RequestData(FileCommandType.WriteFileName, (ushort)fileName.Length, fileName);
            byte[] bytes = sendData.GetBytes();

            _client.Send(bytes, bytes.Length);

            byte[] recvedData = new byte[0];
            var ready = _client.BeginReceive(null, null);
            ready.AsyncWaitHandle.WaitOne(TIMEOUT);
            if (ready.IsCompleted)
            {
                try
                {
                    IPEndPoint remote = null;
                    recvedData = _client.EndReceive(ready, ref remote);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (recvedData.Length < 4)
                return false;

            ResponseData recv = new ResponseData(recvedData);
            return recv.GetBooleanFromData().GetValueOrDefault();
        }

        /// <summary>
        /// Sends the data as 500-byte slices. Each reply is only checked to be at least 4 bytes
        /// long; its payload is not inspected.
        /// </summary>
        private bool WriteFileContents(byte[] data)
        {
            int cnt = 0;

            while (true)
            {
                // Example: 1000 bytes go out as blocks 0 and 1 of 500 bytes each, then block 2 is
                // empty. The empty block is what ends the transfer.
                byte[] blockData = data.Skip(cnt * 500).Take(500).ToArray();

                RequestData sendData = new RequestData(FileCommandType.WriteFileBlock, (ushort)blockData.Length, blockData);
                byte[] bytes = sendData.GetBytes();

                _client.Send(bytes, bytes.Length);

                byte[] recvedData = new byte[0];
                var ready = _client.BeginReceive(null, null);
                ready.AsyncWaitHandle.WaitOne(TIMEOUT);
                if (ready.IsCompleted)
                {
                    try
                    {
                        IPEndPoint remote = null;
                        recvedData = _client.EndReceive(ready, ref remote);
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }

                if (recvedData.Length < 4)
                    return false;

                ResponseData recv = new ResponseData(recvedData);

                // An empty input sends a single empty block and returns true.
                if(blockData.Length < 500)
                    return true;

                cnt++;
            }
        }
        #endregion Method(s)
    }
}
