// Stands in for the maker's data library, which no registry serves: only the members the client calls.
using System;
using DB.Database;
using Mono.Data.Sqlite;

namespace DB.Database
{
	public class SqliteInfo
	{
		public string ConnectionString = "Data Source=archive.db";
	}
}

namespace DB.Context
{
	public interface IArchiveContext : IDisposable { }

	public class ArchiveContext : IArchiveContext
	{
		readonly SqliteConnection connection;

		public ArchiveContext(SqliteInfo databaseInfo)
		{
			connection = new SqliteConnection(databaseInfo.ConnectionString);
			connection.Open();
		}

		public void Dispose()
		{
			connection.Dispose();
		}
	}
}

namespace DB.Api.Factory { }
