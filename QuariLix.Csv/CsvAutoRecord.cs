using System;
using System.Linq;
using System.Reflection;

namespace QuariLix.Csv
{
    /// <summary>
    /// A record that maps a row onto the public fields of a T object, in the order they are
    /// declared.
    /// </summary>
    public class CsvAutoRecord<T> : ICsvRecord where T : new()
    {
        private static readonly FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(field => field.MetadataToken).ToArray();
        private object record = new T();

        public void ParseValues(string[] values, CsvRecordParam param = null)
        {
            for (int i = 0; i < fields.Length; i++)
                fields[i].SetValue(record, Convert.ChangeType(values[i], fields[i].FieldType));
        }

        public string[] ToValues(CsvRecordParam param = null)
        {
            return Array.ConvertAll(fields, field => field.GetValue(record)?.ToString());
        }
    }
}
