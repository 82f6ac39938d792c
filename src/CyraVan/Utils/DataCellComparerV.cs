/*
 * Compares DataTable cells and rows for saving. myEquals treats a row pair as equal when y is
 * Unchanged; otherwise it checks each column. Non-double columns must match exactly. Double
 * columns that differ are checked against a tolerance chosen by column name, using values read
 * through TksOkdDBHelper.GetSafeDouble. CALLEMEXBigConstants supplies those tolerances, and
 * changeUnchangeSet pairs two ArrayLists.
 */
using System;
using System.Data;
namespace CyraVan.Utils
{
    public class DataCellComparerV
    {

        public static bool Equals(DataTable x, DataTable y, int row, int col)
        {
            // A negative row or column counts as a match without touching either table. An index
            // past the end throws instead.
            if (row < 0)
                return true;

            if (col < 0)
                return true;


            if (x.Rows[row].ItemArray[col].Equals(y.Rows[row].ItemArray[col]))
            {
                return true;
            }
            return false;

        }

        public static bool myEquals(DataRow x, DataRow y, DataTable dt)
        {
            // An Unchanged row in y is taken as equal without comparing any values.
            if (y.RowState == DataRowState.Unchanged)
                return true;


            if (x.ItemArray.Length != y.ItemArray.Length)
                return false;

            // Columns of dt are read by position, so dt must have the same column order as x and
            // y.
            for (int i = 0; i < x.ItemArray.Length; i++)
            {
                if (dt.Columns[i].DataType != System.Type.GetType("System.Double"))
                {
                    // Boxed Equals compares type and value: DBNull matches DBNull, but an Int32 1
                    // does not match an Int64 1.
                    if (!(x.ItemArray[i].Equals(y.ItemArray[i])))
                    return false;
                }
                else
                {

                    // A double column whose name is not in the lists below still counts as equal,
                    // however large the difference.
                    if (!(x.ItemArray[i].Equals(y.ItemArray[i])))
                    {
                        // A null on only one side is a mismatch; two nulls already matched through
                        // Equals above.
                        if (y.ItemArray[i] == null || y.ItemArray[i] == System.DBNull.Value)
                            return false;
                        if (x.ItemArray[i] == null || x.ItemArray[i] == System.DBNull.Value)
                            return false;



                        x.ItemArray[i] = (string.Format(x.ItemArray[i].ToString(), "#.0"));
                        object d1 = TksOkdDBHelper.GetSafeDouble(x, i);
                        object d2 = TksOkdDBHelper.GetSafeDouble(y, i);
                        // The absolute difference is found by turning both values back into text
                        // and parsing them as doubles.
                        double res = Math.Abs((double.Parse(d1.ToString()) - double.Parse(d2.ToString())));

                        //for surface elevation allow a difference of .1
                        if (dt.Columns[i].ColumnName.ToUpper() == "ELEVATION" || dt.Columns[i].ColumnName.ToUpper() == "SURFACE_ELEVATION" || dt.Columns[i].ColumnName.ToUpper() == "END_DEPTH")
                        {
                            // Elevation-type columns allow less than 0.1. For example, 100.0
                            // against 100.05 passes, but 100.0 against 100.1 gives about
                            // 0.0999999999999943, which is at least 0.0999999, so the rows differ.
                            if (res >= CALLEMEXBigConstants.Double1Decimal)
                                return false;
                        }
                        else if (dt.Columns[i].ColumnName.ToUpper() == "SURFACE_LOCATION_X" || dt.Columns[i].ColumnName.ToUpper() == "SURFACE_LOCATION_Y")
                        {
                            // X and Y locations must differ by less than 1e-5.
                            if (res >= CALLEMEXBigConstants.Double5Decimal)
                                return false;
                        }
                        else if (dt.Columns[i].ColumnName.ToUpper() == "LATITUDE" || dt.Columns[i].ColumnName.ToUpper() == "LONGITUDE")
                        {
                            // Latitude and longitude must differ by less than 1e-6.
                            if (res >= CALLEMEXBigConstants.Double6Decimal)
                                return false;
                        }
                    }
                }

            }

            return true;
        }

    }

    public struct changeUnchangeSet
    {
        public System.Collections.ArrayList iChanged;
        public System.Collections.ArrayList iUnchnaged;

        public changeUnchangeSet(System.Collections.ArrayList i, System.Collections.ArrayList j)
        {
            iChanged = i;
            iUnchnaged = j;
        }

    }

    /// <summary>
    /// Each tolerance sits just under a power of ten, so a difference of exactly 0.1, 1e-5 or 1e-6
    /// fails the check.
    /// </summary>
    public class CALLEMEXBigConstants
    {
        private static double nullValue = -1e+35;
        private static double msSQLSmallestDouble = 1e-307;
        private static double double6Decimal = 9.99999e-07;
        private static double double1Decimal = 0.0999999;
        private static double double5Decimal = 9.99999e-06;

        public static double NullValue
        {
            get { return nullValue; }
        }

        public static double MsSQLSmallestDouble
        {
            get { return msSQLSmallestDouble; }
        }

        public static double Double6Decimal
        {
            get { return double6Decimal; }
        }

        public static double Double1Decimal
        {
            get { return double1Decimal; }
        }

        public static double Double5Decimal
        {
            get { return double5Decimal; }
        }
    }

}
