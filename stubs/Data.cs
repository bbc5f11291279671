// Stand-in for the runtime's data layer, written for this project from what src/ calls: data
// stores from web.config's connection strings, and cursors run through ADO.NET (Npgsql).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Security.Cryptography;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
    public interface IGxDataStore
    {
        string Name { get; }
        DbConnection Connection { get; }
        void Close();
    }

    /// <summary>A named database, connected on first use.</summary>
    public class GxDataStore : IGxDataStore
    {
        private readonly string connectionString;
        private DbConnection connection;

        public GxDataStore(string name, string connectionString)
        {
            Name = name;
            this.connectionString = connectionString;
        }

        public string Name { get; private set; }

        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new NpgsqlConnection(connectionString);
                    connection.Open();
                }
                return connection;
            }
        }

        public void Close()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }
}

namespace GeneXus.Data.NTier
{
    public static class DataStoreUtil
    {
        /// <summary>Adds the "Default" data store, from web.config's connection string of that name.</summary>
        public static void LoadDataStores(IGxContext context)
        {
            context.AddDataStore(new GxDataStore("Default", ConfigurationManager.ConnectionStrings["Default"].ConnectionString));
        }
    }

    /// <summary>A query: its SQL and the names of its parameters, in the order their values come.</summary>
    public class Cursor
    {
        public Cursor(string sql, string[] parameters)
        {
            Sql = sql;
            Parameters = parameters;
        }

        public string Sql { get; private set; }
        public string[] Parameters { get; private set; }
    }

    /// <summary>The queries of one program and how a row of each fills its buffers.</summary>
    public interface IDataStoreHelper
    {
        string getDataStoreName();
        Cursor[] getCursors();
        void getResults(int cursor, IFieldGetter rslt, Object[] buf);
    }

    /// <summary>The current row's columns, counted from 1.</summary>
    public interface IFieldGetter
    {
        bool wasNull(int id);
        short getShort(int id);
        int getInt(int id);
        long getLong(int id);
        decimal getDecimal(int id);
        bool getBool(int id);
        string getVarchar(int id);
        DateTime getGXDate(int id);
        string getBLOBFile(int id, string fileType);
    }

    public interface IDataStoreProvider
    {
        void execute(int cursor, Object[] parms);
        int getStatus(int cursor);
        void close(int cursor);
    }

    /// <summary>
    /// Runs a program's cursors on its data store. After execute, getStatus is 0 when a row was
    /// read into the cursor's buffers and 101 when there was none.
    /// </summary>
    public class DataStoreProvider : IDataStoreProvider
    {
        private readonly IGxContext context;
        private readonly IDataStoreHelper helper;
        private readonly Cursor[] cursors;
        private readonly Object[][] buffers;
        private readonly DbDataReader[] readers;
        private readonly int[] status;

        public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
        {
            this.context = context;
            this.helper = helper;
            this.buffers = buffers;
            cursors = helper.getCursors();
            readers = new DbDataReader[cursors.Length];
            status = new int[cursors.Length];
        }

        public void execute(int cursor, Object[] parms)
        {
            close(cursor);
            using (DbCommand command = context.GetDataStore(helper.getDataStoreName()).Connection.CreateCommand())
            {
                command.CommandText = cursors[cursor].Sql;
                for (int i = 0; i < parms.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = cursors[cursor].Parameters[i];
                    parameter.Value = parms[i];
                    command.Parameters.Add(parameter);
                }
                readers[cursor] = command.ExecuteReader();
            }
            status[cursor] = readers[cursor].Read() ? 0 : 101;
            if (status[cursor] == 0)
            {
                helper.getResults(cursor, new FieldGetter(readers[cursor], context.GetPhysicalPath()), buffers[cursor]);
            }
        }

        public int getStatus(int cursor)
        {
            return status[cursor];
        }

        public void close(int cursor)
        {
            if (readers[cursor] != null)
            {
                readers[cursor].Dispose();
                readers[cursor] = null;
            }
        }
    }

    /// <summary>Reads a row; a NULL column gives the type's empty value and sets wasNull.</summary>
    internal class FieldGetter : IFieldGetter
    {
        private readonly DbDataReader reader;
        private readonly string physicalPath;

        public FieldGetter(DbDataReader reader, string physicalPath)
        {
            this.reader = reader;
            this.physicalPath = physicalPath;
        }

        private object Value(int id)
        {
            return reader.IsDBNull(id - 1) ? null : reader.GetValue(id - 1);
        }

        public bool wasNull(int id)
        {
            return reader.IsDBNull(id - 1);
        }

        public short getShort(int id)
        {
            return Convert.ToInt16(Value(id));
        }

        public int getInt(int id)
        {
            return Convert.ToInt32(Value(id));
        }

        public long getLong(int id)
        {
            return Convert.ToInt64(Value(id));
        }

        public decimal getDecimal(int id)
        {
            return Convert.ToDecimal(Value(id));
        }

        public bool getBool(int id)
        {
            return Convert.ToBoolean(Value(id));
        }

        public string getVarchar(int id)
        {
            return Convert.ToString(Value(id));
        }

        public DateTime getGXDate(int id)
        {
            object value = Value(id);
            return value == null ? DateTime.MinValue : Convert.ToDateTime(value).Date;
        }

        /// <summary>
        /// Writes the blob to blobs/ under the web folder, named by its content's hash and
        /// fileType, and gives that path relative to the folder; "" for NULL.
        /// </summary>
        public string getBLOBFile(int id, string fileType)
        {
            byte[] content = (byte[])Value(id);
            if (content == null)
            {
                return "";
            }
            string name;
            using (SHA256 sha = SHA256.Create())
            {
                name = BitConverter.ToString(sha.ComputeHash(content)).Replace("-", "").ToLowerInvariant();
            }
            string path = "blobs/" + name + (string.IsNullOrWhiteSpace(fileType) ? "" : "." + fileType.Trim());
            Directory.CreateDirectory(Path.Combine(physicalPath, "blobs"));
            File.WriteAllBytes(Path.Combine(physicalPath, path), content);
            return path;
        }
    }
}
