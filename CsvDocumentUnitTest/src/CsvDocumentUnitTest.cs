using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CsvDocumentUnitTest
{
    /// <summary>
    /// This is a test class for QuariLix.Csv.CsvDocumentNet and is intended
    /// to contain all QuariLix.Csv.CsvDocumentNet Unit Tests
    /// </summary>
    [TestClass()]
    public class CsvDocumentUnitTest
    {
        #region private fields

        /// <summary>
        /// Empty document, recreated before every test, so any records a test adds never reach
        /// another test.
        /// </summary>
        public QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> TestClass1 ;
        /// <summary>
        /// Holds record1 and record2 in that order, so Count is 2 and index 0 is record1.
        /// </summary>
        public QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> TestClass2 ;
        /// <summary>
        /// Never assigned in these tests, so it stays null.
        /// </summary>
        public QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<int>> TestClass3 ;

        private QuariLix.Csv.CsvUniformRecord<string> record1;
        private QuariLix.Csv.CsvUniformRecord<string> record2;
        private QuariLix.Csv.CsvUniformRecord<string> record3;
        /// <summary>
        /// Left null on purpose; AddRecordTest2 passes it to check that a null record is rejected.
        /// </summary>
        private QuariLix.Csv.CsvUniformRecord<string> record4 = null;
        #endregion 
        #region additional methods

        /// <summary>
        /// Runs before each test method, so every test starts from fresh documents and records.
        /// </summary>
        [TestInitialize()]
        public void InitMethod()
        {
            this.TestClass1 = new QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>();
            this.TestClass2 = new QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>();
            this.record1 = new QuariLix.Csv.CsvUniformRecord<string>();
            this.record2 = new QuariLix.Csv.CsvUniformRecord<string>();
            // record3 is never given values, so AddRecordTest1 can check that an unparsed record
            // is rejected.
            this.record3 = new QuariLix.Csv.CsvUniformRecord<string>();
            // One array feeds both records, so record1 and record2 hold equal values but stay
            // distinct objects.
            string[] _values = new string[] { "1", "2", "3", "4" };
            this.record1.ParseValues(_values);
            this.record2.ParseValues(_values);
            // Added in this order, so GetRecordsTest1 and GetElementTest1 can rely on record1
            // being first.
            TestClass2.AddRecord(record1,false );
            TestClass2.AddRecord(record2,false);
        }

        #endregion
        #region test1 - CsvDocument Constructors
        /// <summary>
        ///A test for CsvDocument Constructor
        ///</summary>
        [TestMethod()]
        public void CsvDocumentTest1()
        {
            // This checks the CsvDocument base type, not CsvDocumentNet, so both types need a
            // public parameterless constructor.
            QuariLix.Csv.CsvDocument<QuariLix.Csv.CsvUniformRecord<string>> target = new QuariLix.Csv.CsvDocument<QuariLix.Csv.CsvUniformRecord<string>>();
            Assert.IsInstanceOfType(target, typeof(QuariLix.Csv.CsvDocument<QuariLix.Csv.CsvUniformRecord<string>>));
        }
        #endregion

        #region test2 - Count
        /// <summary>
        ///A test for Count
        ///</summary>
        [TestMethod()]
        public void CountTest1()
        {
            Assert.AreEqual(TestClass1.Count, 0);
        }
        /// <summary>
        /// A test for Count
        /// </summary>
        [TestMethod()]
        public void CountTest2()
        {
            Assert.AreEqual(TestClass2.Count, 2);
        }
        #endregion

        #region test3 - GetElement
        /// <summary>
        ///A test for GetElement
        ///</summary>
        [TestMethod()]
        public void GetElementTest1()
        {
            // AreSame checks identity, so the indexer has to return the stored object, not a copy.
            Assert.AreSame(TestClass2[0],record1);

        }
        #endregion

        #region test4 - AddRecord
        /// <summary>
        ///A test for AddRecord with wrong values
        ///</summary>
        [TestMethod()]
        [ExpectedException(typeof(System.NullReferenceException), AllowDerivedTypes = true)] 
        public void AddRecordTest1() //exception, sample wrong values
        {
            // record3 has no parsed values, and adding it is expected to throw
            // NullReferenceException or a subclass.
            TestClass1.AddRecord(record3,false);

            // Only reached if no exception was thrown; InitMethod rebuilds the document anyway.
            TestClass1 = new QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>();
        }

        /// <summary>
        ///A test for AddRecord with wrong values
        ///</summary>
        [TestMethod()]
        [ExpectedException(typeof(System.NullReferenceException), AllowDerivedTypes = true)] //exception, sample wrong values
        public void AddRecordTest2()
        {
            // record4 is null, and the expected exception type also allows subclasses such as
            // ArgumentNullException.
            TestClass1.AddRecord( record4 , false );

            TestClass1 = new QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>();
        }

        /// <summary>
        ///A test for AddRecord
        ///</summary>
        [TestMethod()]
        public void AddRecordTest3()
        {
            // AddRecord on the empty document places the first record at index 0.
            TestClass1.AddRecord(record1,false);
            Assert.AreSame(TestClass1[0], record1);

        }

        #endregion

        #region test4 - GetRecords
        [TestMethod()]
        public void GetRecordsTest1()
        {
            // The order in the returned array has to match the order in which records were added.
            QuariLix.Csv.CsvUniformRecord<string>[] testarray = TestClass2.GetRecords();
            Assert.AreSame(testarray[0], record1);
            Assert.AreSame(testarray[1], record2);
        }
        #endregion

        #region test5 - CreateEmptyFile
        /// <summary>
        ///A test for CreateEmptyFile
        ///</summary>
        /// exceptions expected.
        [TestMethod()]
        [ExpectedException(typeof(System.Exception), AllowDerivedTypes = true)] 
        public void CreateEmptyFileTest1()
        {
            // Any exception type passes this test because AllowDerivedTypes is set on
            // System.Exception.
            QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>.CreateEmptyFile("lik.csv", '#', "zxxx", "asasa");
        }
        #endregion

        #region test6 - Constructor expects exception
        /// <summary>
        /// A test for CsvDocumentNet Constructor with list of records given
        /// </summary>
        [TestMethod()]
        [ExpectedException(typeof(System.NullReferenceException))]
        public void CsvDocumentTest2()
        {
            List<QuariLix.Csv.CsvUniformRecord<string>> l1 = new List<QuariLix.Csv.CsvUniformRecord<string>>();
            // Unlike the AddRecord tests, this one needs exactly NullReferenceException, because
            // AllowDerivedTypes is not set.
            QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> target = new QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>(l1, null, false);
        }
        #endregion

        #region test7 - SaveAs
        /// <summary>
        /// A test for SaveAs
        /// </summary>
        [TestMethod()]
        public void SaveAsTest1()
        {
            // Writes to the working directory and overwrites any earlier test.txt there.
            TestClass2.SaveAs("test.txt", ';', null, null);
            // The separator given to Load has to match the one used by SaveAs, or the records
            // split differently.
            QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> target = QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>.Load("test.txt", ';', null);
            // Only the counts are compared.
            Assert.AreEqual(TestClass2.Count, target.Count);
        }
        #endregion

        #region test8 - CreateEmptyFile, AddRecord with save and Load
        /// <summary>
        /// A test for records saved one by one into a new empty file and loaded back
        /// </summary>
        [TestMethod()]
        public void CreateEmptyFileAddRecordLoadTest1()
        {
            string directory = System.IO.Directory.CreateTempSubdirectory().FullName;
            QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> document = QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>.CreateEmptyFile(directory, '#', "records", "csv");
            QuariLix.Csv.CsvUniformRecord<string> other = new QuariLix.Csv.CsvUniformRecord<string>();
            other.ParseValues(new string[] { "5", "6" });
            document.AddRecord(record1, true);
            document.AddRecord(other, true);
            QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>> target = QuariLix.Csv.CsvDocumentNet<QuariLix.Csv.CsvUniformRecord<string>>.Load(System.IO.Path.Combine(directory, "records.csv"), '#', null);
            Assert.AreEqual(2, target.Count);
            CollectionAssert.AreEqual(record1.ToValues(), target[0].ToValues());
            CollectionAssert.AreEqual(other.ToValues(), target[1].ToValues());
            System.IO.Directory.Delete(directory, true);
        }
        #endregion

        #region test9 - AddRecord expects exception
        /// <summary>
        /// A test for AddRecord with a value that holds a line break, since one record is one line
        /// </summary>
        [TestMethod()]
        [ExpectedException(typeof(System.ArgumentException))]
        public void AddRecordTest4()
        {
            record3.ParseValues(new string[] { "1", "2\n3" });
            TestClass1.AddRecord(record3, false);
        }
        #endregion

    }
}
