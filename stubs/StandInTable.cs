// Stand-in for the typed DataTables of the web services' data contracts: the shared part of each table.
using System;
using System.Data;
using System.Reflection;

namespace FENREREN
{
    public abstract class StandInTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        /// <summary>columns: "name:type,…" with type int, decimal or date (string when left out);
        /// the first keyCount columns are the primary key, a single one counting down from -1.</summary>
        protected StandInTable(string tableName, string columns, int keyCount = 1)
        {
            TableName = tableName;
            foreach (string spec in columns.Split(','))
            {
                string[] parts = spec.Split(':');
                Type type = parts.Length == 1 ? typeof(string)
                    : parts[1] == "int" ? typeof(int) : parts[1] == "decimal" ? typeof(decimal) : typeof(DateTime);
                Columns.Add(parts[0], type);
            }
            DataColumn[] key = new DataColumn[keyCount];
            for (int i = 0; i < keyCount; i++) key[i] = Columns[i];
            PrimaryKey = key;
            if (keyCount == 1)
            {
                key[0].AutoIncrement = true;
                key[0].AutoIncrementSeed = -1;
                key[0].AutoIncrementStep = -1;
            }
        }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        public int Count { get { return Rows.Count; } }

        protected override DataTable CreateInstance()
        {
            return (DataTable)Activator.CreateInstance(GetType());
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }
    }
}
