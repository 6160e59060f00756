// Stand-in for the ExcelDataReader.DataSet package (not served by this machine's registry): the
// AsDataSet extension that reads every sheet of an IExcelDataReader into a DataTable, with the
// options the program passes. Written from the program's own call (004 Base/ExcelReaderClass.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        /// <summary>A column whose values are all of one type takes that type; otherwise a column is object.</summary>
        public bool UseColumnDataType { get; set; } = true;
        /// <summary>Called with the reader and the sheet's index; a sheet for which it gives false is left out.</summary>
        public Func<IExcelDataReader, int, bool> FilterSheet { get; set; }
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        /// <summary>The name of a column without a header: the prefix and the column's number, e.g. "Column3".</summary>
        public string EmptyColumnNamePrefix { get; set; } = "Column";
        /// <summary>The first row read gives the column names instead of data.</summary>
        public bool UseHeaderRow { get; set; }
        /// <summary>Called before the header row is read, e.g. to skip rows above it.</summary>
        public Action<IExcelDataReader> ReadHeaderRow { get; set; }
        public Func<IExcelDataReader, bool> FilterRow { get; set; }
        public Func<IExcelDataReader, int, bool> FilterColumn { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            configuration = configuration ?? new ExcelDataSetConfiguration();
            var result = new DataSet();
            int sheet = 0;
            do
            {
                if (configuration.FilterSheet == null || configuration.FilterSheet(reader, sheet))
                    result.Tables.Add(ReadSheet(reader, configuration, configuration.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration()));
                sheet++;
            } while (reader.NextResult());
            return result;
        }

        static DataTable ReadSheet(IExcelDataReader reader, ExcelDataSetConfiguration dataSet, ExcelDataTableConfiguration options)
        {
            var table = new DataTable(reader.Name);
            var names = new List<string>();
            if (options.UseHeaderRow)
            {
                options.ReadHeaderRow?.Invoke(reader);
                if (reader.Read())
                    for (int i = 0; i < reader.FieldCount; i++)
                        names.Add(Convert.ToString(reader.GetValue(i)));
            }
            var rows = new List<object[]>();
            var columns = new List<int>();
            while (reader.Read())
            {
                if (options.FilterRow != null && !options.FilterRow(reader)) continue;
                var values = new object[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    values[i] = reader.GetValue(i);
                    if (!columns.Contains(i) && (options.FilterColumn == null || options.FilterColumn(reader, i))) columns.Add(i);
                }
                rows.Add(values);
            }
            for (int i = 0; i < names.Count; i++)
                if (!columns.Contains(i) && (options.FilterColumn == null || options.FilterColumn(reader, i))) columns.Add(i);
            columns.Sort();
            foreach (int i in columns)
            {
                string name = i < names.Count && !string.IsNullOrEmpty(names[i]) ? names[i] : options.EmptyColumnNamePrefix + i;
                while (table.Columns.Contains(name)) name += "_" + i;
                var types = rows.Select(r => i < r.Length ? r[i] : null).Where(v => v != null && !(v is DBNull)).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(name, dataSet.UseColumnDataType && types.Count == 1 ? types[0] : typeof(object));
            }
            foreach (var values in rows)
            {
                var row = table.NewRow();
                for (int c = 0; c < columns.Count; c++)
                {
                    object v = columns[c] < values.Length ? values[columns[c]] : null;
                    if (v != null) row[c] = v;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
