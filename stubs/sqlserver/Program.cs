// Stand-in for the SQL Server that welleria reaches through System.Data.SqlClient: a small TDS 7.4
// listener on 127.0.0.1 that hands each statement on to PostgreSQL (Npgsql) and sends the results
// back. It implements what Mono's SqlClient sends and nothing more: PRELOGIN (no encryption),
// LOGIN7, SQL batches and sp_executesql RPCs. Its only translation: a batch that starts with a
// procedure name, "proc_NAME args", runs as "select * from proc_NAME(args)".
//
// Usage: sqlserver [port] [npgsql connection string]   (defaults: 1433, $WELLERIA_PG)
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string pgConnection = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("WELLERIA_PG");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"sqlserver stand-in listening on 127.0.0.1:{port}");
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, pgConnection).Run()) { IsBackground = true }.Start();
}

/// <summary>One client connection and its PostgreSQL connection.</summary>
class Session
{
    const byte ReplyPacket = 0x04;
    const int PacketSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "select", "insert", "update", "delete", "truncate", "with", "create", "drop", "alter",
        "begin", "commit", "rollback", "set", "declare", "values", "show", "explain",
    };

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string pgConnection;
    NpgsqlConnection connection;

    public Session(TcpClient client, string pgConnection)
    {
        this.client = client;
        this.pgConnection = pgConnection;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (byte type, byte[] payload) = ReadMessage();
                switch (type)
                {
                    case 0x12: SendPreLogin(); break;
                    // Every LOGIN7 is accepted without reading its user name, password or
                    // database, and the session always uses the one PostgreSQL connection string.
                    // SQL Server checks the login and refuses a wrong one.
                    case 0x10: Login(); break;
                    case 0x01: Execute(ReadBatch(payload), new List<NpgsqlParameter>()); break;
                    case 0x03: Rpc(payload); break;
                    case 0x06: Send(Done(0x0020, 0)); break;
                    default: throw new NotSupportedException($"TDS message type 0x{type:X2}");
                }
            }
        }
        catch (EndOfStreamException)
        {
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex);
        }
        finally
        {
            connection?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads packets up to the one marked last (status bit 0x01).</summary>
    (byte, byte[]) ReadMessage()
    {
        var payload = new MemoryStream();
        byte type;
        byte status;
        do
        {
            byte[] header = ReadExactly(8);
            type = header[0];
            status = header[1];
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            payload.Write(ReadExactly(length - 8));
        } while ((status & 0x01) == 0);
        return (type, payload.ToArray());
    }

    byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0)
                throw new EndOfStreamException();
            read += n;
        }
        return buffer;
    }

    /// <summary>Splits a reply into packets, the last one marked with status 0x01.</summary>
    void Send(byte[] data)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            // Packets are always cut at 4096 bytes, whatever packet size the client asked for at
            // login. SQL Server uses the negotiated size.
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            byte[] packet = new byte[chunk + 8];
            packet[0] = ReplyPacket;
            packet[1] = (byte)(offset + chunk == data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)packet.Length);
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < data.Length);
    }

    /// <summary>VERSION, ENCRYPTION = 0x02 (not supported), INSTOPT and MARS, then the terminator.</summary>
    void SendPreLogin()
    {
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        var w = new MemoryStream();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            w.WriteByte(tokens[i]);
            WriteUInt16BE(w, offset);
            WriteUInt16BE(w, options[i].Length);
            offset += options[i].Length;
        }
        w.WriteByte(0xFF);
        foreach (byte[] option in options)
            w.Write(option);
        Send(w.ToArray());
    }

    /// <summary>Opens the PostgreSQL connection and answers with the collation, LOGINACK and DONE.</summary>
    void Login()
    {
        connection = new NpgsqlConnection(pgConnection);
        connection.Open();
        var w = new MemoryStream();
        // The collation is the only ENVCHANGE sent; SQL Server also reports the database, language
        // and packet size at login.
        w.WriteByte(0xE3);
        WriteUInt16(w, 8);
        w.WriteByte(7);
        w.WriteByte(5);
        w.Write(Collation);
        w.WriteByte(0);
        byte[] name = Encoding.Unicode.GetBytes("welleria sqlserver stand-in");
        w.WriteByte(0xAD);
        WriteUInt16(w, 1 + 4 + 1 + name.Length + 4);
        w.WriteByte(0x01);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.WriteByte((byte)(name.Length / 2));
        w.Write(name);
        w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Write(Done(0, 0));
        Send(w.ToArray());
    }

    /// <summary>A SQL batch: ALL_HEADERS, then the statement as UTF-16.</summary>
    static string ReadBatch(byte[] payload)
    {
        int headers = BinaryPrimitives.ReadInt32LittleEndian(payload);
        return Encoding.Unicode.GetString(payload, headers, payload.Length - headers);
    }

    /// <summary>An sp_executesql call: the statement, its declarations, then each parameter.</summary>
    void Rpc(byte[] payload)
    {
        var r = new BinaryReader(new MemoryStream(payload), Encoding.Unicode);
        r.ReadBytes(r.ReadInt32() - 4);
        ushort nameLength = r.ReadUInt16();
        // Only sp_executesql, called by its procedure number, is accepted. Any other RPC, such as
        // a named procedure or sp_prepare, throws and ends the session, where SQL Server would run
        // it.
        if (nameLength != 0xFFFF || r.ReadUInt16() != 10)
            throw new NotSupportedException("only sp_executesql is handled");
        r.ReadUInt16();
        var values = new List<(string, object)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            values.Add((name.TrimStart('@'), ReadValue(r)));
        }
        // The declared types in the second value are ignored. String and null values go to
        // PostgreSQL untyped for it to infer; other values carry the type of their .NET value.
        var parameters = values.Skip(2).Select(v => v.Item2 is string || v.Item2 == null
            ? new NpgsqlParameter(v.Item1, NpgsqlDbType.Unknown) { Value = v.Item2 ?? DBNull.Value }
            : new NpgsqlParameter(v.Item1, v.Item2)).ToList();
        Execute((string)values[0].Item2, parameters);
    }

    /// <summary>A parameter's TYPE_INFO and value, for the types SqlClient sends.</summary>
    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
                r.ReadByte();
                int length = r.ReadByte();
                byte[] data = r.ReadBytes(length);
                if (length == 0)
                    return null;
                if (type == 0x6D)
                    return length == 4 ? BitConverter.ToSingle(data) : BitConverter.ToDouble(data);
                return length switch { 1 => (object)(int)data[0], 2 => (int)BitConverter.ToInt16(data), 4 => BitConverter.ToInt32(data), _ => BitConverter.ToInt64(data) };
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA5: // BIGVARBINARY
            case 0xAD: // BIGBINARY
                ushort maxLength = r.ReadUInt16();
                if (type == 0xE7 || type == 0xEF)
                    r.ReadBytes(5);
                byte[] bytes = maxLength == 0xFFFF ? ReadPlp(r) : ReadShortLength(r);
                if (bytes == null)
                    return null;
                return type == 0xA5 || type == 0xAD ? bytes : Encoding.Unicode.GetString(bytes);
            default:
                // Any other parameter type, such as a date, decimal or money value, ends the
                // session here; SQL Server accepts them.
                throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }

    static byte[] ReadShortLength(BinaryReader r)
    {
        ushort length = r.ReadUInt16();
        return length == 0xFFFF ? null : r.ReadBytes(length);
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue)
            return null;
        var data = new MemoryStream();
        for (int chunk = r.ReadInt32(); chunk != 0; chunk = r.ReadInt32())
            data.Write(r.ReadBytes(chunk));
        return data.ToArray();
    }

    /// <summary>"proc_NAME args" becomes "select * from proc_NAME(args)"; anything else goes as it is.</summary>
    static string Translate(string sql)
    {
        Match m = Regex.Match(sql, @"^\s*([A-Za-z_][A-Za-z0-9_]*)(?:\s+(.*?))?\s*;?\s*$", RegexOptions.Singleline);
        if (m.Success && !Keywords.Contains(m.Groups[1].Value))
            return $"select * from {m.Groups[1].Value}({m.Groups[2].Value})";
        return sql;
    }

    /// <summary>Runs a statement and sends its result sets, or the backend's error.</summary>
    void Execute(string sql, List<NpgsqlParameter> parameters)
    {
        var w = new MemoryStream();
        try
        {
            using var command = new NpgsqlCommand(Translate(sql), connection);
            command.Parameters.AddRange(parameters.ToArray());
            using NpgsqlDataReader reader = command.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount == 0 || Enumerable.Range(0, reader.FieldCount).All(i => reader.GetDataTypeName(i) == "void"))
                    continue;
                results = true;
                WriteColumns(w, reader);
                long rows = 0;
                while (reader.Read())
                {
                    WriteRow(w, reader);
                    rows++;
                }
                w.Write(Done(0x0011, rows));
            } while (reader.NextResult());
            w.Write(results ? Done(0, 0) : Done(0x0010, Math.Max(0, reader.RecordsAffected)));
        }
        catch (PostgresException ex)
        {
            w = new MemoryStream();
            WriteError(w, ex.MessageText);
            w.Write(Done(0x0002, 0));
        }
        Send(w.ToArray());
    }

    /// <summary>
    /// The TDS type a column goes as, with its fixed length: ints as INTN (4 or 8), floats as FLTN
    /// (8), bytea as varbinary(max) and the rest as nvarchar(max), both without one (0).
    /// </summary>
    static (byte, int) ColumnType(Type type)
    {
        if (type == typeof(short) || type == typeof(int) || type == typeof(long))
            return (0x26, type == typeof(long) ? 8 : 4);
        if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            return (0x6D, 8);
        // Booleans, dates and every other type not matched above are sent as nvarchar(max) text,
        // and decimals as 8-byte floats, where SQL Server would send bit, datetime or decimal
        // columns.
        return (type == typeof(byte[]) ? (byte)0xA5 : (byte)0xE7, 0);
    }

    /// <summary>COLMETADATA: each column's type (see ColumnType) and name.</summary>
    static void WriteColumns(MemoryStream w, NpgsqlDataReader reader)
    {
        w.WriteByte(0x81);
        WriteUInt16(w, reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(new byte[] { 0, 0, 0, 0 });
            WriteUInt16(w, 0x0001);
            (byte tds, int size) = ColumnType(reader.GetFieldType(i));
            w.WriteByte(tds);
            if (size > 0)
                w.WriteByte((byte)size);
            else
                w.Write(new byte[] { 0xFF, 0xFF });
            if (tds == 0xE7)
                w.Write(Collation);
            byte[] name = Encoding.Unicode.GetBytes(reader.GetName(i));
            w.WriteByte((byte)(name.Length / 2));
            w.Write(name);
        }
    }

    static void WriteRow(MemoryStream w, NpgsqlDataReader reader)
    {
        w.WriteByte(0xD1);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            (byte tds, int size) = ColumnType(reader.GetFieldType(i));
            object value = reader.IsDBNull(i) ? null : reader.GetValue(i);
            if (size > 0)
            {
                w.WriteByte((byte)(value == null ? 0 : size));
                if (value != null)
                    w.Write(tds == 0x6D ? BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture))
                        : size == 8 ? BitConverter.GetBytes(Convert.ToInt64(value)) : BitConverter.GetBytes(Convert.ToInt32(value)));
            }
            else if (value == null)
                w.Write(BitConverter.GetBytes(ulong.MaxValue));
            else
            {
                byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write(BitConverter.GetBytes((ulong)data.Length));
                if (data.Length > 0)
                {
                    w.Write(BitConverter.GetBytes(data.Length));
                    w.Write(data);
                }
                w.Write(BitConverter.GetBytes(0));
            }
        }
    }

    static void WriteError(MemoryStream w, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message);
        byte[] server = Encoding.Unicode.GetBytes("welleria");
        w.WriteByte(0xAA);
        WriteUInt16(w, 4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
        w.Write(BitConverter.GetBytes(50000));
        w.WriteByte(1);
        w.WriteByte(16);
        WriteUInt16(w, text.Length / 2);
        w.Write(text);
        w.WriteByte((byte)(server.Length / 2));
        w.Write(server);
        w.WriteByte(0);
        w.Write(BitConverter.GetBytes(1));
    }

    static byte[] Done(int status, long rows)
    {
        byte[] done = new byte[13];
        done[0] = 0xFD;
        BinaryPrimitives.WriteUInt16LittleEndian(done.AsSpan(1), (ushort)status);
        BinaryPrimitives.WriteInt64LittleEndian(done.AsSpan(5), rows);
        return done;
    }

    static void WriteUInt16(Stream w, int value) => w.Write(BitConverter.GetBytes((ushort)value));

    static void WriteUInt16BE(Stream w, int value)
    {
        w.WriteByte((byte)(value >> 8));
        w.WriteByte((byte)value);
    }
}
