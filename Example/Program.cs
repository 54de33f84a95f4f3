using System;
using QuariLix.Csv;

namespace Example
{
    /// <summary>
    /// Loads a CSV file and prints each of its records on a line of its own, then how many
    /// records were read.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: dotnet run --project Example -- FILE [SEPARATOR]");
                return 1;
            }
            char separator = args.Length > 1 ? args[1][0] : ';';
            CsvDocumentNet<CsvStringsRecord> document = CsvDocumentNet<CsvStringsRecord>.Load(args[0], separator, null);
            foreach (CsvStringsRecord record in document.GetRecords())
                Console.WriteLine(record.ToString());
            Console.WriteLine("Records read: " + document.Count);
            return 0;
        }
    }
}
