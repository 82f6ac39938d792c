/*****************************************************************************
 * File:   TksOkdDBHelper.cs                                                 *
 * Date:   09/01/08                                                          *
 * Utility function to deal with DB related tasks. Might be moved into Common.*
 *****************************************************************************/

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace CyraVan.Utils
{
    public class TksOkdDBHelper
    {
        /// <summary>
        /// Returns a table with newDT's schema holding copies of the newDT rows that
        /// DataRowComparerX finds different from the oldDT row at the same index. Rows are matched
        /// by position for oldDT's row count, so newDT needs at least that many rows, and any extra
        /// rows in newDT are not examined.
        /// </summary>
        public static DataTable GetChnagedDataTable(DataTable oldDT, DataTable newDT)
        {
            DataRowComparerX<DataRow> adrc = new DataRowComparerX<DataRow>();
            // Copy followed by Clear keeps newDT's columns and constraints without its rows.
            DataTable changedDataTable = newDT.Copy();
            changedDataTable.Rows.Clear();

            for (int i = 0; i < (oldDT.Rows.Count); i++)
            {
                if (!adrc.Equals(oldDT.Rows[i], newDT.Rows[i]))
                {
                    DataRow NewRow = changedDataTable.NewRow();
                    // ItemArray copies the values into a new row, because a row already in newDT
                    // cannot be added to another table.
                    NewRow.ItemArray = newDT.Rows[i].ItemArray;
                    changedDataTable.Rows.Add(NewRow);
                }
            }

            return changedDataTable;
        }



        /// <summary>
        /// Same positional comparison, but returns index lists: iChanged gets the indexes that
        /// differ and iUnchnaged the rest. Example: if only row 1 of three was edited, iChanged is
        /// [1] and iUnchnaged is [0, 2]. A null table gives two empty lists.
        /// </summary>
        public static changeUnchangeSet GetChnagedDataTableRowIndexs(DataTable oldDT, DataTable newDT)
        {
            changeUnchangeSet cus = new changeUnchangeSet(new ArrayList(), new ArrayList());

            if (oldDT != null && newDT != null)
            {
                int lastrow = oldDT.Rows.Count;
                DataRowComparerX<DataRow> adrc = new DataRowComparerX<DataRow>();

                for (int i = 0; i < (lastrow); i++)
                {

                    if (!adrc.Equals(oldDT.Rows[i], newDT.Rows[i]))
                    {
                        cus.iChanged.Add(i);
                    }
                    else
                    {
                        cus.iUnchnaged.Add(i);
                    }
                }
            }

            return cus;
        }





        /// <summary>
        /// Same as GetChnagedDataTableRowIndexs, but each row is decided by
        /// DataCellComparerV.myEquals, which also receives oldDT.
        /// </summary>
        public static changeUnchangeSet GetChnagedDataTableRowIndexsNew(DataTable oldDT, DataTable newDT)
        {
            changeUnchangeSet cus = new changeUnchangeSet(new ArrayList(), new ArrayList());

            if (oldDT != null && newDT != null)
            {
                int lastrow = oldDT.Rows.Count;


                for (int i = 0; i < (lastrow); i++)
                {
                    if (!DataCellComparerV.myEquals(oldDT.Rows[i], newDT.Rows[i], oldDT))
                    {
                        cus.iChanged.Add(i);
                    }
                    else
                    {
                        cus.iUnchnaged.Add(i);
                    }
                }
            }

            return cus;
        }

        /// <summary>
        /// Splits one wide well table into a borehole table and a well table in a new DataSet,
        /// renaming columns through SelectInto aliases. For example, End_Depth becomes BottomDepth,
        /// and Elevation_Reference becomes LoadFormat and is turned into its DB load code on copy.
        /// </summary>
        public static DataSet GetWellsBoreholeDataSet(string NameTable, string BoreHoleTable, string WellTable, DataTable DT)
        {
            DataSet rDS = new DataSet();

            // DT must be named "wells", since both selects read rDS.Tables["wells"]. A table that
            // already belongs to another DataSet cannot be added here.
            rDS.Tables.Add(DT);
            DataSetHelper DSH = new DataSetHelper(ref rDS);
            //BoreHole
            DSH.SelectInto(BoreHoleTable, rDS.Tables["wells"],
                                         "UWI UWI,Borehole_Name Name,End_Depth BottomDepth,Name_ID OperatorNameID,Borehole_ID ID",
                                          "", "", false);

            DSH.SelectInto(WellTable, rDS.Tables["wells"],
                                         "Well_Name Name,Well_Number WellNumber,Elevation KBElevation,"
                                          + "Elevation_Reference LoadFormat,Surface_Location_X SurfaceLocX,Surface_Location_Y SurfaceLocY," +
                                            "Latitude Latitude,Longitude Longitude,"
                                          + "Surface_Elevation SurfaceElevation,Well_ID ID",
                                          "", "", false);

            // Detaching DT leaves only the two new tables and lets DT be added to another DataSet
            // later.
            rDS.Tables.Remove(DT.TableName);

            return rDS;
        }

        /// <summary>
        /// Convert the special Datable converted from a DataSet returned from the
        /// DB layer. Conformed to the (unique) OKD Wells data format.
        /// </summary>
        public static DataTable GetOKDWellsDataTable(DataTable DT)
        {
            DataSet rDS = new DataSet();

            rDS.Tables.Add(DT);
            DataSetHelper DSH = new DataSetHelper(ref rDS);

            string wellsTable = "WellsTemp";

            // Reads from rDS.Tables["wells"], so DT must be found under that name. The copy gets
            // the OKD column names, for example Elevation_Reference as ElevationRef.
            DSH.SelectInto(wellsTable, rDS.Tables["wells"],
                                         "UWI UWI,Well_Name Name,Borehole_Name Borehole_Name,"
                                         + "Well_Number WellNumber,Operator Operator,Borehole_Number BoreholeNumber,"
                                         + "Elevation KBElevation,"
                                         + "Elevation_Reference ElevationRef,Surface_Elevation SurfaceElevation,"
                                         + "End_Depth BottomDepth,Surface_Location_X SurfaceLocX,"
                                         + "Surface_Location_Y SurfaceLocY,Name_ID NameID,"
                                         + "Latitude Latitude,Longitude Longitude,ID ID",
                                          "", "", false);

            DataTable tableResult = rDS.Tables[wellsTable];
            // Detaching DT lets the result be renamed "wells" and DT be added to another DataSet later.
            rDS.Tables.Remove(DT);
            tableResult.TableName = "wells";

            return tableResult;
        }


        /// <summary>
        /// Extra a string of dilimeter ',' separated list 
        /// of the datacolumn name contained in the datatable.
        /// </summary>
        public static string GetSelectString(DataColumnCollection dcc)
        {
            // Joins the column names with commas, so columns UWI, Name and ID give "UWI,Name,ID".
            // The trailing comma is cut off, so at least one column is needed; otherwise Substring
            // gets length -1 and throws.
            string ColumnString = String.Empty;
            foreach (DataColumn dc in dcc)
            {
                ColumnString += dc.ColumnName + ",";
            }
            ColumnString = ColumnString.Trim().Substring(0, ColumnString.Length - 1);

            return ColumnString;
        }



        /// <summary>
        /// Derive the SQL update command statement of a datatable.
        /// Use the last item colum as the predicator.
        /// </summary>
        public static string GetUpdateCommandString(DataTable dt, string token)
        {
            // Every column except the last becomes NAME=<token>NAME, and the last column is the
            // WHERE key. Example: table Wells with columns Name, Depth, ID and token "@" gives
            // "UPDATE Wells SET Name=@Name,Depth=@Depth WHERE ID=@ID".
            string SQL_ColumnString = "UPDATE " + dt.TableName + " SET ";
            for (int i = 0; i < (dt.Columns.Count - 1); i++)
            {
                SQL_ColumnString += dt.Columns[i].ColumnName
                                    + "=" + token + dt.Columns[i].ColumnName + ",";
            }

            // Drops the trailing comma the loop leaves behind.
            SQL_ColumnString = SQL_ColumnString.Trim().Substring(0, SQL_ColumnString.Length - 1);

            SQL_ColumnString += " WHERE " + dt.Columns[dt.Columns.Count - 1].ColumnName +
                                "=" + token + dt.Columns[dt.Columns.Count - 1].ColumnName;
            return SQL_ColumnString;
        }


        public static string GetDBLoadFormat(string DipslayLoadtFormat)
        {
            string rString = string.Empty;

            // Inverse of GetDipslayLoadtFormat. Unmatched strings pass through, so a code that is
            // already converted stays as it is.
            switch (DipslayLoadtFormat)
            {
                case "KB":
                    rString = "0";
                    break;
                case "DF":
                    rString = "4";
                    break;
                case "GL":
                    rString = "8";
                    break;
                default:
                    rString = DipslayLoadtFormat;
                    break;
            }
            return rString;
        }

        public static string GetDipslayLoadtFormat(string DBLoadFormat)
        {
            string rString = string.Empty;


            // Maps the stored codes back to KB, DF and GL; any other value, including the empty
            // string from DBNull, is returned unchanged.
            switch (DBLoadFormat)
            {
                case "0":
                    rString = "KB";
                    break;

                case "4":
                    rString = "DF";
                    break;

                case "8":
                    rString = "GL";
                    break;

                default:
                    rString = DBLoadFormat;
                    break;
            }
            return rString;
        }

        public static string GetDipslayLoadtFormat(object myObject)
        {
            // A null object gives an empty string; anything else goes through ToString, so DBNull
            // also gives an empty string.
            if (System.Object.ReferenceEquals(myObject, null))
                return string.Empty;
            else
                return GetDipslayLoadtFormat(myObject.ToString());
        }

        /// <summary>
        /// Clean the dirty wells data table format from DB to the display format.
        /// Since not only clean data is necessary, but also convert the column datatype from
        /// object back to the formal type; Even the column is empty, its data type must
        /// be set right. This is vital for the primary key (int) of the foreign key (UWI...)
        /// to work properly.
        /// </summary>
        public static DataTable GetCleanWellDataTable(DataTable dirtyDT)
        {
            // Only a table named WELLS, in any letter case, is converted; any other table is
            // returned as the same instance, not a copy.
            if (dirtyDT.TableName.ToUpper() != "WELLS")
                return dirtyDT;
            // Works on a copy, so dirtyDT itself is not changed.
            DataTable rDT = dirtyDT.Copy();
            foreach (DataRow dr in rDT.Rows)
            {
                // Needs an Elevation_Reference column; for example, "8" becomes "GL".
                dr["Elevation_Reference"] = GetDipslayLoadtFormat(dr["Elevation_Reference"].ToString());

                for (int j = 0; j < dr.ItemArray.Length; j++)
                {
                    // Only Double columns are rewritten, each value going through GetSafeDouble,
                    // which can replace it with DBNull.
                    if (rDT.Columns[j].DataType == System.Type.GetType("System.Double"))
                    {
                        dr[rDT.Columns[j].ColumnName] = GetSafeDouble(dr, j);
                    }
                }

            }
            return rDT;

        }

        public static object GetSafeDouble(DataRow dr, int j)
        {

            // DBNull and empty strings both give an empty string here, and in that case the
            // original value is returned as it is.
            string s = dr.ItemArray[j].ToString();
            if (s == String.Empty)
                return dr.ItemArray[j];
            else
            {
                return GetSafeDouble(s);
            }
        }

        protected static object GetSafeDouble(string s)
        {
            try
            {

                // Double.Parse uses the current culture; a string that does not parse is caught
                // and becomes DBNull.
                double x = Double.Parse(s);
                // Values at or below CALLEMEXBigConstants.NullValue, above its negation, NaN or
                // infinite are stored as DBNull instead of a number.
                if (x <= CALLEMEXBigConstants.NullValue || x > -CALLEMEXBigConstants.NullValue || double.IsNaN(x) || double.IsInfinity(x) )
                    return DBNull.Value;
                else
                    return x;
            }
            catch
            {
                return DBNull.Value;
            }
        }
    }




    /// <summary>
    /// Some Customized IEqualityComparer
    /// </summary>
    public class DataRowComparerX<TDataRow> : IEqualityComparer<TDataRow>
        where TDataRow : DataRow
    {

        #region IEqualityComparer<TDataRow> Members

        public bool Equals(TDataRow x, TDataRow y)
        {
            // Only y's state decides this, so a newDT row left Unchanged counts as equal even if
            // the oldDT row holds other values.
            if (y.RowState == DataRowState.Unchanged)
            {
                //Because an unchanged datarow will show true in this comparison and will
                //partially fool this artical, this must be set artificially
                return true;
            }
            if (x.ItemArray.Length != y.ItemArray.Length)
                return false;
            else
            {
                for (int i = 0; i < x.ItemArray.Length; i++)
                {
                    // Values are compared with object.Equals, so their types must match too: int 1
                    // and double 1.0 differ, while two DBNull values are equal.
                    if (!x.ItemArray[i].Equals(y.ItemArray[i]))
                        return false;
                }
                return true;
            }
        }

        public int GetHashCode(TDataRow obj)
        {
            // Hashing is left to DataRowComparer.Default and does not use the RowState shortcut in
            // Equals.
            return DataRowComparer.Default.GetHashCode(obj);
        }

        #endregion


    }

}
