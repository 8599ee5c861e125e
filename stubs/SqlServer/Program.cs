// Stand-in for SQL Server. It speaks just enough TDS 7.4 for Mono's System.Data.SqlClient and
// hands each statement to SQLite (Mono.Data.Sqlite), rewriting only the T-SQL spellings SQLite
// lacks. Usage: mono SqlServer.exe PORT DATABASE_FILE SCHEMA_FILE (the schema runs on a new file).
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        private static string connectionString;

        public static void Main(string[] args)
        {
            bool isNew = !File.Exists(args[1]);
            connectionString = "Data Source=" + args[1] + ";Version=3";
            if (isNew)
            {
                using (SqliteConnection db = new SqliteConnection(connectionString))
                using (SqliteCommand cmd = new SqliteCommand(Rewrite(File.ReadAllText(args[2])), db))
                {
                    db.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                Session session = new Session(listener.AcceptTcpClient(), connectionString);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// TOP n becomes LIMIT n, INT IDENTITY(1,1) becomes INTEGER (an INTEGER PRIMARY KEY numbers
        /// itself) and (MAX) is dropped.
        /// </summary>
        public static string Rewrite(string sql)
        {
            Match top = Regex.Match(sql, @"\bTOP\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                // Only the first TOP n is rewritten, and its LIMIT goes at the end of the whole
                // text, so it limits the outer query; in SQL Server each SELECT, subqueries
                // included, takes its own TOP.
                sql = sql.Remove(top.Index, top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            }
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\(\s*MAX\s*\)", "", RegexOptions.IgnoreCase);
        }
    }

    /// <summary>
    /// One client connection, with its own SQLite connection and transaction.
    /// </summary>
    public class Session
    {
        private static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly SqliteConnection db;
        private SqliteTransaction tran;
        private long tranId;
        private MemoryStream reply = new MemoryStream();
        private BinaryWriter w;

        public Session(TcpClient client, string connectionString)
        {
            this.client = client;
            stream = client.GetStream();
            db = new SqliteConnection(connectionString);
            w = new BinaryWriter(reply);
        }

        public void Run()
        {
            try
            {
                db.Open();
                byte type;
                byte[] msg;
                while ((msg = ReadMessage(out type)) != null)
                {
                    // Batch (0x01), RPC (0x03) and transaction (0x0E) messages start with
                    // ALL_HEADERS, whose first 4 bytes give its length.
                    int body = type < 0x10 ? BitConverter.ToInt32(msg, 0) : 0;
                    BinaryReader r = new BinaryReader(new MemoryStream(msg, body, msg.Length - body));
                    switch (type)
                    {
                        case 0x12: Prelogin(); break;
                        case 0x10: Login(); break;
                        case 0x01: Execute(Encoding.Unicode.GetString(msg, body, msg.Length - body), new List<SqliteParameter>()); break;
                        case 0x03: Rpc(r); break;
                        case 0x0E: TransactionManager(r); break;
                        default: throw new IOException("TDS packet type " + type + " is not served");
                    }
                    Send();
                }
            }
            catch (Exception)
            {
                // The client left, or sent what is not served: the session ends.
            }
            finally
            {
                if (tran != null) tran.Dispose();
                db.Dispose();
                client.Close();
            }
        }

        /// <summary>
        /// Reads packets until one with the end-of-message status bit; null when the client left.
        /// </summary>
        private byte[] ReadMessage(out byte type)
        {
            MemoryStream msg = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(header)) return null;
                type = header[0];
                byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(payload)) return null;
                msg.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            return msg.ToArray();
        }

        private bool ReadFully(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the tokens written so far as one tabular-result message.
        /// </summary>
        private void Send()
        {
            byte[] data = reply.ToArray();
            int offset = 0;
            byte id = 1;
            do
            {
                int length = Math.Min(4088, data.Length - offset);
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(offset + length == data.Length ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = id++;
                Array.Copy(data, offset, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
                offset += length;
            } while (offset < data.Length);
            reply.SetLength(0);
        }

        private void Prelogin()
        {
            // VERSION (6 bytes at 11) and ENCRYPTION (1 byte at 17: 2, not supported), then the terminator.
            w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 0x02 });
        }

        private void Login()
        {
            byte[] progName = Encoding.Unicode.GetBytes("SqlServer");
            w.Write((byte)0xAD);
            w.Write((short)(10 + progName.Length));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write((byte)(progName.Length / 2));
            w.Write(progName);
            w.Write(new byte[] { 15, 0, 0, 0 });
            EnvChange(7, collation, new byte[0]);
            Done(0, 0);
        }

        private void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((short)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)newValue.Length);
            w.Write(newValue);
            w.Write((byte)oldValue.Length);
            w.Write(oldValue);
        }

        private void Done(short status, long count)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((short)0);
            w.Write(count);
        }

        /// <summary>
        /// 0x0E requests: 5 begins, 7 commits and 8 rolls back the session's transaction.
        /// </summary>
        private void TransactionManager(BinaryReader r)
        {
            short request = r.ReadInt16();
            byte[] descriptor = BitConverter.GetBytes(tranId);
            if (request == 5)
            {
                // SQLite's transaction begins at its default isolation, whatever level the request
                // names; SQL Server applies the level named in the request.
                tran = db.BeginTransaction();
                descriptor = BitConverter.GetBytes(++tranId);
                EnvChange(8, descriptor, new byte[0]);
            }
            else
            {
                if (request == 7) tran.Commit(); else tran.Rollback();
                tran.Dispose();
                tran = null;
                EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], descriptor);
            }
            Done(0, 0);
        }

        /// <summary>
        /// sp_executesql: the statement and its declarations come unnamed, then the named values.
        /// </summary>
        private void Rpc(BinaryReader r)
        {
            // These bytes hold the name length, procedure id and option flags, and none is
            // checked, so every RPC is run as sp_executesql; SQL Server calls whichever procedure
            // the request names.
            r.ReadBytes(6);
            string sql = null;
            List<SqliteParameter> paras = new List<SqliteParameter>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                object value = ReadValue(r);
                if (name.Length > 0) paras.Add(new SqliteParameter(name, value));
                else if (sql == null) sql = (string)value;
            }
            Execute(sql, paras);
        }

        private static object ReadValue(BinaryReader r)
        {
            // Only INTN and NVARCHAR values are read, and any other parameter type ends the
            // session; SQL Server accepts every TDS type.
            byte type = r.ReadByte();
            if (type == 0x26)
            {
                r.ReadByte();
                byte length = r.ReadByte();
                return length == 0 ? (object)DBNull.Value : length == 8 ? r.ReadInt64() : length == 4 ? r.ReadInt32() : length == 2 ? r.ReadInt16() : (long)r.ReadByte();
            }
            if (type != 0xE7) throw new IOException("TDS type " + type + " is not served");
            ushort maxLength = r.ReadUInt16();
            r.ReadBytes(5);
            if (maxLength != 0xFFFF)
            {
                ushort length = r.ReadUInt16();
                return length == 0xFFFF ? (object)DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
            }
            if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
            MemoryStream text = new MemoryStream();
            for (int chunk; (chunk = r.ReadInt32()) > 0;)
            {
                text.Write(r.ReadBytes(chunk), 0, chunk);
            }
            return Encoding.Unicode.GetString(text.ToArray());
        }

        /// <summary>
        /// Runs sql in SQLite and writes its rows, or its count of changed rows, or the error.
        /// </summary>
        private void Execute(string sql, List<SqliteParameter> paras)
        {
            long start = reply.Length;
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(Program.Rewrite(sql), db, tran))
                {
                    cmd.Parameters.AddRange(paras.ToArray());
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        long count = reader.FieldCount > 0 ? WriteRows(reader) : reader.RecordsAffected;
                        Done(0x10, count);
                    }
                }
            }
            catch (Exception ex)
            {
                reply.SetLength(start);
                byte[] text = Encoding.Unicode.GetBytes(ex.Message);
                w.Write((byte)0xAA);
                w.Write((short)(14 + text.Length));
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((short)(text.Length / 2));
                w.Write(text);
                w.Write((short)0);
                w.Write(1);
                Done(0x02, 0);
            }
        }

        /// <summary>
        /// Declared INT columns go as INTN(4), the others as NVARCHAR(MAX).
        /// </summary>
        private long WriteRows(SqliteDataReader reader)
        {
            bool[] isInt = new bool[reader.FieldCount];
            w.Write((byte)0x81);
            w.Write((short)reader.FieldCount);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // A column whose declared type contains INT goes as a 4-byte INTN, and any other
                // column goes as NVARCHAR(MAX), so decimals and dates come back as text; SQL
                // Server describes each column by its own type.
                isInt[i] = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant().Contains("INT");
                w.Write(0);
                w.Write((short)0x0001);
                if (isInt[i]) w.Write(new byte[] { 0x26, 4 });
                else
                {
                    w.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                    w.Write(collation);
                }
                byte[] name = Encoding.Unicode.GetBytes(reader.GetName(i));
                w.Write((byte)(name.Length / 2));
                w.Write(name);
            }
            long rows = 0;
            for (; reader.Read(); rows++)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (isInt[i])
                    {
                        if (reader.IsDBNull(i)) w.Write((byte)0);
                        else
                        {
                            w.Write((byte)4);
                            w.Write(Convert.ToInt32(reader.GetValue(i)));
                        }
                    }
                    else if (reader.IsDBNull(i)) w.Write(ulong.MaxValue);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i)));
                        w.Write((long)text.Length);
                        if (text.Length > 0)
                        {
                            w.Write(text.Length);
                            w.Write(text);
                        }
                        w.Write(0);
                    }
                }
            }
            return rows;
        }
    }
}
