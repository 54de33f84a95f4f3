/*
 * Ties a CsvDocument to a file path and separator: Load turns each line of the file into a record,
 * while SaveAs and AddRecord with save set rewrite the whole file, joining values with the
 * separator unquoted.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace QuariLix.Csv
{
    /// <summary>
    /// A document bound to a file: saves its records to it, one line a record, and loads them.
    /// </summary>
    public class CsvDocumentNet<T> : CsvDocument<T> where T : ICsvRecord, new()
    {
        /// <summary>
        /// Stays null after the parameterless constructor until SaveAs sets it.
        /// </summary>
        private string filePath;
        private char separator = ';';

        public CsvDocumentNet()
        {
        }

        /// <summary>
        /// Records are checked and added while param is still null; a save uses the default ';'.
        /// </summary>
        public CsvDocumentNet(List<T> records, FileInfo file, bool save) : base(records)
        {
            filePath = file.FullName;
            if (save)
                SaveAs(filePath, separator, param, null);
        }

        /// <summary>
        /// param is set before Load adds records, so AddRecord's line-break check hands it to each
        /// record.
        /// </summary>
        private CsvDocumentNet(string filePath, char separator, CsvRecordParam param)
        {
            this.filePath = filePath;
            this.separator = separator;
            this.param = param;
        }

        public void AddRecord(T record, bool save)
        {
            AddRecord(record);
            if (save)
                SaveAs(filePath, separator, param, null);
        }

        /// <summary>
        /// Binds the document to the file, separator and param, then writes it over the file.
        /// A null encoding means UTF-8.
        /// </summary>
        public void SaveAs(string filePath, char separator, CsvRecordParam param, Encoding encoding)
        {
            this.filePath = filePath;
            this.separator = separator;
            this.param = param;
            // Values a and b with ';' give the line "a;b".
            IEnumerable<string> lines = GetRecords().Select(record => string.Join(separator, record.ToValues(param)));
            File.WriteAllLines(filePath, lines, encoding ?? Encoding.UTF8);
        }

        public static CsvDocumentNet<T> Load(string filePath, char separator, CsvRecordParam param)
        {
            CsvDocumentNet<T> document = new CsvDocumentNet<T>(filePath, separator, param);
            // An empty line becomes one record holding the single value "", since Split returns at
            // least one item.
            foreach (string line in File.ReadAllLines(filePath))
            {
                T record = new T();
                record.ParseValues(line.Split(separator), param);
                document.AddRecord(record);
            }
            return document;
        }

        public static CsvDocumentNet<T> CreateEmptyFile(string directoryFullName, char separator, string fileName, string extension, CsvRecordParam param = null)
        {
            // Directory out, name data and extension csv give data.csv in out.
            string filePath = Path.Combine(directoryFullName, fileName + "." + extension);
            File.WriteAllText(filePath, string.Empty);
            return new CsvDocumentNet<T>(filePath, separator, param);
        }
    }
}
