/*
 * Opens a PostgreSQL connection through the Report Server wrapper with the connection string, user
 * name and password from the first three arguments, runs the fourth as a query and prints each row
 * tab-separated.
 */
#:project src
using Devart.Data.PostgreSql.ReportingServices;

using var connection = new PostgreSqlConnectionWrapper { ConnectionString = args[0], UserName = args[1], Password = args[2] };
Console.WriteLine(connection.LocalizedName);
connection.Open();
using var command = connection.CreateCommand();
command.CommandText = args[3];
using var reader = command.ExecuteReader();
while (reader.Read())
{
	// GetValues fills one slot per column, so the array is sized to FieldCount.
	var columns = new object[reader.FieldCount];
	reader.GetValues(columns);
	Console.WriteLine(string.Join("\t", columns));
}
