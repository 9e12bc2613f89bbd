using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using log4net;

namespace ELLATRO.SSQuickTuner.DAL
{
    /// <summary>
    /// Reads the program's data tables: one CSV file per table in the Data folder beside the
    /// program. The first line names the columns, each as "Name" (text) or "Name:type" with the
    /// type int, double or bool; a field in double quotes may hold commas and doubled quotes.
    /// </summary>
    public static class DataFile
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DataFile));

        private static readonly Dictionary<string, DataTable> Cache = new Dictionary<string, DataTable>();

        /// <summary>
        /// The folder the tables are read from.
        /// </summary>
        public static string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// A copy of the table <paramref name="tableName"/> (the file "tableName.csv").
        /// </summary>
        public static DataTable Load(string tableName)
        {
            lock (Cache)
            {
                DataTable table;
                if (!Cache.TryGetValue(tableName, out table))
                {
                    table = Read(tableName, Path.Combine(DataFolder, tableName + ".csv"));
                    Cache[tableName] = table;
                }

                return table.Copy();
            }
        }

        /// <summary>
        /// A table of the rows of <paramref name="table"/> that meet <paramref name="filter"/> (a
        /// DataTable filter expression; empty for all rows), in the order of <paramref name="sort"/>.
        /// A filter the table cannot evaluate (for instance a text the program hides) is logged
        /// and selects every row.
        /// </summary>
        public static DataTable Select(DataTable table, string filter, string sort)
        {
            DataRow[] rows;
            try
            {
                rows = table.Select(filter, sort);
            }
            catch (InvalidExpressionException ex)
            {
                Log.WarnFormat("Filter \"{0}\" of table {1} not evaluated ({2}); all rows selected.", filter, table.TableName, ex.Message);
                rows = table.Select(string.Empty, sort);
            }

            DataTable result = table.Clone();
            foreach (DataRow row in rows)
            {
                result.ImportRow(row);
            }

            return result;
        }

        /// <summary>
        /// A new <typeparamref name="T"/> whose properties take the values of the columns of
        /// <paramref name="row"/> that bear their names.
        /// </summary>
        public static T Fill<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (System.Reflection.PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.CanWrite && row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                {
                    property.SetValue(item, Convert.ChangeType(row[property.Name], property.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }

            return item;
        }

        /// <summary>
        /// The values quoted in <paramref name="condition"/>, an SQL-like list such as
        /// "('A','B')"; empty when it quotes none.
        /// </summary>
        public static List<string> QuotedValues(string condition)
        {
            List<string> values = new List<string>();
            foreach (Match match in Regex.Matches(condition ?? string.Empty, "'((?:[^']|'')*)'"))
            {
                values.Add(match.Groups[1].Value.Replace("''", "'"));
            }

            return values;
        }

        private static DataTable Read(string tableName, string path)
        {
            DataTable table = new DataTable(tableName);
            table.Locale = CultureInfo.InvariantCulture;
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
            {
                List<string> header = SplitLine(reader.ReadLine());
                foreach (string name in header)
                {
                    string[] parts = name.Split(':');
                    table.Columns.Add(parts[0].Trim(), ColumnType(parts.Length > 1 ? parts[1].Trim() : "string"));
                }

                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }

                    List<string> fields = SplitLine(line);
                    DataRow row = table.NewRow();
                    for (int i = 0; i < table.Columns.Count && i < fields.Count; i++)
                    {
                        row[i] = Convert.ChangeType(fields[i], table.Columns[i].DataType, CultureInfo.InvariantCulture);
                    }

                    table.Rows.Add(row);
                }
            }

            return table;
        }

        private static Type ColumnType(string name)
        {
            switch (name)
            {
                case "int":
                    return typeof(int);
                case "double":
                    return typeof(double);
                case "bool":
                    return typeof(bool);
                default:
                    return typeof(string);
            }
        }

        private static List<string> SplitLine(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else
                {
                    field.Append(c);
                }
            }

            fields.Add(field.ToString());
            return fields;
        }
    }
}
