using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace ELLATRO.STBConfigurator.DAL
{
    /// <summary>
    /// Reads the program's tables from the comma separated files in the Data folder beside the
    /// program: the first line names the columns, each further line is a row. A column whose
    /// values are all whole numbers is an int column, all numbers a double column, all
    /// True/False a bool column, otherwise a string column.
    /// </summary>
    public static class DataFile
    {
        /// <summary>
        /// Reads table <paramref name="name"/> (Data\name.csv).
        /// </summary>
        public static DataTable Load(string name)
        {
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), name + ".csv");
            List<string[]> lines = new List<string[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length > 0)
                {
                    lines.Add(line.Split(','));
                }
            }

            DataTable table = new DataTable(name);
            string[] header = lines[0];
            for (int col = 0; col < header.Length; col++)
            {
                table.Columns.Add(header[col].Trim(), ColumnType(lines, col));
            }

            for (int row = 1; row < lines.Count; row++)
            {
                DataRow dataRow = table.NewRow();
                for (int col = 0; col < header.Length; col++)
                {
                    string text = col < lines[row].Length ? lines[row][col].Trim() : string.Empty;
                    dataRow[col] = Convert.ChangeType(text, table.Columns[col].DataType, CultureInfo.InvariantCulture);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// The rows of <paramref name="table"/> for which <paramref name="condition"/> (a
        /// DataTable filter expression) holds, in a table of the same columns. A condition the
        /// table cannot evaluate filters nothing; its error is given in <paramref name="errorMessage"/>.
        /// </summary>
        public static DataTable Select(DataTable table, string condition, ref string errorMessage)
        {
            if (string.IsNullOrEmpty(condition))
            {
                return table;
            }

            DataRow[] rows;
            try
            {
                rows = table.Select(condition);
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException)
            {
                errorMessage = ex.Message;
                return table;
            }

            DataTable result = table.Clone();
            foreach (DataRow row in rows)
            {
                result.ImportRow(row);
            }
            return result;
        }

        /// <summary>
        /// A new <typeparamref name="T"/> whose properties hold the values of the same-named
        /// columns of <paramref name="row"/>.
        /// </summary>
        public static T ToObject<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (row.Table.Columns.Contains(property.Name) && property.CanWrite)
                {
                    property.SetValue(item, Convert.ChangeType(row[property.Name], property.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }
            return item;
        }

        private static Type ColumnType(List<string[]> lines, int col)
        {
            bool isInt = true;
            bool isDouble = true;
            bool isBool = true;
            for (int row = 1; row < lines.Count; row++)
            {
                string text = col < lines[row].Length ? lines[row][col].Trim() : string.Empty;
                int i;
                double d;
                bool b;
                isInt &= int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
                isDouble &= double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                isBool &= bool.TryParse(text, out b);
            }

            if (lines.Count == 1)
            {
                return typeof(string);
            }
            if (isInt)
            {
                return typeof(int);
            }
            if (isDouble)
            {
                return typeof(double);
            }
            return isBool ? typeof(bool) : typeof(string);
        }
    }
}
