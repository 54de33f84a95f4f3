namespace QuariLix.Csv
{
    /// <summary>
    /// One record of a CSV file: turns one row of text values into the record and back.
    /// </summary>
    public interface ICsvRecord
    {
        void ParseValues(string[] values, CsvRecordParam param = null);
        string[] ToValues(CsvRecordParam param = null);
    }
}
