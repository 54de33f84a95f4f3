/*
 * Tests the strings record through its parse, value and text methods. A fresh record is built
 * before each test; the tests then feed it four values, either through ParseValues or the
 * constructor, and check that ToValues returns them unchanged and that ToString prints each value
 * followed by a space. One test expects an exception when ToValues is given null.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CsvDocumentUnitTest
{
    [TestClass()]
    public class CsvStringRecordUnitTest
    {
        #region private fields
        private QuariLix.Csv.CsvStringsRecord TestRecord1;
        #endregion 

        #region additional methods

        /// <summary>
        /// Runs before every test, so each test starts with a new, empty record.
        /// </summary>
        [TestInitialize()]
        public void InitMethod()
        {
            this.TestRecord1 = new QuariLix.Csv.CsvStringsRecord();
        }
        #endregion

        #region test1 - Values
        [TestMethod()]
        [ExpectedException(typeof(System.Exception))] 
        public void ValuesTest1() //exception, invalid reference to CsvParams
        {
            // Passes only if exactly Exception is thrown; a derived type such as
            // ArgumentNullException fails it, since AllowDerivedTypes is not set.
            TestRecord1.ToValues(null);
        }
        #endregion
        
        #region test2 - ToValues
        [TestMethod()]
        public void ToValuesTest1()
        {
            string[] test1=new string []{"1","2","3","4"};
            TestRecord1.ParseValues(test1);
            string[] test2 = TestRecord1.ToValues();
            // Only the input's length is walked, so extra output values go unchecked, while a
            // shorter output throws IndexOutOfRangeException and fails the test.
            for (int i = 0; i < test1.Length; i++)
                if (test1[i] != test2[i])
                    Assert.Fail();
        }
        #endregion

        #region test3 - ToString

        [TestMethod()]
        public void ToStringTest1()
        {
        QuariLix.Csv.CsvStringsRecord record=new  QuariLix.Csv.CsvStringsRecord();
            string[] test1 = new string[] { "1", "2", "3", "4"};
            record.ParseValues(test1);
            // Each value is followed by one space, so the expected text ends with a trailing
            // space.
            string test2 = "1 2 3 4 ";
            Assert.AreEqual(test2, record.ToString());
        }
        #endregion

        #region test4 - CsvStringsRecord Constructor
        [TestMethod()]
        public void CsvStringsRecordTest2()
        {
            // Same expectation as ToStringTest1, but the values reach the record through the
            // constructor instead of ParseValues.
            QuariLix.Csv.CsvStringsRecord record=new QuariLix.Csv.CsvStringsRecord(new string[] { "1", "2", "3", "4" });
            string test2 = "1 2 3 4 ";
            Assert.AreEqual(test2, record.ToString());
        }
        #endregion
    }
}
