/*
 * Unit tests for CsvStringsRecord. Strings given to ParseValues come back unchanged from ToValues.
 * ToString puts one space after every value, including the last.
 */
using QuariLix.Csv;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestyJednostkowe_CsvStringRecord
    {
        private CsvStringsRecord element;

        [TestInitialize]
        public void Inicjacja()
        {
            element = new CsvStringsRecord();
        }

        /// <summary>
        /// With the base Exception type, the test passes only when exactly Exception is thrown,
        /// because derived types are not accepted by default.
        /// </summary>
        [ExpectedException(typeof(Exception))]
        [TestMethod]
        public void ToValuesTestException()
        {
            // The record here is fresh from Inicjacja and has never been parsed.
            element.ToValues();
        }

        [TestMethod]
        public void ToValuesTest()
        {
            var values = new string[] { "1", "2", "3", "4" };
            element.ParseValues(values);
            var valuesTest = element.ToValues();

            // Compares the arrays position by position. If the result is shorter, indexing throws
            // and the test fails before Assert.Fail is reached.
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] != valuesTest[i])
                    Assert.Fail();
            }
        }

        [TestMethod]
        public void ToStringTest1()
        {
            var values = new string[] { "1", "2", "3", "4" };
            // This local record hides the element field, so the instance from Inicjacja is not
            // used here.
            CsvStringsRecord element = new CsvStringsRecord();

            element.ParseValues(values, null);
            var str = "1 2 3 4 ";

            Assert.AreEqual(str, element.ToString());
        }

        [TestMethod]
        public void CsvStringsRecordTest2()
        {
            var values = new string[] { "1", "2", "3", "4" };
            CsvStringsRecord element = new CsvStringsRecord(values);
            
            var str = "1 2 3 4 ";

            Assert.AreEqual(str, element.ToString());
        }
    }
}
