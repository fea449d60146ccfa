// Stand-in for SQL Server: a tiny TDS 7.4 endpoint on 127.0.0.1 for Mono's SqlClient (PRELOGIN, LOGIN7
// and SQL batches; no encryption, no password check). Each batch runs as-is on a Firebird database and
// its rows come back as int (INTN) or nvarchar(max)/varbinary(max) columns.
// Usage: mono TdsServer.exe [port] [firebird-connection-string]   (or env TDS_PORT, TDS_FIREBIRD)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;

/// <summary>
/// Each batch opens its own Firebird connection and closes it before replying. Nothing a batch
/// leaves behind carries into the next batch on the same client connection, unlike a SQL Server
/// session, which keeps its state between batches.
/// </summary>
static class TdsServer
{
    static string fbConn;

    static void Main(string[] args)
    {
        int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("TDS_PORT") ?? "1433");
        fbConn = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("TDS_FIREBIRD");
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("TDS stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient c = listener.AcceptTcpClient();
            new Thread(() => Serve(c)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient c)
    {
        using (c)
        using (NetworkStream s = c.GetStream())
        {
            try
            {
                int type;
                byte[] msg;
                while ((msg = ReadMessage(s, out type)) != null)
                {
                    if (type == 0x12) Send(s, 0x04, PreloginReply());
                    else if (type == 0x10) Send(s, 0x04, LoginAck());
                    else if (type == 0x01)
                    {
                        int skip = msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0; // ALL_HEADERS
                        Send(s, 0x04, Batch(Encoding.Unicode.GetString(msg, skip, msg.Length - skip)));
                    }
                    else Send(s, 0x04, Done(0, 0, 0));
                }
            }
            catch (IOException) { }
        }
    }

    static byte[] ReadMessage(Stream s, out int type)
    {
        var body = new MemoryStream();
        byte[] h = new byte[8];
        type = 0;
        do
        {
            if (!ReadFull(s, h, 8)) return null;
            type = h[0];
            byte[] data = new byte[((h[2] << 8) | h[3]) - 8];
            if (!ReadFull(s, data, data.Length)) return null;
            body.Write(data, 0, data.Length);
        } while ((h[1] & 1) == 0);
        return body.ToArray();
    }

    static bool ReadFull(Stream s, byte[] b, int n)
    {
        for (int off = 0, r; off < n; off += r)
            if ((r = s.Read(b, off, n - off)) <= 0) return false;
        return true;
    }

    // Splits a reply into packets of at most 4096 bytes (the TDS default size).
    static void Send(Stream s, byte type, byte[] payload)
    {
        int off = 0;
        do
        {
            int n = Math.Min(4088, payload.Length - off);
            bool last = off + n == payload.Length;
            s.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 0, 0 }, 0, 8);
            s.Write(payload, off, n);
            off += n;
        } while (off < payload.Length);
        s.Flush();
    }

    static byte[] PreloginReply()
    {
        // VERSION (6 bytes), ENCRYPTION = not supported, INSTOPT = 0, MARS = off.
        return new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                            16, 0, 0, 0, 0, 0, 2, 0, 0 };
    }

    static byte[] LoginAck()
    {
        var w = new BinaryWriter(new MemoryStream());
        string name = "TdsServer";
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + 2 * name.Length));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 });
        BVarChar(w, name);
        w.Write(new byte[] { 16, 0, 0, 0 });
        // ENVCHANGE of the default collation (Latin1 CI): SqlDataReader needs it to match names without case.
        w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
        w.Write(Done(0, 0, 0));
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static byte[] Done(ushort status, ushort cmd, long rows)
    {
        var w = new BinaryWriter(new MemoryStream());
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(cmd);
        w.Write(rows);
        return ((MemoryStream)w.BaseStream).ToArray();
    }

    static void BVarChar(BinaryWriter w, string v)
    {
        w.Write((byte)v.Length);
        w.Write(Encoding.Unicode.GetBytes(v));
    }

    static byte[] Batch(string sql)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        try
        {
            using (var conn = new FbConnection(fbConn))
            using (var cmd = new FbCommand(sql, conn))
            {
                conn.Open();
                using (FbDataReader r = cmd.ExecuteReader())
                {
                    var intLen = new int[r.FieldCount];
                    w.Write((byte)0x81);
                    w.Write((ushort)r.FieldCount);
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        Type t = r.GetFieldType(i);
                        intLen[i] = t == typeof(long) ? 8 : t == typeof(int) || t == typeof(short) ? 4 : 0;
                        w.Write(0);                 // UserType
                        w.Write((ushort)1);         // nullable
                        if (intLen[i] > 0) w.Write(new byte[] { 0x26, (byte)intLen[i] });
                        else if (t == typeof(byte[])) w.Write(new byte[] { 0xA5, 0xFF, 0xFF });
                        else w.Write(new byte[] { 0xE7, 0xFF, 0xFF, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                        BVarChar(w, r.GetName(i));
                    }
                    long rows = 0;
                    for (; r.Read(); rows++)
                    {
                        w.Write((byte)0xD1);
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            object v = r.GetValue(i);
                            if (intLen[i] > 0)
                            {
                                w.Write((byte)(v is DBNull ? 0 : intLen[i]));
                                if (intLen[i] == 8 && !(v is DBNull)) w.Write(Convert.ToInt64(v));
                                else if (!(v is DBNull)) w.Write(Convert.ToInt32(v));
                            }
                            else if (v is DBNull) w.Write(ulong.MaxValue);
                            else
                            {
                                byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes(v.ToString());
                                w.Write((long)b.Length);
                                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                                w.Write(0);
                            }
                        }
                    }
                    // The count here is the number of rows read. A statement that returns no rows,
                    // such as an insert or update, therefore reports 0 rows affected, where SQL
                    // Server reports the rows it changed.
                    w.Write(Done(0x10, 0xC1, rows));
                }
            }
        }
        catch (Exception e)
        {
            // ERROR token, then DONE with the error bit.
            ms.SetLength(0);
            string msg = e.Message, srv = "TdsServer";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * srv.Length + 1 + 4));
            // Every failure is sent as error number 50000 with state 1 and class 16, whatever went
            // wrong; SQL Server would send the error's own number and severity.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)msg.Length);
            w.Write(Encoding.Unicode.GetBytes(msg));
            BVarChar(w, srv);
            w.Write((byte)0);
            w.Write(0);
            w.Write(Done(2, 0, 0));
        }
        return ms.ToArray();
    }
}
