// Stand-in for SQL Server's command: instead of SQL text it carries the Entity Framework command
// tree and has TreeEvaluator run it over the in-memory store's tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Linq;

namespace WebSiteAdminTool.Stubs.MemoryStore
{
    public sealed class MemoryCommand : DbCommand, ICloneable
    {
        private readonly MemoryParameterCollection _parameters = new MemoryParameterCollection();

        public MemoryCommand() { }

        internal MemoryCommand(DbCommandTree tree)
        {
            this.Tree = tree;
            foreach (string name in tree.Parameters.Select(p => p.Key))
                _parameters.Add(new MemoryParameter { ParameterName = name });
        }

        internal DbCommandTree Tree { get; private set; }

        /// <summary>
        /// CommandText is stored but never run; execution uses only Tree, whereas SqlCommand
        /// executes this text.
        /// </summary>
        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 rather than SqlCommand's 30 and is never enforced.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        /// <summary>
        /// Unlike SqlCommand's Clone, this copies none of CommandText, CommandTimeout and
        /// CommandType, and the copied parameters keep only name, value and DbType.
        /// </summary>
        public object Clone()
        {
            MemoryCommand copy = new MemoryCommand { Tree = this.Tree, Connection = this.Connection, Transaction = this.Transaction };
            foreach (MemoryParameter p in _parameters)
                copy._parameters.Add(new MemoryParameter { ParameterName = p.ParameterName, Value = p.Value, DbType = p.DbType });
            return copy;
        }

        /// <summary>
        /// Cancel and Prepare do nothing here, whereas SqlCommand cancels a running command or
        /// prepares it on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new MemoryParameter(); }

        /// <summary>
        /// The behavior flags are ignored, so CloseConnection does not close the connection when
        /// the reader closes, as it does with SqlCommand.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            lock (MemoryDatabase.Data)
            {
                DbQueryCommandTree query = this.Tree as DbQueryCommandTree;
                if (query == null)
                    throw new NotSupportedException("Only query trees return rows.");
                return new TreeEvaluator(ParameterValues()).Query(query).CreateDataReader();
            }
        }

        public override int ExecuteNonQuery()
        {
            lock (MemoryDatabase.Data)
            {
                int rows = new TreeEvaluator(ParameterValues()).Modify((DbModificationCommandTree)this.Tree);
                // Outside a transaction each command's changes stand at once.
                if (this.Transaction == null)
                    MemoryDatabase.Data.AcceptChanges();
                return rows;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        private Dictionary<string, object> ParameterValues()
        {
            return _parameters.Cast<MemoryParameter>().ToDictionary(
                p => p.ParameterName, p => p.Value == DBNull.Value ? null : p.Value);
        }
    }

    public sealed class MemoryParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class MemoryParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> _items = new List<DbParameter>();

        public override int Count { get { return _items.Count; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return _items; } }

        public override int Add(object value) { _items.Add((DbParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return _items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { _items.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { _items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return _items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[IndexOf(parameterName)] = value; }
    }
}
