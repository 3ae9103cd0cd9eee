// Stand-in for the Jet OLE DB provider, which these machines lack (Mono's OleDb is not implemented).
// The OleDb classes that the program constructs, compiled into it, hand every command on to SQLite
// through Mono.Data.Sqlite: the Data Source of the Jet connection string names the database file.
// Only the members that the program calls do work; the rest of the abstract surface is not supported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : DbConnection
	{
		string strConnection;
		internal readonly SqliteConnection Sqlite = new SqliteConnection();

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return strConnection; }
			set
			{
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = strConnection = value;
				// Only Data Source is kept from the connection string, and FailIfMissing makes
				// Open throw when that file does not exist; the real OleDbConnection hands the
				// whole string, Provider included, to the OLE DB provider.
				Sqlite.ConnectionString = "Version=3;FailIfMissing=True;Data Source=" + builder["Data Source"];
			}
		}

		public override string Database { get { return Sqlite.Database; } }
		public override string DataSource { get { return Sqlite.DataSource; } }
		public override string ServerVersion { get { return Sqlite.ServerVersion; } }
		public override ConnectionState State { get { return Sqlite.State; } }
		public override void Open() { Sqlite.Open(); }
		public override void Close() { Sqlite.Close(); }
		public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
		/// <summary>
		/// Both throw here, whereas the real OleDbConnection changes the database or starts a
		/// transaction through the provider.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
		protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Sqlite.Dispose();
			base.Dispose(disposing);
		}
	}

	public sealed class OleDbCommand : DbCommand
	{
		readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand() { }

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			DbConnection = connection;
		}

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get; set; }
		protected override DbTransaction DbTransaction { get; set; }
		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
		public new OleDbParameterCollection Parameters { get { return parameters; } }

		/// <summary>
		/// The same text on the SQLite connection. Jet's '?' placeholders take the values in the
		/// order of the parameters, as SQLite's do.
		/// </summary>
		SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(CommandText, ((OleDbConnection) DbConnection).Sqlite);
			foreach (OleDbParameter parameter in parameters)
			{
				SqliteParameter sqliteParameter = command.CreateParameter();
				sqliteParameter.Value = parameter.Value ?? DBNull.Value;
				command.Parameters.Add(sqliteParameter);
			}
			return command;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ToSqlite().ExecuteReader(behavior); }

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand command = ToSqlite())
				return command.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			using (SqliteCommand command = ToSqlite())
				return command.ExecuteScalar();
		}

		/// <summary>
		/// Cancel throws and Prepare does nothing in this stub; the real OleDbCommand tries to
		/// cancel a running command and has the provider prepare one.
		/// </summary>
		public override void Cancel() { throw new NotSupportedException(); }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
	}

	public sealed class OleDbParameter : DbParameter
	{
		public OleDbParameter() { }

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
			: this(name, dataType, size, ParameterDirection.Input, true, 0, 0, srcColumn, DataRowVersion.Current, null) { }

		/// <summary>
		/// The OleDbType, precision and scale arguments are dropped here, so they never reach the
		/// parameter; the real OleDbParameter sets its type, precision and scale from them.
		/// </summary>
		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
			byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
		{
			ParameterName = parameterName;
			Size = size;
			Direction = direction;
			IsNullable = isNullable;
			SourceColumn = srcColumn;
			SourceVersion = srcVersion;
			Value = value;
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; }
		public override object Value { get; set; }
		public override void ResetDbType() { }
	}

	public sealed class OleDbParameterCollection : DbParameterCollection
	{
		readonly List<OleDbParameter> items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			items.Add(value);
			return value;
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			return Add(new OleDbParameter(parameterName, value));
		}

		public override int Add(object value)
		{
			Add((OleDbParameter) value);
			return items.Count - 1;
		}

		public override int Count { get { return items.Count; } }
		public override bool IsFixedSize { get { return false; } }
		public override bool IsReadOnly { get { return false; } }
		public override bool IsSynchronized { get { return false; } }
		public override object SyncRoot { get { return items; } }
		public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		public override int IndexOf(object value) { return items.IndexOf((OleDbParameter) value); }
		public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
		public override bool Contains(object value) { return IndexOf(value) >= 0; }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		protected override DbParameter GetParameter(int index) { return items[index]; }
		protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
		public override void AddRange(Array values) { foreach (object value in values) Add(value); }
		public override void Clear() { items.Clear(); }
		public override void CopyTo(Array array, int index) { ((ICollection) items).CopyTo(array, index); }
		public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter) value); }
		public override void Remove(object value) { items.Remove((OleDbParameter) value); }
		public override void RemoveAt(int index) { items.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
		protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter) value; }
		protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter) value; }
	}

	public sealed class OleDbDataAdapter : DbDataAdapter
	{
		public OleDbDataAdapter() { }

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public new OleDbCommand SelectCommand { get { return (OleDbCommand) base.SelectCommand; } set { base.SelectCommand = value; } }
		public new OleDbCommand InsertCommand { get { return (OleDbCommand) base.InsertCommand; } set { base.InsertCommand = value; } }
		public new OleDbCommand UpdateCommand { get { return (OleDbCommand) base.UpdateCommand; } set { base.UpdateCommand = value; } }
		public new OleDbCommand DeleteCommand { get { return (OleDbCommand) base.DeleteCommand; } set { base.DeleteCommand = value; } }
	}

	/// <summary>
	/// The program only builds it over the activities adapter and asks it for nothing.
	/// </summary>
	public sealed class OleDbCommandBuilder
	{
		/// <summary>
		/// Only the adapter is kept, and no insert, update or delete commands are ever made, unlike
		/// the real OleDbCommandBuilder, which builds them for the adapter's updates.
		/// </summary>
		readonly OleDbDataAdapter adapter;

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			this.adapter = adapter;
		}
	}
}
