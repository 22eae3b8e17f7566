// Stand-in for the company's SQL Server database. It speaks just enough of the TDS protocol on
// 127.0.0.1 for a SqlClient to log in and send SQL batches, runs each batch on an in-memory SQLite
// database loaded from schema.sql and the SQL files named on the command line, and sends back the
// rows SQLite computes, or its error.
// Usage: CompanyDb [--port N] [file.sql ...]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

// Loads schema.sql and then each SQL file from the command line, in that order, into one in-memory
// SQLite database, then serves each accepted connection on its own background thread with
// Tds.Serve. All connections share that one database, and Batch runs every batch under a lock on
// it. A change made by one client is therefore seen by every other client and is lost when the
// process ends, unlike in a SQL Server database.
int port = 14330;
List<string> files = new List<string> { Path.Combine(AppContext.BaseDirectory, "schema.sql") };
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port")
    {
        port = int.Parse(args[++i], CultureInfo.InvariantCulture);
    }
    else
    {
        files.Add(args[i]);
    }
}

SqliteConnection db = new SqliteConnection("Data Source=:memory:");
db.Open();
foreach (string file in files)
{
    using SqliteCommand load = db.CreateCommand();
    load.CommandText = File.ReadAllText(file);
    load.ExecuteNonQuery();
}

TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("CompanyDb listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => Tds.Serve(client, db)) { IsBackground = true }.Start();
}

static class Tds
{
    private const int PacketSize = 4096;
    private const byte Reply = 0x04;

    public static void Serve(TcpClient client, SqliteConnection db)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                while (ReadMessage(stream, out byte type, out byte[] payload))
                {
                    switch (type)
                    {
                        case 0x12:
                            Send(stream, PreLogin());
                            break;
                        case 0x10:
                            // Any login is accepted: the login payload is never read, so no user
                            // name or password is checked, as SQL Server would check them.
                            Send(stream, LoginAck());
                            break;
                        case 0x01:
                            Send(stream, Batch(payload, db));
                            break;
                        // Other request types get an error reply here, where SQL Server would run
                        // them. This includes the RPC requests that SqlClient sends for commands
                        // with parameters.
                        default:
                            Send(stream, Error("Unsupported request 0x" + type.ToString("X2")));
                            break;
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }
    }

