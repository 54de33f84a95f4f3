using System;
using System.Collections.Generic;

namespace QuariLix.Csv
{
    /// <summary>
    /// Holds records in the order they were added.
    /// </summary>
    public class CsvDocument<T> where T : ICsvRecord
    {
        private static readonly char[] lineBreaks = new char[] { '\r', '\n' };
        private List<T> records = new List<T>();
        /// <summary>
        /// Handed to every record's ToValues; CsvDocumentNet sets it, null otherwise.
        /// </summary>
        protected CsvRecordParam param;

        public CsvDocument()
        {
        }

        public CsvDocument(List<T> records)
        {
            foreach (T record in records)
                AddRecord(record);
        }

        public int Count
        {
            get { return records.Count; }
        }

        public T this[int index]
        {
            get { return records[index]; }
        }

        public T[] GetRecords()
        {
            return records.ToArray();
        }

        /// <summary>
        /// One record is one line of the file, so a value that holds a line break is refused.
        /// </summary>
        public void AddRecord(T record)
        {
            foreach (string value in record.ToValues(param))
                if (value.IndexOfAny(lineBreaks) >= 0)
                    throw new ArgumentException("A value of a record cannot hold a line break.", "record");
            records.Add(record);
        }
    }
}
