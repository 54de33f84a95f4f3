using QuariLix.Csv;
using Microsoft.VisualStudio.TestTools.UnitTesting;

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
        }
    }
}
