// A stand-in for the PostgreSQL provider assembly: its connection hands its work on to Npgsql.
global using PgSqlConnection = Npgsql.NpgsqlConnection;
using Npgsql;

namespace Devart.Common
{
	public class ProviderVersionInformation
	{
	}
}

namespace Devart.Data.PostgreSql
{
	public static class PgSqlConnectionExtensions
	{
		extension(NpgsqlConnection connection)
		{
			public string UserId
			{
				set => connection.ConnectionString = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Username = value }.ConnectionString;
			}

			public string Password
			{
				set => connection.ConnectionString = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Password = value }.ConnectionString;
			}
		}
	}
}
