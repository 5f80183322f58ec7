// Stand-in for SQL Server: the provider's connection, command, transaction and data reader, wrapped around
// Mono.Data.Sqlite's sealed ones, so that Entity Framework finds this provider's factory on the connection
// and reads each column as the type that the command tree expects (SQLite gives integers as Int64).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Each connection, transaction, command and reader passes its calls to the Mono.Data.Sqlite
    /// object it wraps. They hand out each other's wrappers, not the SQLite objects, so commands
    /// and readers stay within this provider.
    /// </summary>
    internal sealed class Connection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public override string ConnectionString
        {
            get { return this.Inner.ConnectionString; }
            set { this.Inner.ConnectionString = value; }
        }

        public override string Database
        {
            get { return this.Inner.Database; }
        }

        public override string DataSource
        {
            get { return this.Inner.DataSource; }
        }

        public override string ServerVersion
        {
            // This gives SQLite's version string, not a SQL Server version as SqlConnection does.
            get { return this.Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return this.Inner.State; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return ProviderFactory.Instance; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            this.Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            this.Inner.Open();
        }

        public override void Close()
        {
            this.Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new Transaction(this, this.Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            // Commands made here carry no column types, so their readers give integer columns as
            // Int64, where SqlClient gives an int column as Int32.
            return new Command(null) { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    internal sealed class Transaction : DbTransaction
    {
        private readonly Connection connection;

        internal Transaction(Connection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.Inner = inner;
        }

        internal SqliteTransaction Inner { get; }

        public override IsolationLevel IsolationLevel
        {
            get { return this.Inner.IsolationLevel; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
        }

        public override void Commit()
        {
            this.Inner.Commit();
        }

        public override void Rollback()
        {
            this.Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    internal sealed class Command : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private readonly Type[] columns;
        private Connection connection;
        private Transaction transaction;

        /// <param name="columns">The types of the result's columns, or null to read them as SQLite gives them.</param>
        internal Command(Type[] columns)
        {
            this.columns = columns;
        }

        public override string CommandText
        {
            get { return this.inner.CommandText; }
            set { this.inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return this.inner.CommandTimeout; }
            set { this.inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return this.inner.CommandType; }
            set { this.inner.CommandType = value; }
        }

        /// <summary>
        /// This defaults to false, while SqlCommand's DesignTimeVisible defaults to true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return this.inner.UpdatedRowSource; }
            set { this.inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set
            {
                this.connection = (Connection)value;
                this.inner.Connection = this.connection == null ? null : this.connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return this.inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return this.transaction; }
            set
            {
                // Mono.Data.Sqlite's command throws when its transaction is set to null.
                this.transaction = (Transaction)value;
                // A null value clears only this wrapper's field and the SQLite command keeps the
                // transaction it had; SqlCommand accepts null and drops its transaction.
                if (this.transaction != null)
                {
                    this.inner.Transaction = this.transaction.Inner;
                }
            }
        }

        public override void Cancel()
        {
            this.inner.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            return this.inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return this.inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            this.inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new DataReader(this.inner.ExecuteReader(behavior), this.columns);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    internal sealed class DataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly Type[] columns;

        internal DataReader(SqliteDataReader inner, Type[] columns)
        {
            this.inner = inner;
            this.columns = columns;
        }

        public override int Depth { get { return this.inner.Depth; } }

        public override int FieldCount { get { return this.inner.FieldCount; } }

        public override bool HasRows { get { return this.inner.HasRows; } }

        public override bool IsClosed { get { return this.inner.IsClosed; } }

        public override int RecordsAffected { get { return this.inner.RecordsAffected; } }

        public override object this[int ordinal] { get { return this.GetValue(ordinal); } }

        public override object this[string name] { get { return this.GetValue(this.GetOrdinal(name)); } }

        public override void Close() { this.inner.Close(); }

        public override bool NextResult() { return this.inner.NextResult(); }

        public override bool Read() { return this.inner.Read(); }

        public override string GetName(int ordinal) { return this.inner.GetName(ordinal); }

        public override int GetOrdinal(string name) { return this.inner.GetOrdinal(name); }

        public override string GetDataTypeName(int ordinal) { return this.inner.GetDataTypeName(ordinal); }

        public override DataTable GetSchemaTable() { return this.inner.GetSchemaTable(); }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override bool IsDBNull(int ordinal) { return this.inner.IsDBNull(ordinal); }

        public override Type GetFieldType(int ordinal)
        {
            return this.columns != null && ordinal < this.columns.Length ? this.columns[ordinal] : this.inner.GetFieldType(ordinal);
        }

        /// <summary>The value as the command tree's column type.</summary>
        public override object GetValue(int ordinal)
        {
            object value = this.inner.GetValue(ordinal);
            Type type = this.GetFieldType(ordinal);
            // SqlDataReader gives the stored type, but this converts to the command's column type;
            // for example, an Int64 of 5 read for an Int32 column comes back as Int32 5.
            return value is DBNull || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, this.FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = this.GetValue(i);
            }
            return count;
        }

        public override bool GetBoolean(int ordinal) { return (bool)this.GetValue(ordinal); }

        public override byte GetByte(int ordinal) { return (byte)this.GetValue(ordinal); }

        /// <summary>
        /// SqlDataReader.GetChar throws NotSupportedException, while this stub casts the converted
        /// value to char.
        /// </summary>
        public override char GetChar(int ordinal) { return (char)this.GetValue(ordinal); }

        public override DateTime GetDateTime(int ordinal) { return (DateTime)this.GetValue(ordinal); }

        public override decimal GetDecimal(int ordinal) { return (decimal)this.GetValue(ordinal); }

        public override double GetDouble(int ordinal) { return (double)this.GetValue(ordinal); }

        public override float GetFloat(int ordinal) { return (float)this.GetValue(ordinal); }

        public override Guid GetGuid(int ordinal) { return (Guid)this.GetValue(ordinal); }

        public override short GetInt16(int ordinal) { return (short)this.GetValue(ordinal); }

        public override int GetInt32(int ordinal) { return (int)this.GetValue(ordinal); }

        public override long GetInt64(int ordinal) { return (long)this.GetValue(ordinal); }

        public override string GetString(int ordinal) { return (string)this.GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return this.inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
