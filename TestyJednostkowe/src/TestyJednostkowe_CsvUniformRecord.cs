using QuariLix.Csv;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestyJednostkowe_CsvUniformRecord
    {
        private CsvUniformRecord<OsobaTest> element;
        string[] values;

        [TestInitialize]
        public void Inicjacja()
        {
            element = new CsvUniformRecord<OsobaTest>();
            // Ten identical "1" entries; no test reads this array.
            values = new string[10];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = "1";
            }
        }

        [TestMethod]
        [ExpectedException(typeof(NullReferenceException))]
        public void ParseValuesTest()
        {
            // A null values array is expected to throw NullReferenceException.
            element.ParseValues(null);
        }

        [TestMethod]
        public void ToValuesTest()
        {
            // Called on a record that was never parsed, which is expected to return null.
            Assert.IsNull(element.ToValues());
        }
    }
}
