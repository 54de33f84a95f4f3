/*
 * Keeps the array handed to ParseValues itself as the row, so later changes to that array show in
 * the record.
 */
using System;
using System.Text;

namespace QuariLix.Csv
{
    /// <summary>
    /// A record that keeps the values of its row as text.
    /// </summary>
    public class CsvStringsRecord : ICsvRecord
    {
        private string[] values;

        public CsvStringsRecord()
        {
        }

        public CsvStringsRecord(string[] values)
        {
            ParseValues(values);
        }

        public void ParseValues(string[] values, CsvRecordParam param = null)
        {
            this.values = values;
        }

        public string[] ToValues(CsvRecordParam param = null)
        {
            // A record from the parameterless constructor throws here, and so in AddRecord, until
            // ParseValues runs.
            if (values == null)
                throw new Exception("The record holds no values yet.");
            return values;
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            // Each value is followed by a space, so a and b give "a b ".
            foreach (string value in values)
                text.Append(value).Append(' ');
            return text.ToString();
        }
    }
}
