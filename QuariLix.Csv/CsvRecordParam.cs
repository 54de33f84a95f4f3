namespace QuariLix.Csv
{
    /// <summary>
    /// Handed by a document to every ParseValues and ToValues of its records; a record type of
    /// the caller's reads what it needs from its own subclass of it.
    /// </summary>
    public class CsvRecordParam
    {
    }
}
