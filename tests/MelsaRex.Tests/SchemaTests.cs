/*
 * Creates a new MariaDB database and loads the contract table, one contract row and the project's
 * script into it. It then checks each property that carries a stored-field attribute against
 * information_schema: the column must exist, string lengths must match, and IsKey must agree with
 * primary-key membership. It also checks that the pre-existing contract row ends up with the
 * script's flag column set to 0. The database is dropped in a finally block whether or not the
 * checks pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using MySqlConnector;
using PX.Data;
using Xunit;

namespace MelsaRex.Tests
{
    /// <summary>
    /// Applies stubs/Contract.sql and src/MelsaRex.sql to a new database on the MariaDB server that
    /// MELSAREX_DB names (by default the local one, as root) and checks them against the records.
    /// </summary>
    public class SchemaTests
    {
        /// <summary>
        /// Five levels up from the build output directory; both SQL script paths are resolved from
        /// here.
        /// </summary>
        private static readonly string Root = Path.Combine(AppContext.BaseDirectory, "../../../../..");

        [Fact]
        public void StoredRecordsHaveTheirColumnsAndKeys()
        {
            // The N format has no hyphens, so the name can go unquoted into the CREATE and DROP
            // statements.
            string database = "melsarex_test_" + Guid.NewGuid().ToString("N");
            using var connection = new MySqlConnection(Environment.GetEnvironmentVariable("MELSAREX_DB")
                ?? "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root");
            connection.Open();
            Command(connection, $"CREATE DATABASE {database}").ExecuteNonQuery();
            try
            {
                connection.ChangeDatabase(database);
                Command(connection, File.ReadAllText(Path.Combine(Root, "stubs/Contract.sql"))).ExecuteNonQuery();
                // The row is inserted before src/MelsaRex.sql runs, so the final check sees how
                // the script's new column fills an existing row.
                Command(connection, "INSERT INTO Contract (CompanyID, ContractID) VALUES (@companyID, @contractID)", ("@companyID", 2), ("@contractID", 7)).ExecuteNonQuery();
                Command(connection, File.ReadAllText(Path.Combine(Root, "src/MelsaRex.sql"))).ExecuteNonQuery();

                var fields = typeof(ANTMasterTable).Assembly.GetTypes()
                    .SelectMany(type => type.GetProperties().Select(property => (type, property, field: property.GetCustomAttribute<PXDBFieldAttribute>())))
                    .Where(found => found.field != null).ToList();
                Assert.Equal(new[] { "ANTCostProjectionSummary", "ANTFiscalPeriod", "ANTFiscalYear", "ANTMasterTable", "ContractExt" },
                    fields.Select(found => found.type.Name).Distinct().OrderBy(name => name));
                foreach (var (type, property, field) in fields)
                {
                    // A type whose base is generic, such as one deriving
                    // PXCacheExtension<Contract>, is checked against the table named by that
                    // argument, here Contract; any other type is checked against its own name.
                    string table = type.BaseType.IsGenericType ? type.BaseType.GetGenericArguments()[0].Name : type.Name;
                    using MySqlDataReader column = Command(connection,
                        "SELECT CHARACTER_MAXIMUM_LENGTH, COLUMN_KEY FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @database AND TABLE_NAME = @table AND COLUMN_NAME = @column",
                        ("@database", database), ("@table", table), ("@column", property.Name)).ExecuteReader();
                    Assert.True(column.Read(), $"{table}.{property.Name} has no column");
                    if (field is PXDBStringAttribute text)
                        Assert.Equal(text.Length, column.GetInt64(0));
                    // COLUMN_KEY reads PRI only for primary-key columns, so a key field outside
                    // the primary key fails, and so does a primary-key column not marked IsKey.
                    Assert.True(field.IsKey == (column.GetString(1) == "PRI"), $"{table}.{property.Name} is key: {field.IsKey}");
                }

                using MySqlDataReader contract = Command(connection, "SELECT UsrANTExcludeFromVelvonoReporting FROM Contract WHERE ContractID = @contractID", ("@contractID", 7)).ExecuteReader();
                Assert.True(contract.Read());
                Assert.Equal(0L, Convert.ToInt64(contract.GetValue(0)));
            }
            finally
            {
                Command(connection, $"DROP DATABASE {database}").ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Values go in as parameters; the database name above is interpolated because SQL
        /// identifiers cannot be parameters.
        /// </summary>
        private static MySqlCommand Command(MySqlConnection connection, string sql, params (string name, object value)[] parameters)
        {
            var command = new MySqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value);
            return command;
        }
    }
}
