// Stand-in for SQL Server's connection and transaction: the in-memory store has one database per
// process (MemoryDatabase); a transaction holds it alone until it commits or rolls back.
using System;
using System.Data;
using System.Data.Common;
using System.Threading;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    public sealed class MemoryConnection : DbConnection
    {
        private ConnectionState _state = ConnectionState.Closed;

        public override string ConnectionString { get; set; }
        public override string Database { get { return "memory"; } }
        public override string DataSource { get { return "memory"; } }
        public override string ServerVersion { get { return "1.0"; } }
        public override ConnectionState State { get { return _state; } }
        protected override DbProviderFactory DbProviderFactory { get { return MemoryProviderFactory.Instance; } }

        /// <summary>
        /// Open ignores the connection string and, unlike SqlConnection, does not throw when the
        /// connection is already open.
        /// </summary>
        public override void Open() { _state = ConnectionState.Open; }
        public override void Close() { _state = ConnectionState.Closed; }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        protected override DbCommand CreateDbCommand() { return new MemoryCommand { Connection = this }; }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new MemoryTransaction(this, isolationLevel);
        }
    }

    /// <summary>
    /// Holds the database's lock from its start; Commit accepts the changes made meanwhile and
    /// Rollback (or Dispose without Commit) rejects them.
    /// </summary>
    public sealed class MemoryTransaction : DbTransaction
    {
        private readonly MemoryConnection _connection;
        private readonly IsolationLevel _isolationLevel;
        private bool _open = true;

        internal MemoryTransaction(MemoryConnection connection, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _isolationLevel = isolationLevel;
            // Whatever the isolation level, this locks the whole store against other threads until
            // End, which must run on this same thread or Monitor.Exit throws.
            Monitor.Enter(MemoryDatabase.Data);
        }

        public override IsolationLevel IsolationLevel { get { return _isolationLevel; } }
        protected override DbConnection DbConnection { get { return _connection; } }

        public override void Commit() { End(true); }
        public override void Rollback() { End(false); }

        protected override void Dispose(bool disposing)
        {
            if (_open)
                End(false);
            base.Dispose(disposing);
        }

        private void End(bool accept)
        {
            if (!_open)
                throw new InvalidOperationException("The transaction has ended.");
            _open = false;
            if (accept)
                MemoryDatabase.Data.AcceptChanges();
            else
                MemoryDatabase.Data.RejectChanges();
            Monitor.Exit(MemoryDatabase.Data);
        }
    }
}
