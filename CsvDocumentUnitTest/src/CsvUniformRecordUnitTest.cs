/*
 * Tests the generic uniform record with a string and an int element type, both rebuilt before
 * every test. A record with nothing parsed must return null from ToValues. Parsing the digit
 * strings "1" to "4" into the int record must give the same strings back from ToValues, and
 * parsing strings with letters must throw FormatException.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CsvDocumentUnitTest
{
    /// <summary>
    /// This is a test class for QuariLix.Csv.CsvUniformRecord and is intended
    /// to contain all QuariLix.Csv.CsvUniformRecord Unit Tests
    /// </summary>
    [TestClass()]
    public class CsvUniformRecordUnitTest
    {
        #region private fields

        public QuariLix.Csv.CsvUniformRecord<string> TestClass1;
        public QuariLix.Csv.CsvUniformRecord<int> TestClass2;
        
        #endregion 

        #region additional methods

        /// <summary>
        /// Runs before every test, so values parsed in one test never carry into another.
        /// </summary>
        [TestInitialize()]
        public void InitClass()
        {
            this.TestClass1 = new QuariLix.Csv.CsvUniformRecord<string>();
            this.TestClass2 = new QuariLix.Csv.CsvUniformRecord<int>();
        }
        #endregion

        #region test1 - ToValues
        /// <summary>
        ///A test for ToValues
        ///</summary>
        [TestMethod()]
        public void ToValuesTest1() //no data
        {
            string[] val = TestClass1.ToValues();
            Assert.IsNull(val);
        }
        #endregion

        #region test2 - ParseValues
        [TestMethod()]
        public void ParseValuesTest1() //correct parse
        {
            string[] test1 = new string[] { "1", "2", "3", "4" };
            TestClass2.ParseValues(test1);
            string[] test2 = TestClass2.ToValues();
            // String comparison works here because the test relies on each parsed int turning back
            // into the same digit text, for example "3" to 3 to "3".
            for (int i = 0; i < test1.Length; i++)
                if (test1[i] != test2[i])
                    Assert.Fail();
        }
        [TestMethod()]
        [ExpectedException(typeof(FormatException))] //exception, wrong values
        public void ParseValuesTest2()
        {
            // None of these strings is an integer, and only FormatException itself satisfies the
            // attribute, not a derived type.
            string[] test1 = new string[] { "aaa1", "bbb2", "ccc3", "ddd4" };
            TestClass2.ParseValues(test1);
        }
        #endregion
    }
}
