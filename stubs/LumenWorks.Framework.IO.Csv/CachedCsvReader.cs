// Stand-in for the CSV reader of the same name, which no registry here serves: own code with only
// what frmMain uses. It reads the whole text into a DataTable of string fields, which a
// DataGridView takes as its DataSource through IListSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CachedCsvReader : IListSource, IDisposable
    {
        private readonly DataTable table = new DataTable();
        private readonly TextReader reader;

        public CachedCsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            string line;
            bool first = true;
            while ((line = reader.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                List<string> fields = SplitFields(line);
                if (first)
                {
                    for (int i = 0; i < fields.Count; i++)
                        table.Columns.Add(hasHeaders ? fields[i].Trim() : "Column" + i);
                    first = false;
                    if (hasHeaders) continue;
                }
                while (table.Columns.Count < fields.Count)
                    table.Columns.Add("Column" + table.Columns.Count);
                table.Rows.Add(fields.ToArray());
            }
        }

        // Splits on commas; a field in double quotes may hold commas, and "" in it stands for ".
        private static List<string> SplitFields(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }

        public bool ContainsListCollection { get { return false; } }

        public IList GetList() { return table.DefaultView; }

        public void Dispose() { reader.Dispose(); }
    }
}
