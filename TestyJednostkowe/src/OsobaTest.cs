/*
 * A person record with name, surname, birth date and phone number that turns a row of four strings
 * into fields and back, in a fixed order. The tests use it as their record type.
 */
using QuariLix.Csv;
using System;

namespace TestyJednostkowe
{
    class OsobaTest : ICsvRecord
    {
        public string Imię;
        public string Nazwisko;
        public DateTime DataUrodzenia;
        public int NumerTelefonu;

        /// <summary>
        /// Reads positions 0 to 3 and ignores param. Fewer than four values throws
        /// IndexOutOfRangeException, and text that the parse calls can't read throws
        /// FormatException.
        /// </summary>
        public void ParseValues(string[] values, CsvRecordParam param)
        {
            Imię = values[0];
            Nazwisko = values[1];
            DataUrodzenia = DateTime.Parse(values[2]);
            NumerTelefonu = int.Parse(values[3]);
        }

        public string[] ToValues(CsvRecordParam param = null)
        {
            // Writes the fields at the same positions ParseValues reads them from. The date text
            // follows the current culture's format.
            return new string[]{ Imię, Nazwisko, DataUrodzenia.ToString(), NumerTelefonu.ToString() };
        }

        public override string ToString()
        {
            // Age in completed whole years: days divided by 365.25, rounded down, e.g. 7305 days gives 20.
            return $"{Imię} {Nazwisko} ({Math.Floor((DateTime.Today - DataUrodzenia).TotalDays/365.25)})";
        }
    }
}
