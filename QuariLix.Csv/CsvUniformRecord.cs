/*
 * Converts each text value of a row to T with Convert.ChangeType and turns the values back with
 * ToString.
 */
using System;

namespace QuariLix.Csv
{
    /// <summary>
    /// A record whose values are all of type T.
    /// </summary>
    public class CsvUniformRecord<T> : ICsvRecord
    {
        private T[] values;

        public void ParseValues(string[] values, CsvRecordParam param = null)
        {
            T[] parsed = new T[values.Length];
            for (int i = 0; i < values.Length; i++)
                parsed[i] = (T)Convert.ChangeType(values[i], typeof(T));
            // Assigned only after every value converted, so a failed conversion keeps the previous
            // values.
            this.values = parsed;
        }

        public string[] ToValues(CsvRecordParam param = null)
        {
            if (values == null)
                return null;
            return Array.ConvertAll(values, value => value.ToString());
        }
    }
}