    /// <summary>
    /// Reads the packets of one request until the end-of-message bit.
    /// </summary>
    private static bool ReadMessage(Stream stream, out byte type, out byte[] payload)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadExactly(stream, header, 8))
            {
                payload = null;
                return false;
            }
            type = header[0];
            byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(stream, body, body.Length))
            {
                payload = null;
                return false;
            }
            message.Write(body, 0, body.Length);
        }
        while ((header[1] & 0x01) == 0);
        payload = message.ToArray();
        return true;
    }

    private static bool ReadExactly(Stream stream, byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0)
            {
                return false;
            }
            read += n;
        }
        return true;
    }

    private static void Send(Stream stream, byte[] message)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int length = Math.Min(PacketSize - 8, message.Length - offset);
            bool last = offset + length == message.Length;
            byte[] packet = new byte[length + 8];
            packet[0] = Reply;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = packetId++;
            Buffer.BlockCopy(message, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            offset += length;
        }
        while (offset < message.Length);
        stream.Flush();
    }

    /// <summary>
    /// VERSION, and ENCRYPTION "not supported", so the client does not start TLS.
    /// </summary>
    private static byte[] PreLogin()
    {
        return new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x0E, 0x00, 0x00, 0x00, 0x00, 0x00, 0x02 };
    }

    private static byte[] LoginAck()
    {
        MemoryStream body = new MemoryStream();
        BinaryWriter w = new BinaryWriter(body);
        w.Write((byte)0x01);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        WriteBVarChar(w, "CompanyDb");
        w.Write(new byte[] { 0x0E, 0x00, 0x00, 0x00 });
        return TokenThenDone(0xAD, body, 0x0000);
    }

    /// <summary>
    /// A SQL batch: the ALL_HEADERS block, then the text in UTF-16.
    /// </summary>
    private static byte[] Batch(byte[] payload, SqliteConnection db)
    {
        int headers = payload.Length >= 4 ? BitConverter.ToInt32(payload, 0) : 0;
        if (headers < 4 || headers > payload.Length)
        {
            headers = 0;
        }
        string sql = Encoding.Unicode.GetString(payload, headers, payload.Length - headers);
        MemoryStream message = new MemoryStream();
        BinaryWriter w = new BinaryWriter(message);
        try
        {
            lock (db)
            {
                using SqliteCommand command = db.CreateCommand();
                command.CommandText = sql;
                using SqliteDataReader reader = command.ExecuteReader();
                do
                {
                    WriteResult(w, reader);
                }
                while (reader.NextResult());
            }
        }
        catch (SqliteException ex)
        {
            return Error(ex.Message);
        }
        return message.ToArray();
    }

    private enum ColumnType { Int4, Int8, Float, Text }

    private static void WriteResult(BinaryWriter w, SqliteDataReader reader)
    {
        if (reader.FieldCount == 0)
        {
            WriteDone(w, 0x0010, 0x00C1, Math.Max(0, reader.RecordsAffected));
            return;
        }
        List<object[]> rows = new List<object[]>();
        while (reader.Read())
        {
            object[] values = new object[reader.FieldCount];
            reader.GetValues(values);
            rows.Add(values);
        }
        ColumnType[] types = new ColumnType[reader.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int c = 0; c < reader.FieldCount; c++)
        {
            types[c] = Infer(rows, c);
            w.Write(0u);
            w.Write((ushort)0x0009);
            switch (types[c])
            {
                case ColumnType.Int4:
                    w.Write(new byte[] { 0x26, 4 });
                    break;
                case ColumnType.Int8:
                    w.Write(new byte[] { 0x26, 8 });
                    break;
                case ColumnType.Float:
                    w.Write(new byte[] { 0x6D, 8 });
                    break;
                default:
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
                    break;
            }
            WriteBVarChar(w, reader.GetName(c));
        }
        foreach (object[] row in rows)
        {
            w.Write((byte)0xD1);
            for (int c = 0; c < row.Length; c++)
            {
                WriteValue(w, types[c], row[c]);
            }
        }
        WriteDone(w, 0x0010, 0x00C1, rows.Count);
    }

    /// <summary>
    /// SQLite gives no declared types: whole numbers travel as integers, other numbers as floats,
    /// and anything else as text.
    /// </summary>
    private static ColumnType Infer(List<object[]> rows, int column)
    {
        ColumnType type = ColumnType.Int4;
        bool any = false;
        foreach (object[] row in rows)
        {
            object value = row[column];
            if (value is DBNull)
            {
                continue;
            }
            any = true;
            if (value is long number)
            {
                if ((number < int.MinValue || number > int.MaxValue) && type == ColumnType.Int4)
                {
                    type = ColumnType.Int8;
                }
            }
            else if (value is double)
            {
                type = ColumnType.Float;
            }
            else
            {
                return ColumnType.Text;
            }
        }
        return any ? type : ColumnType.Text;
    }

    private static void WriteValue(BinaryWriter w, ColumnType type, object value)
    {
        bool isNull = value is DBNull;
        switch (type)
        {
            case ColumnType.Int4:
                w.Write((byte)(isNull ? 0 : 4));
                if (!isNull) w.Write((int)(long)value);
                break;
            case ColumnType.Int8:
                w.Write((byte)(isNull ? 0 : 8));
                if (!isNull) w.Write((long)value);
                break;
            case ColumnType.Float:
                w.Write((byte)(isNull ? 0 : 8));
                if (!isNull) w.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                break;
            default:
                if (isNull)
                {
                    w.Write((ushort)0xFFFF);
                }
                else
                {
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    // Text is cut to 8000 bytes, which is 4000 UTF-16 characters, to fit the
                    // column size declared for text columns. SQL Server would send a longer value
                    // whole.
                    w.Write((ushort)Math.Min(text.Length, 8000));
                    w.Write(text, 0, Math.Min(text.Length, 8000));
                }
                break;
        }
    }

    private static byte[] Error(string text)
    {
        MemoryStream body = new MemoryStream();
        BinaryWriter b = new BinaryWriter(body);
        b.Write(50000);
        b.Write((byte)1);
        b.Write((byte)16);
        b.Write((ushort)text.Length);
        b.Write(Encoding.Unicode.GetBytes(text));
        WriteBVarChar(b, "CompanyDb");
        WriteBVarChar(b, string.Empty);
        b.Write(1);
        return TokenThenDone(0xAA, body, 0x0002);
    }

    /// <summary>
    /// A token with a length, then DONE with the given status.
    /// </summary>
    private static byte[] TokenThenDone(byte token, MemoryStream body, ushort doneStatus)
    {
        MemoryStream message = new MemoryStream();
        BinaryWriter w = new BinaryWriter(message);
        w.Write(token);
        w.Write((ushort)body.Length);
        w.Write(body.ToArray());
        WriteDone(w, doneStatus, 0x0000, 0);
        return message.ToArray();
    }

    private static void WriteDone(BinaryWriter w, ushort status, ushort command, long rowCount)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(command);
        w.Write(rowCount);
    }

    private static void WriteBVarChar(BinaryWriter w, string text)
    {
        w.Write((byte)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
    }
}
