/*
 * Pins the behaviour of the CyraVan.Utils helpers, using small in-memory tables. It covers batch
 * counting, SQL Server discovery and CREATE DATABASE text, and tolerance-based cell and row
 * comparison. It also covers DataSetHelper column lists, reflection through DynInvoker, path
 * composition and paging SQL. Finally it checks TksOkdDBHelper's change detection, column
 * renaming, load-format codes and value cleaning. WellTable, RowsEqual and Changed build the
 * fixtures the comparisons use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using CyraVan.Utils;
using NUnit.Framework;

namespace Backend.Tests.CyraVan
{
    [TestFixture]
    public class CyraVanDataTests
    {
        [Test]
        public void BatchControllerReportsBatchEndsAndDone()
        {
            // There are 25 items in batches of 10, so Progress returns true on the 10th, 20th and
            // 25th call, the last batch being partial. IsDone turns true only after the 25th call.
            BatchController bc = new BatchController(25, 10);
            List<int> ends = new List<int>();
            for (int i = 1; i <= 25; i++)
            {
                Assert.IsFalse(bc.IsDone());
                if (bc.Progress())
                    ends.Add(i);
            }
            CollectionAssert.AreEqual(new[] { 10, 20, 25 }, ends);
            Assert.IsTrue(bc.IsDone());
            Assert.AreEqual(3, bc.Batches());

            // A default controller has no items: it has zero batches, is already done, and
            // Progress still reports a batch end.
            BatchController zero = new BatchController();
            Assert.AreEqual(0, zero.Batches());
            Assert.IsTrue(zero.IsDone());
            Assert.IsTrue(zero.Progress());
        }

        [Test]
        public void GetMSSqlsGivesOneEmptyNameWhenNoEnumerationWorks()
        {
            // On Mono SMO's enumeration and the ADO.NET one both end in SqlDataSourceEnumerator.GetDataSources,
            // which throws NotImplementedException before sending anything.
            CollectionAssert.AreEqual(new[] { "" }, MSSQLLocator.GetMSSqls());
        }

        [Test]
        public void GetCreateDBSQLStringQuotesNamesAndPaths()
        {
            // Names go in brackets with ] doubled and paths in quotes with ' doubled, so "a]b"
            // becomes [a]]b] and "it's" becomes "it''s".
            MSSQLDatabaseParam p = new MSSQLDatabaseParam { DatabaseName = "a]b", DataFileName = "d]", DataPathName = @"C:\it's\d.mdf",
                DataFileSize = "10MB", DataFileGrowth = "10%", LogFileName = "l", LogPathName = @"C:\l'g.ldf", LogFileSize = "5MB", LogFileGrowth = "1MB" };
            // The expected text keeps the exact spaces and tabs the generator emits.
            Assert.AreEqual(" CREATE DATABASE [a]]b] ON PRIMARY  (NAME = [d]]],  FILENAME = 'C:\\it''s\\d.mdf',  SIZE = 10MB,\tFILEGROWTH =10%)"
                + "  LOG ON (NAME =[l],  FILENAME = 'C:\\l''g.ldf',  SIZE = 5MB,\tFILEGROWTH =1MB) ",
                MSSQLStrings.GetCreateDBSQLString(p));
        }

        /// <summary>
        /// Builds a table with a name column and three double columns, which the comparer checks
        /// with different tolerances.
        /// </summary>
        private static DataTable WellTable()
        {
            DataTable t = new DataTable("w");
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("ELEVATION", typeof(double));
            t.Columns.Add("SURFACE_LOCATION_X", typeof(double));
            t.Columns.Add("LATITUDE", typeof(double));
            return t;
        }

        // Compares the row ("W", 100, 10, 45) with y; accept leaves y Unchanged.
        private static bool RowsEqual(bool accept, params object[] y)
        {
            DataTable a = WellTable(), b = WellTable();
            a.Rows.Add("W", 100.0, 10.0, 45.0);
            b.Rows.Add(y);
            // With y accepted, the rows count as equal even though name and elevation differ.
            if (accept)
                b.AcceptChanges();
            return DataCellComparerV.myEquals(a.Rows[0], b.Rows[0], a);
        }

        [Test]
        public void DataCellComparerVComparesCellsAndRows()
        {
            DataTable x = WellTable(), y = WellTable();
            x.Rows.Add("A", 1.0, 2.0, 3.0);
            y.Rows.Add("A", 1.5, 2.0, 3.0);
            // Equals(x, y, row, column) compares one cell: column 0 holds "A" in both tables,
            // while column 1 holds 1.0 against 1.5.
            Assert.IsTrue(DataCellComparerV.Equals(x, y, 0, 0));
            Assert.IsFalse(DataCellComparerV.Equals(x, y, 0, 1));
            // Row index -1 makes the comparison report equal.
            Assert.IsTrue(DataCellComparerV.Equals(x, y, -1, 1));

            Assert.IsTrue(RowsEqual(false, "W", 100.0, 10.0, 45.0));
            Assert.IsTrue(RowsEqual(true, "X", 200.0, 10.0, 45.0));
            // A different name with equal values makes the rows unequal.
            Assert.IsFalse(RowsEqual(false, "X", 100.0, 10.0, 45.0));
            // Each column has its own tolerance. Elevation accepts 0.05 but not 0.1, X accepts
            // 0.000005 but not 0.00001, and latitude accepts 0.0000005 but not 0.000001.
            Assert.IsTrue(RowsEqual(false, "W", 100.05, 10.0, 45.0));
            Assert.IsFalse(RowsEqual(false, "W", 100.1, 10.0, 45.0));
            Assert.IsTrue(RowsEqual(false, "W", 100.0, 10.000005, 45.0));
            Assert.IsFalse(RowsEqual(false, "W", 100.0, 10.00001, 45.0));
            Assert.IsTrue(RowsEqual(false, "W", 100.0, 10.0, 45.0000005));
            Assert.IsFalse(RowsEqual(false, "W", 100.0, 10.0, 45.000001));
        }

        [Test]
        public void DataSetHelperSelectsRemovesAndRejectsBadLists()
        {
            DataTable src = new DataTable("wells");
            src.Columns.Add("UWI", typeof(string));
            src.Columns.Add("Elevation", typeof(double));
            src.Columns.Add("Elevation_Reference", typeof(string));
            src.Rows.Add("A", 1.0, "KB");
            src.Rows.Add("B", 2.0, "DF");
            src.Rows.Add("C", 3.0, "GL");

            DataSetHelper h = new DataSetHelper();
            // Each list entry is "source target". Rows with Elevation > 1 are copied in descending
            // UWI order, and Elevation_Reference arrives as its load-format code: GL as "8", DF as
            // "4".
            DataTable r = h.SelectInto("out", src, "UWI Id,Elevation KB,Elevation_Reference LoadFormat", "Elevation > 1", "UWI DESC", true);
            Assert.AreEqual("out", r.TableName);
            Assert.AreEqual("Id,KB,LoadFormat", TksOkdDBHelper.GetSelectString(r.Columns));
            Assert.AreEqual(2, r.Rows.Count);
            CollectionAssert.AreEqual(new object[] { "C", 3.0, "8" }, r.Rows[0].ItemArray);
            CollectionAssert.AreEqual(new object[] { "B", 2.0, "4" }, r.Rows[1].ItemArray);

            // The "AS" form is rejected with a plain Exception.
            Assert.Throws<Exception>(() => h.CreateTable("x", src, "UWI AS Id"));

            // A listed column the source lacks is left out of the table and of the copy.
            DataTable part = h.SelectInto("part", src, "UWI Id,Depth D", "", "", false);
            Assert.AreEqual("Id", TksOkdDBHelper.GetSelectString(part.Columns));
            Assert.AreEqual(3, part.Rows.Count);

            // An empty list clones the source and replaces the DataSet's table of that name.
            DataSet set = new DataSet();
            set.Tables.Add("copy");
            DataTable c = new DataSetHelper(ref set).SelectInto("copy", src, "", "", "", false);
            Assert.AreSame(c, set.Tables["copy"]);
            Assert.AreEqual(3, c.Rows.Count);

            DataTable t = src.Copy();
            DataSetHelper h2 = new DataSetHelper(ref t);
            // Remove finds the column even though the case of the name differs.
            h2.Remove("elevation_REFERENCE");
            Assert.AreEqual("UWI,Elevation", TksOkdDBHelper.GetSelectString(t.Columns));
        }

        [Test]
        public void DynInvokerCreatesInvokesAndSetsByName()
        {
            // Type names are resolved within System.Drawing, and CreateInstance finds the
            // constructor that takes the given argument types.
            DynInvoker inv = new DynInvoker("System.Drawing");
            using (Pen pen = (Pen)inv.CreateInstance("Pen", new object[] { Color.Red, 2f }))
            using (Bitmap bmp = (Bitmap)inv.CreateInstance("Bitmap", new object[] { 4, 3 }))
            {
                DynInvoker.SetProperty<float>(pen, "Width", 3f);
                Assert.AreEqual(3f, DynInvoker.GetProperty<float>(pen, "Width"));
                // GetEnumValueByName takes the full type name and returns the enum member.
                object dot = inv.GetEnumValueByName("System.Drawing.Drawing2D.DashStyle", "Dot");
                Assert.AreEqual(DashStyle.Dot, dot);
                inv.SetProperty(pen, "DashStyle", "System.Drawing.Drawing2D.DashStyle", dot);
                Assert.AreEqual(DashStyle.Dot, inv.GetProperty(pen, "DashStyle", "System.Drawing.Drawing2D.DashStyle"));

                // A void method gives null through InvokeMethod.
                Assert.IsNull(DynInvoker.InvokeMethod(bmp, "SetPixel", new object[] { 1, 2, Color.Blue }));
                Color c = (Color)DynInvoker.InvokeMethod(bmp, "GetPixel", new object[] { 1, 2 });
                Assert.AreEqual(Color.Blue.ToArgb(), c.ToArgb());

                // safeCastTo gives default(T) when the value is not already a T: "5" gives 0, not
                // 5, and null stays null for string.
                Assert.AreEqual(5, DynInvoker.safeCastTo<int>(5));
                Assert.AreEqual(0, DynInvoker.safeCastTo<int>("5"));
                Assert.IsNull(DynInvoker.safeCastTo<string>(null));
            }
        }

        [Test]
        public void PathComposerCombinesRelativeRootedAndBadPaths()
        {
            Assert.AreEqual(Path.Combine("proj", "data", "f.txt"), PathComposer.GetPath("proj", "data", "f.txt"));
            // A rooted folder discards the project part.
            Assert.AreEqual("/abs/f.txt", PathComposer.GetPath("proj", "/abs", "f.txt"));
            // A null project yields the bare file name instead of throwing.
            Assert.AreEqual("f.txt", PathComposer.GetPath(null, "data", "f.txt"));
        }

        [Test]
        public void SQLCommandsBuildBatchCommandsPerTableKind()
        {
            string sel = "SELECT a FROM P", wh = " WHERE b=1";
            // For Wells and D2Seismic the batch command appends the WHERE text and orders by
            // project name. tksxmldb gets the bare SELECT, even from the paging variant.
            Assert.AreEqual(sel + wh + " ORDER BY Projects.Name ", SQL2000andBefore_SQL.GetBatchCommandByTableName(new[] { "Wells", sel, wh }));
            Assert.AreEqual(sel + wh + " ORDER BY Projects.Name ", Access_SQL.GetBatchCommandByTableName(new[] { "D2Seismic", sel, wh }));
            Assert.AreEqual(sel, SQL2000andBefore_SQL.GetBatchCommandByTableName(new[] { "tksxmldb", sel, wh }));
            Assert.AreEqual(sel, Access_SQL.GetBatchCommandByTableName(new[] { "tksxmldb", sel, wh }));
            Assert.AreEqual(sel, SQL2000andBefore_SQL.GetBatchCommandByTableName_OLD(new[] { "tksxmldb", sel, wh }, 1, 5));

            // Kind, key column, and a column only that kind selects.
            string[][] kinds = { new[] { "D2Seismic", "D2ID", "Stored_SPMin" }, new[] { "D3Seismic", "ID", "Crossline_Max" }, new[] { "Wells", "ID", "Elevation_Reference" } };
            foreach (string[] k in kinds)
            {
                string[] q = { k[0], sel, wh };
                // rows is the filtered selection with the kind's key column added. Paging
                // left-joins rows to its first 20 rows by key; for rows 21 to 30, the null test on
                // R2 keeps only the rows beyond the first 20, and TOP 10 takes the next ten.
                string rows = "(" + sel + ", " + k[1] + " " + wh + ")";
                string paging = " FROM " + rows + " AS R1 LEFT JOIN  (SELECT TOP 20 * FROM " + rows + " AS RR ORDER by " + k[1] + " ) AS R2 on R1." + k[1] + " = R2." + k[1] + "  WHERE (";
                string s = SQL2000andBefore_SQL.GetBatchCommandByTableName_OLD(q, 21, 30);
                string a = Access_SQL.GetBatchCommandByTableName_old(q, 21, 30);
                foreach (string c in new[] { s, a })
                {
                    StringAssert.StartsWith("SELECT TOP 10 R1.Project_Name", c);
                    StringAssert.Contains("R1." + k[2], c);
                    StringAssert.Contains(paging, c);
                }
                // Only the closing null test differs between the SQL Server form and the Access
                // form.
                StringAssert.EndsWith("(R2." + k[1] + " is null)  ORDER BY R1.Project_Name ", s);
                StringAssert.EndsWith("(ISNULL(R2.ID))  ORDER BY R1.Project_Name ", a);
            }
        }

        /// <summary>
        /// Builds an accepted three-row table and a copy of it. In the copy, row 1's UWI is renamed
        /// and row 2's elevation moves by 0.05. oldDT returns the original table.
        /// </summary>
        private static DataTable Changed(out DataTable oldDT)
        {
            oldDT = new DataTable("t");
            oldDT.Columns.Add("UWI", typeof(string));
            oldDT.Columns.Add("ELEVATION", typeof(double));
            oldDT.Rows.Add("A", 1.0);
            oldDT.Rows.Add("B", 2.0);
            oldDT.Rows.Add("C", 3.0);
            oldDT.AcceptChanges();
            DataTable newDT = oldDT.Copy();
            newDT.Rows[1]["UWI"] = "B2";
            newDT.Rows[2]["ELEVATION"] = 3.05;
            return newDT;
        }

        [Test]
        public void TksOkdDBHelperFindsChangedRows()
        {
            DataTable oldDT;
            DataTable newDT = Changed(out oldDT);
            // This returns the new versions of the rows that differ from the old table.
            DataTable ch = TksOkdDBHelper.GetChnagedDataTable(oldDT, newDT);
            Assert.AreEqual(2, ch.Rows.Count);
            CollectionAssert.AreEqual(new object[] { "B2", 2.0 }, ch.Rows[0].ItemArray);
            CollectionAssert.AreEqual(new object[] { "C", 3.05 }, ch.Rows[1].ItemArray);

            // Row indexes are split into changed and unchanged lists, and the exact comparison
            // counts the 0.05 change.
            changeUnchangeSet x = TksOkdDBHelper.GetChnagedDataTableRowIndexs(oldDT, newDT);
            CollectionAssert.AreEqual(new[] { 1, 2 }, x.iChanged);
            CollectionAssert.AreEqual(new[] { 0 }, x.iUnchnaged);

            // The tolerance comparer lets the 0.05 elevation change pass.
            changeUnchangeSet v = TksOkdDBHelper.GetChnagedDataTableRowIndexsNew(oldDT, newDT);
            CollectionAssert.AreEqual(new[] { 1 }, v.iChanged);
            CollectionAssert.AreEqual(new[] { 0, 2 }, v.iUnchnaged);

            // A null old table gives no changed rows.
            Assert.AreEqual(0, TksOkdDBHelper.GetChnagedDataTableRowIndexs(null, newDT).iChanged.Count);
        }

        [Test]
        public void TksOkdDBHelperRenamesWellColumns()
        {
            DataTable dt = new DataTable("wells");
            string[] cols = { "UWI", "Borehole_Name", "End_Depth", "Name_ID", "Borehole_ID", "Well_Name", "Well_Number", "Elevation",
                "Elevation_Reference", "Surface_Location_X", "Surface_Location_Y", "Latitude", "Longitude", "Surface_Elevation", "Well_ID",
                "Operator", "Borehole_Number", "ID" };
            foreach (string c in cols)
                dt.Columns.Add(c, typeof(string));
            DataRow r = dt.NewRow();
            foreach (string c in cols)
                r[c] = c.ToLower();
            r["Elevation_Reference"] = "GL";
            dt.Rows.Add(r);

            // Splits the flat well rows into two tables named by the second and third arguments.
            // Columns are renamed, for example End_Depth to BottomDepth, and Elevation_Reference
            // GL becomes LoadFormat "8".
            DataSet ds = TksOkdDBHelper.GetWellsBoreholeDataSet("n", "Borehole", "Well", dt);
            Assert.AreEqual(2, ds.Tables.Count);
            Assert.AreEqual("UWI,Name,BottomDepth,OperatorNameID,ID", TksOkdDBHelper.GetSelectString(ds.Tables["Borehole"].Columns));
            Assert.AreEqual("end_depth", ds.Tables["Borehole"].Rows[0]["BottomDepth"]);
            DataTable well = ds.Tables["Well"];
            Assert.AreEqual("Name,WellNumber,KBElevation,LoadFormat,SurfaceLocX,SurfaceLocY,Latitude,Longitude,SurfaceElevation,ID", TksOkdDBHelper.GetSelectString(well.Columns));
            Assert.AreEqual("8", well.Rows[0]["LoadFormat"]);

            // Gives one table named like the source with the renamed column set, with ElevationRef
            // converted the same way.
            DataTable okd = TksOkdDBHelper.GetOKDWellsDataTable(dt);
            Assert.AreEqual("wells", okd.TableName);
            Assert.AreEqual("UWI,Name,Borehole_Name,WellNumber,Operator,BoreholeNumber,KBElevation,ElevationRef,SurfaceElevation,"
                + "BottomDepth,SurfaceLocX,SurfaceLocY,NameID,Latitude,Longitude,ID", TksOkdDBHelper.GetSelectString(okd.Columns));
            Assert.AreEqual("8", okd.Rows[0]["ElevationRef"]);
            Assert.AreEqual("end_depth", okd.Rows[0]["BottomDepth"]);
        }

        [Test]
        public void TksOkdDBHelperBuildsSelectAndUpdateStrings()
        {
            DataTable t = new DataTable("Wells");
            t.Columns.Add("Name");
            t.Columns.Add("Depth");
            t.Columns.Add("ID");
            Assert.AreEqual("Name,Depth,ID", TksOkdDBHelper.GetSelectString(t.Columns));
            // The column named ID is the key, so it goes into WHERE and is left out of SET. The
            // prefix marks the parameters.
            Assert.AreEqual("UPDATE Wells SET Name=@Name,Depth=@Depth WHERE ID=@ID", TksOkdDBHelper.GetUpdateCommandString(t, "@"));
        }

        [Test]
        public void TksOkdDBHelperConvertsLoadFormatsAndCleansWells()
        {
            string[] display = { "KB", "DF", "GL", "XX" }, db = { "0", "4", "8", "XX" };
            // The display names KB, DF and GL map to "0", "4" and "8" and back, and an unknown
            // code passes through unchanged in both directions.
            for (int i = 0; i < display.Length; i++)
            {
                Assert.AreEqual(db[i], TksOkdDBHelper.GetDBLoadFormat(display[i]));
                Assert.AreEqual(display[i], TksOkdDBHelper.GetDipslayLoadtFormat(db[i]));
            }
            Assert.AreEqual("", TksOkdDBHelper.GetDipslayLoadtFormat((object)null));
            Assert.AreEqual("", TksOkdDBHelper.GetDipslayLoadtFormat((object)DBNull.Value));
            // The object overload returns "" for null or DBNull, and it accepts the number 4 as
            // well as the string.
            Assert.AreEqual("DF", TksOkdDBHelper.GetDipslayLoadtFormat((object)4));

            DataTable dirty = new DataTable("wells");
            dirty.Columns.Add("Elevation_Reference", typeof(string));
            dirty.Columns.Add("Depth", typeof(double));
            dirty.Rows.Add("8", 12.5);
            dirty.Rows.Add("0", -2e35);
            // The cleaning works on a copy: codes become display names and -2e35 becomes DBNull,
            // while the source row keeps its values.
            DataTable clean = TksOkdDBHelper.GetCleanWellDataTable(dirty);
            CollectionAssert.AreEqual(new object[] { "GL", 12.5 }, clean.Rows[0].ItemArray);
            CollectionAssert.AreEqual(new object[] { "KB", DBNull.Value }, clean.Rows[1].ItemArray);
            CollectionAssert.AreEqual(new object[] { "0", -2e35 }, dirty.Rows[1].ItemArray);

            DataTable other = new DataTable("Bores");
            // The empty "Bores" table comes back as the same instance.
            Assert.AreSame(other, TksOkdDBHelper.GetCleanWellDataTable(other));
        }

        [Test]
        public void GetSafeDoubleTurnsBadValuesIntoDBNull()
        {
            DataTable t = new DataTable();
            t.Columns.Add("v", typeof(object));
            // Empty strings pass through, text that is not a number becomes DBNull, and numeric
            // text is parsed. 1e35 is kept, while -1e35 and 2e35 become DBNull.
            object[] values = { DBNull.Value, "", "abc", "12.5", -1e35, 1e35, 2e35 };
            object[] expected = { DBNull.Value, "", DBNull.Value, 12.5, DBNull.Value, 1e35, DBNull.Value };
            for (int i = 0; i < values.Length; i++)
            {
                t.Rows.Add(values[i]);
                // The message carries the input value, so a failure names it.
                Assert.AreEqual(expected[i], TksOkdDBHelper.GetSafeDouble(t.Rows[i], 0), "value " + values[i]);
            }
        }
    }
}
