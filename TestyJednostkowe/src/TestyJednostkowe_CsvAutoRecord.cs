using QuariLix.Csv;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestyJednostkowe_CsvAutoRecord
    {
        private CsvAutoRecord<OsobaTest> element;

        [TestInitialize]
        public void Inicjacja()
        {
            // Uses the sample person type as the generic argument.
            element = new CsvAutoRecord<OsobaTest>();
        }

        [TestMethod]
        public void TestMethod1()
        {
            // Name, surname, birth date and phone, in the order OsobaTest declares its fields; the
            // date is written as DateTime writes it, so the round trip gives the same text.
            var values = new string[] { "Jan", "Kowalski", new DateTime(1990, 5, 17).ToString(), "601234567" };
            element.ParseValues(values);

            CollectionAssert.AreEqual(values, element.ToValues());
        }
    }
}
