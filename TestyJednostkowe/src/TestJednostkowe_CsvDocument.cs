/*
 * Unit tests for CsvDocument and CsvDocumentNet over OsobaTest records. Before every test,
 * Inicjacja builds a fresh document from the recordy list. One test checks the document's count,
 * and the others check that a call fails with a given exception.
 */
using QuariLix.Csv;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestJednostkowe_CsvDocument
    {
        private CsvDocument<OsobaTest> element;

        [TestInitialize]
        public void Inicjacja()
        {
            element = new CsvDocument<OsobaTest>(recordy);
        }

        /// <summary>
        /// The field initializer runs before Inicjacja, so the document is built from this list. A
        /// capacity of 10 only reserves space, and the list still has zero elements.
        /// </summary>
        List<OsobaTest> recordy = new List<OsobaTest>(10);

        [TestMethod]
        public void CountTest()
        {
            // The document is built from an empty list, so it holds no records.
            int count = 0;

            Assert.AreEqual(count, element.Count);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentNullException))]
        public void CreateEmptyFileTest()
        {
            string directoryFullName = null;

            char separator = ';';
            string fileName = "test1";
            string extension = "test1_";
            CsvRecordParam param = null;

            // Passes a null directory together with a null param and expects
            // ArgumentNullException.
            var doc = CsvDocumentNet<OsobaTest>.CreateEmptyFile(directoryFullName, separator, fileName, extension, param);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentNullException))]
        public void LoadTest()
        {
            string filePath = null;

            char separator = ';';
            CsvRecordParam param = null;

            // A null path is expected to surface as ArgumentNullException.
            var doc = CsvDocumentNet<OsobaTest>.Load(filePath, separator, param);
        }

        /// <summary>
        /// Adds a default OsobaTest, whose string fields are null and whose date is
        /// DateTime.MinValue, and expects a NullReferenceException.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(NullReferenceException))]
        public void AddRecordTest()
        {
            var rec = new OsobaTest();
            element.AddRecord(rec);
        }
    }
}
