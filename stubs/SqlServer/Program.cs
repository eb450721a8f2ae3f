// Stand-in for SQL Server, which can't be had here: it listens on 127.0.0.1, speaks the part of
// TDS 7.4 that System.Data.SqlClient uses for plain commands, and runs their SQL in SQLite.
// Usage: dotnet SqlServer.dll [port, 1433] [database file, Komisyon.db]
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    static readonly CultureInfo Turkish = new CultureInfo("tr-TR");
    // Turkish_CI_AS: LCID 0x041F, ignoring case, kana and width.
    static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };
    static string database;

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        database = args.Length > 1 ? args[1] : "Komisyon.db";
        bool created = !File.Exists(database);
        using (var sqlite = Open())
        {
            if (created)
            {
                var schema = sqlite.CreateCommand();
                // SQL Server refuses text longer than its column; SQLite needs a CHECK for that.
                schema.CommandText = Regex.Replace(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Acentedet.sql")),
                    @"(\w+) NVARCHAR\((\d+)\)", "$0 CHECK (length($1) <= $2)");
                schema.ExecuteNonQuery();
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("Listening on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static SqliteConnection Open()
    {
        var sqlite = new SqliteConnection("Data Source=" + database);
        sqlite.Open();
        // This comparison ignores case alone, so unlike SQL Server's Turkish_CI_AS it still tells
        // kana types and widths apart.
        sqlite.CreateCollation("Turkish_CI_AS", (x, y) => string.Compare(x, y, Turkish, CompareOptions.IgnoreCase));
        return sqlite;
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        using (var sqlite = Open())
        {
            try
            {
                byte type;
                for (byte[] message; (message = Receive(stream, out type)) != null; )
                {
                    var reader = new BinaryReader(new MemoryStream(message));
                    var reply = new BinaryWriter(new MemoryStream());
                    // Message types other than these three get an empty reply, where SQL Server
                    // answers an attention message with a DONE token.
                    switch (type)
                    {
                        case 0x12: // PRELOGIN: VERSION 15.0, ENCRYPTION not supported
                            reply.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 0x02 });
                            break;
                        case 0x10: // LOGIN7: any login is taken
                            // The login's user, password and database are not read: the reply
                            // always names master, where SQL Server switches to the database the
                            // login asks for.
                            EnvChange(reply, 1, "master");
                            EnvChange(reply, 4, "4096");
                            reply.Write((byte)0xE3);
                            reply.Write((short)8);
                            reply.Write((byte)7);
                            reply.Write((byte)5);
                            reply.Write(Collation);
                            reply.Write((byte)0);
                            string name = "SQL Server stand-in";
                            reply.Write((byte)0xAD);
                            reply.Write((short)(10 + 2 * name.Length));
                            reply.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
                            Name(reply, name);
                            reply.Write(new byte[] { 15, 0, 0, 0 });
                            Done(reply, 0xFD, 0, 0);
                            break;
                        case 0x01: // SQL batch
                            SkipHeaders(reader);
                            var batch = sqlite.CreateCommand();
                            // The batch text goes to SQLite as it is, so T-SQL that SQLite does
                            // not know fails here though SQL Server would run it.
                            batch.CommandText = Encoding.Unicode.GetString(reader.ReadBytes(message.Length));
                            Run(batch, reply, false);
                            break;
                        case 0x03: // RPC: sp_executesql with the statement, its declarations and its values
                            SkipHeaders(reader);
                            int procedure = reader.ReadUInt16();
                            reader.ReadBytes(procedure == 0xFFFF ? 2 : 2 * procedure);
                            reader.ReadUInt16();
                            var command = sqlite.CreateCommand();
                            for (int index = 0; reader.BaseStream.Position < message.Length; index++)
                            {
                                string parameter = Text(reader, reader.ReadByte());
                                reader.ReadByte();
                                if (reader.ReadByte() != 0xE7)
                                    throw new NotSupportedException("Only NVARCHAR parameters are supported.");
                                int size = reader.ReadUInt16();
                                reader.ReadBytes(5);
                                string value = size == 0xFFFF ? Plp(reader) : Value(reader);
                                // The second parameter, the declaration list, is skipped, so every
                                // value binds as text whatever type it was declared with, unlike
                                // sp_executesql on SQL Server.
                                if (index == 0)
                                    command.CommandText = value;
                                else if (index > 1)
                                    command.Parameters.AddWithValue(parameter, (object)value ?? DBNull.Value);
                            }
                            Run(command, reply, true);
                            break;
                    }
                    Send(stream, ((MemoryStream)reply.BaseStream).ToArray());
                }
            }
            catch (IOException)
            {
            }
        }
    }

    static void Run(SqliteCommand command, BinaryWriter reply, bool rpc)
    {
        try
        {
            long count = 0;
            using (var rows = command.ExecuteReader())
            {
                if (rows.FieldCount == 0)
                    count = rows.RecordsAffected;
                else
                {
                    // Every column goes back as NVARCHAR(4000).
                    reply.Write((byte)0x81);
                    reply.Write((short)rows.FieldCount);
                    for (int i = 0; i < rows.FieldCount; i++)
                    {
                        reply.Write(0);
                        reply.Write((short)1);
                        reply.Write((byte)0xE7);
                        reply.Write((short)8000);
                        reply.Write(Collation);
                        Name(reply, rows.GetName(i));
                    }
                    for (; rows.Read(); count++)
                    {
                        reply.Write((byte)0xD1);
                        for (int i = 0; i < rows.FieldCount; i++)
                        {
                            if (rows.IsDBNull(i))
                            {
                                reply.Write((ushort)0xFFFF);
                                continue;
                            }
                            byte[] value = Encoding.Unicode.GetBytes(Convert.ToString(rows.GetValue(i), CultureInfo.InvariantCulture));
                            reply.Write((short)value.Length);
                            reply.Write(value);
                        }
                    }
                }
            }
            Done(reply, rpc ? 0xFF : 0xFD, 0x10, count);
        }
        catch (Exception e) when (e is SqliteException || e is InvalidOperationException)
        {
            // The error number is SQLite's result code, or 0 for other errors, not a SQL Server
            // error number, and the severity is always 16.
            int number = e is SqliteException sqliteError ? sqliteError.SqliteErrorCode : 0;
            reply.Write((byte)0xAA);
            reply.Write((short)(14 + 2 * e.Message.Length));
            reply.Write(number);
            reply.Write((byte)1);
            reply.Write((byte)16);
            reply.Write((short)e.Message.Length);
            reply.Write(Encoding.Unicode.GetBytes(e.Message));
            Name(reply, "");
            Name(reply, "");
            reply.Write(1);
            Done(reply, rpc ? 0xFF : 0xFD, 0x02, 0);
        }
        if (rpc)
        {
            reply.Write((byte)0x79);
            reply.Write(0);
            Done(reply, 0xFE, 0, 0);
        }
    }

    static void EnvChange(BinaryWriter reply, byte type, string value)
    {
        reply.Write((byte)0xE3);
        reply.Write((short)(3 + 2 * value.Length));
        reply.Write(type);
        Name(reply, value);
        reply.Write((byte)0);
    }

    static void Done(BinaryWriter reply, int token, short status, long count)
    {
        reply.Write((byte)token);
        reply.Write(status);
        reply.Write((short)0);
        reply.Write(count);
    }

    static void Name(BinaryWriter reply, string name)
    {
        reply.Write((byte)name.Length);
        reply.Write(Encoding.Unicode.GetBytes(name));
    }

    static void SkipHeaders(BinaryReader reader)
    {
        reader.ReadBytes(reader.ReadInt32() - 4);
    }

    static string Text(BinaryReader reader, int length)
    {
        return Encoding.Unicode.GetString(reader.ReadBytes(2 * length));
    }

    static string Value(BinaryReader reader)
    {
        int length = reader.ReadUInt16();
        return length == 0xFFFF ? null : Text(reader, length / 2);
    }

    static string Plp(BinaryReader reader)
    {
        if (reader.ReadUInt64() == ulong.MaxValue)
            return null;
        var value = new MemoryStream();
        for (int length; (length = reader.ReadInt32()) != 0; )
            value.Write(reader.ReadBytes(length), 0, length);
        return Encoding.Unicode.GetString(value.ToArray());
    }

    // A message arrives in packets of an 8-byte header and a body; the last has status bit 0x01.
    static byte[] Receive(Stream stream, out byte type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!Fill(stream, header))
                return null;
            type = header[0];
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(stream, body))
                return null;
            message.Write(body, 0, body.Length);
        }
        while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    static bool Fill(Stream stream, byte[] buffer)
    {
        for (int done = 0, read; done < buffer.Length; done += read)
            if ((read = stream.Read(buffer, done, buffer.Length - done)) == 0)
                return false;
        return true;
    }

    static void Send(Stream stream, byte[] message)
    {
        for (int offset = 0, id = 1; ; id++)
        {
            int length = Math.Min(4088, message.Length - offset);
            bool last = offset + length == message.Length;
            var packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = (byte)id;
            Buffer.BlockCopy(message, offset, packet, 8, length);
            stream.Write(packet, 0, packet.Length);
            offset += length;
            if (last)
                return;
        }
    }
}
