// Stand-in for Microsoft SQL Server, which can't be had here. It listens on 127.0.0.1, speaks
// the part of TDS that Mono's System.Data.SqlClient uses (prelogin without TLS, login, SQL
// batches, sp_executesql calls, result sets, row counts, errors) and hands every statement to
// SQLite. Only the three-part names [database].[dbo].[table] are rewritten to [table].
// Usage: SqlServer <database file> <schema file> [port]; the schema runs on a new database file.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static string connection_string;
    // Latin1 case-insensitive, code page 1252.
    static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    static void Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        bool is_new = !File.Exists(args[0]);
        connection_string = new SqliteConnectionStringBuilder { DataSource = args[0] }.ToString();
        if (is_new)
        {
            using SqliteConnection db = new SqliteConnection(connection_string);
            db.Open();
            new SqliteCommand(rewrite(File.ReadAllText(args[1])), db).ExecuteNonQuery();
        }
        int port = args.Length > 2 ? int.Parse(args[2]) : 1433;
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, database {args[0]}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => serve(client)) { IsBackground = true }.Start();
        }
    }

    static string rewrite(string sql) => Regex.Replace(sql, @"\[[^\]]*\]\.\[dbo\]\.(\[[^\]]*\])", "$1");

    // Pooled connections stay open, so each is served until the client hangs up.
    static void serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        using (SqliteConnection db = new SqliteConnection(connection_string))
        {
            db.Open();
            try
            {
                while (true)
                {
                    byte[] payload = read_message(stream, out byte type);
                    if (payload == null) return;
                    byte[] answer = type switch
                    {
                        0x12 => prelogin(),
                        0x10 => login(payload),
                        0x01 => execute(db, Encoding.Unicode.GetString(payload, skip_headers(payload), payload.Length - skip_headers(payload)), new List<SqliteParameter>(), false),
                        0x03 => rpc(db, payload),
                        0x06 => done(0xFD, 0x0020, 0),
                        _ => error("unsupported packet type " + type, 0xFD),
                    };
                    send(stream, answer);
                }
            }
            catch (IOException) { }
        }
    }

    static byte[] read_message(Stream stream, out byte type)
    {
        MemoryStream message = new MemoryStream();
        type = 0;
        byte status = 0;
        while ((status & 0x01) == 0)
        {
            byte[] header = read_exactly(stream, 8);
            if (header == null) return null;
            type = header[0];
            status = header[1];
            int length = header[2] << 8 | header[3];
            byte[] body = read_exactly(stream, length - 8);
            if (body == null) return null;
            message.Write(body);
        }
        return message.ToArray();
    }

    static byte[] read_exactly(Stream stream, int count)
    {
        byte[] buffer = new byte[count];
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return null;
            read += n;
        }
        return buffer;
    }

    static void send(Stream stream, byte[] answer)
    {
        const int size = 4096 - 8;
        byte id = 1;
        for (int offset = 0; offset == 0 || offset < answer.Length; offset += size)
        {
            int length = Math.Min(size, answer.Length - offset);
            bool last = offset + length >= answer.Length;
            byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 };
            stream.Write(header);
            stream.Write(answer, offset, length);
        }
        stream.Flush();
    }

    static int skip_headers(byte[] payload) => BitConverter.ToInt32(payload, 0);

    static byte[] prelogin()
    {
        // Options VERSION, ENCRYPTION (not supported: no TLS at all), INSTOPT and MARS, then their data.
        byte[][] data = { new byte[] { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        MemoryStream answer = new MemoryStream();
        int offset = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; i++)
        {
            answer.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)data[i].Length });
            offset += data[i].Length;
        }
        answer.WriteByte(0xFF);
        foreach (byte[] d in data) answer.Write(d);
        return answer.ToArray();
    }

    static byte[] login(byte[] payload)
    {
        // The ninth offset/length pair of LOGIN7 names the database.
        int database_offset = BitConverter.ToUInt16(payload, 68);
        int database_length = BitConverter.ToUInt16(payload, 70);
        string database = Encoding.Unicode.GetString(payload, database_offset, database_length * 2);

        // Any user ID and password are accepted here, whereas SQL Server checks them and refuses a
        // wrong login.
        Tokens answer = new Tokens();
        answer.env_change(1, b_varchar(database), b_varchar(""));
        answer.env_change(7, new byte[] { 5 }.Concat(collation).ToArray(), new byte[] { 0 });
        answer.env_change(4, b_varchar("4096"), b_varchar("4096"));
        byte[] ack = new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 }.Concat(b_varchar("SqlServer stand-in")).Concat(new byte[] { 1, 0, 0, 0 }).ToArray();
        answer.Write(new byte[] { 0xAD });
        answer.u16(ack.Length);
        answer.Write(ack);
        answer.Write(done(0xFD, 0, 0));
        return answer.ToArray();
    }

    static byte[] rpc(SqliteConnection db, byte[] payload)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(payload));
        reader.BaseStream.Position = skip_headers(payload);
        // Any procedure call other than sp_executesql is refused here, whereas SQL Server would
        // run it.
        if (reader.ReadUInt16() != 0xFFFF || reader.ReadUInt16() != 10)
            return error("only sp_executesql is supported", 0xFE);
        reader.ReadUInt16();

        string sql = null;
        List<SqliteParameter> parameters = new List<SqliteParameter>();
        for (int i = 0; reader.BaseStream.Position < payload.Length; i++)
        {
            string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
            reader.ReadByte();
            object value = read_value(reader);
            // The first two are the statement and the parameter declarations.
            if (i == 0) sql = (string)value;
            else if (i > 1) parameters.Add(new SqliteParameter(name, value ?? DBNull.Value));
        }
        return execute(db, sql, parameters, true);
    }

    static object read_value(BinaryReader reader)
    {
        byte type = reader.ReadByte();
        if (type == 0x26)
        {
            reader.ReadByte();
            byte[] bytes = reader.ReadBytes(reader.ReadByte());
            return bytes.Length switch
            {
                0 => null,
                1 => bytes[0],
                2 => BitConverter.ToInt16(bytes),
                4 => BitConverter.ToInt32(bytes),
                _ => BitConverter.ToInt64(bytes),
            };
        }
        if (type != 0xE7 && type != 0xA7) throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        Encoding encoding = type == 0xE7 ? Encoding.Unicode : Encoding.GetEncoding(1252);
        int max_length = reader.ReadUInt16();
        reader.ReadBytes(5);
        if (max_length != 0xFFFF)
        {
            int length = reader.ReadUInt16();
            return length == 0xFFFF ? null : encoding.GetString(reader.ReadBytes(length));
        }
        if (reader.ReadUInt64() == ulong.MaxValue) return null;
        MemoryStream value = new MemoryStream();
        for (int chunk = reader.ReadInt32(); chunk != 0; chunk = reader.ReadInt32())
            value.Write(reader.ReadBytes(chunk));
        return encoding.GetString(value.ToArray());
    }

    static byte[] execute(SqliteConnection db, string sql, List<SqliteParameter> parameters, bool is_rpc)
    {
        byte done_token = (byte)(is_rpc ? 0xFE : 0xFD);
        Tokens answer = new Tokens();
        try
        {
            using SqliteCommand command = new SqliteCommand(rewrite(sql), db);
            command.Parameters.AddRange(parameters);
            using SqliteDataReader reader = command.ExecuteReader();
            // Only one result set is sent, because NextResult is never called. SQL Server sends
            // one for each statement of a batch that returns rows.
            if (reader.FieldCount > 0)
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                answer.result_set(reader, rows);
                answer.Write(is_rpc ? done(0xFF, 0x0011, rows.Count) : done(0xFD, 0x0010, rows.Count));
                if (!is_rpc) return answer.ToArray();
            }
            else if (!is_rpc)
            {
                return done(0xFD, 0x0010, reader.RecordsAffected);
            }
            answer.Write(new byte[] { 0x79, 0, 0, 0, 0 });
            answer.Write(done(0xFE, 0x0010, Math.Max(reader.RecordsAffected, 0)));
            return answer.ToArray();
        }
        catch (SqliteException ex)
        {
            return error(ex.Message, done_token);
        }
    }

    static byte[] done(byte token, int status, long rows)
    {
        byte[] done = new byte[13];
        done[0] = token;
        BitConverter.GetBytes((ushort)status).CopyTo(done, 1);
        BitConverter.GetBytes(rows).CopyTo(done, 5);
        return done;
    }

    static byte[] error(string message, byte done_token)
    {
        Console.WriteLine("error: " + message);
        Tokens body = new Tokens();
        body.Write(BitConverter.GetBytes(50000));
        body.Write(new byte[] { 1, 16 });
        body.u16(message.Length);
        body.Write(Encoding.Unicode.GetBytes(message));
        body.Write(b_varchar("SqlServer stand-in"));
        body.Write(b_varchar(""));
        body.Write(BitConverter.GetBytes(1));

        Tokens answer = new Tokens();
        answer.Write(new byte[] { 0xAA });
        answer.u16((int)body.Length);
        answer.Write(body.ToArray());
        answer.Write(done(done_token, 0x0002, 0));
        return answer.ToArray();
    }

    static byte[] b_varchar(string text) => new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();

    class Tokens : MemoryStream
    {
        public void u16(int value) => Write(BitConverter.GetBytes((ushort)value));

        public void env_change(byte type, byte[] new_value, byte[] old_value)
        {
            WriteByte(0xE3);
            u16(1 + new_value.Length + old_value.Length);
            WriteByte(type);
            Write(new_value);
            Write(old_value);
        }

        // Integer columns go out as INT, all others as NVARCHAR(4000).
        public void result_set(SqliteDataReader reader, List<object[]> rows)
        {
            bool[] is_int = new bool[reader.FieldCount];
            WriteByte(0x81);
            u16(reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string declared = reader.GetDataTypeName(i).ToUpperInvariant();
                is_int[i] = declared.Contains("INT") || (declared == "" && rows.All(row => row[i] is long || row[i] is DBNull));
                Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
                if (is_int[i]) Write(new byte[] { 0x26, 4 });
                else
                {
                    Write(new byte[] { 0xE7, 0x40, 0x1F });
                    Write(collation);
                }
                Write(b_varchar(reader.GetName(i)));
            }
            foreach (object[] row in rows)
            {
                WriteByte(0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    if (is_int[i])
                    {
                        if (row[i] is DBNull) WriteByte(0);
                        else
                        {
                            WriteByte(4);
                            Write(BitConverter.GetBytes(Convert.ToInt32(row[i])));
                        }
                    }
                    else if (row[i] is DBNull) u16(0xFFFF);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(row[i], System.Globalization.CultureInfo.InvariantCulture));
                        u16(text.Length);
                        Write(text);
                    }
                }
            }
        }
    }
}
