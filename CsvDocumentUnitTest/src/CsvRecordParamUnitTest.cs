/*
 * Declares a test class with one test method whose body is empty.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CsvDocumentUnitTest
{
    [TestClass()]
    public class CsvRecordParamUnitTest
    {
        [TestMethod()]
        public void TestMethod1()
        {
        }
    }
}
