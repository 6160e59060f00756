/*
 * Reads an Excel workbook into ExcelDataReader's DataSet and returns just its first sheet as a
 * DataTable. The first row supplies the column names.
 */
using ExcelDataReader;
using System.Data;
using System.IO;

namespace Sekretariat.Base
{
    public class ExcelReaderClass
    {
        /// <summary>
        /// Odczyt arkusza XLSX do DataTable.
        /// </summary>
        public static DataTable ReadExcelFile(string path)
        {
            // FileShare.ReadWrite allows opening a workbook that another process still holds open
            // for writing.
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // All sheets, rows and columns pass the filters; header cells left blank get
                    // names starting with "Column".
                    var result = reader.AsDataSet(new ExcelDataSetConfiguration()
                    {
                        UseColumnDataType = true,
                        FilterSheet = (tableReader, sheetIndex) => true,
                        ConfigureDataTable = (tableReader) => new ExcelDataTableConfiguration()
                        {
                            EmptyColumnNamePrefix = "Column",
                            UseHeaderRow = true,
                            ReadHeaderRow = (rowReader) => { },
                            FilterRow = (rowReader) => true,
                            FilterColumn = (rowReader, columnIndex) => true
                        }
                    });

                    // Every sheet is loaded, but only the first is returned.
                    return result.Tables[0];
                }
            }
        }
    }
}
