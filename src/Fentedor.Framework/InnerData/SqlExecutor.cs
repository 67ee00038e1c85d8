/*
 * Runs Dapper queries and commands on SQLite. Every call opens its own connection from the
 * resolved connection string and disposes it when the call ends, so calls share no connection or
 * transaction.
 */
using Abp.Domain.Uow;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mirero.Database
{
    public class SqlExecutor : ISqlExecutor
    {
        private readonly IConnectionStringResolver _connectionStringResolver;

        public SqlExecutor(IConnectionStringResolver connectionStringResolver)
        {
            _connectionStringResolver = connectionStringResolver;
        }

        public IEnumerable<TAny> Query<TAny>(string query, object parameters = null) where TAny : class
        {
            using (var connection = CreateConnection())
            {
                // Dapper buffers the rows by default, so the result is complete before the
                // connection is disposed.
                return connection.Query<TAny>(query, parameters);
            }
        }

        public async Task<IEnumerable<TAny>> QueryAsync<TAny>(string query, object parameters = null) where TAny : class
        {
            using (var connection = CreateConnection())
            {
                return await connection.QueryAsync<TAny>(query, parameters);
            }
        }

        public int Execute(string query, object parameters = null)
        {
            using (var connection = CreateConnection())
            {
                return connection.Execute(query, parameters);
            }
        }

        public async Task<int> ExecuteAsync(string query, object parameters = null)
        {
            using (var connection = CreateConnection())
            {
                return await connection.ExecuteAsync(query, parameters);
            }
        }

        private SqliteConnection CreateConnection()
        {
            // The resolve arguments are built with nothing set, so the default name or connection
            // string is used each time.
            return new SqliteConnection(_connectionStringResolver.GetNameOrConnectionString(new ConnectionStringResolveArgs()));
        }
    }
}
