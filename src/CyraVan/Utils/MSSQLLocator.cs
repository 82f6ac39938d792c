/*
 * Lists the SQL Server instances that can be seen on the network and builds a CREATE DATABASE
 * script from file settings. GetMSSqls tries the SMO enumeration first and falls back to
 * MSSQLLocatorDeprecated.GetMSSqls on any exception. MSSQLDatabaseParam carries the names, paths,
 * sizes and growth values that GetCreateDBSQLString joins into one statement. The script escapes
 * names and paths, but sizes and growth values go in exactly as given.
 */
using Microsoft.SqlServer.Management.Smo;

using System;

namespace CyraVan.Utils
{
    public class MSSQLLocator
    {
        public static String[] GetMSSqls()
        {
            try
            {
                return GetInnerMSSqls();
            }
            catch (Exception)
            {
                try
                {
                    return MSSQLLocatorDeprecated.GetMSSqls();
                }
                catch (Exception) {
                    // When both enumerations throw, callers get a one-element array holding an
                    // empty name instead of an exception.
                    return new String[] { String.Empty };
                }
            }
        }

        private static String[] GetInnerMSSqls()
        {
            // SMO fills a DataTable with one row per instance it finds, and its Name column holds
            // the full server or server\instance name.
            System.Data.DataTable dt = SmoApplication.EnumAvailableSqlServers();
            // An empty filter keeps every row and the sort expression orders them by name, so rows
            // "SRV2", "SRV1" become ["SRV1", "SRV2"].
            System.Data.DataRow[] foundRows = dt.Select(string.Empty, "Name");
            String[] result = new String[foundRows.Length];
            int index = 0;

            foreach (System.Data.DataRow dr in foundRows)
            {
                    result[index++] = dr["Name"].ToString();
            }
            return result;
        }

    }

    public class MSSQLLocatorDeprecated
    {
        /// <summary>
        /// Gives the same sorted array of names as GetInnerMSSqls, but reads them from the
        /// ServerName column of ADO.NET's SqlDataSourceEnumerator.
        /// </summary>
        public static String[] GetMSSqls()
        {
            System.Data.Sql.SqlDataSourceEnumerator instance = System.Data.Sql.SqlDataSourceEnumerator.Instance;
            System.Data.DataTable dt = instance.GetDataSources();
            System.Data.DataRow[] foundRows = dt.Select(string.Empty, "ServerName");
            String[] result = new String[foundRows.Length];
            int index = 0;
            foreach (System.Data.DataRow dr in foundRows)
            {
                result[index++] = dr["ServerName"].ToString();
            }
            return result;

        }
    }


    public class MSSQLDatabaseParam
    {
        public String ServerName;
        public String DatabaseName;

        public String DataFileName;
        public String DataPathName;
        public String DataFileSize;
        public String DataFileGrowth;

        public String LogFileName;
        public String LogPathName;
        public String LogFileSize;
        public String LogFileGrowth;
    }

    public class MSSQLStrings
    {
        public static String MSSQLVersion = "SELECT (@@microsoftversion / 0x01000000) as 'Version' ";
        /// <summary>
        /// Both queries cut the master file path just before "master.mdf", so "C:\Data\master.mdf"
        /// (match at position 9) gives "C:\Data\".
        /// </summary>
        public static String SysInfoVersion8 = "SELECT SUBSTRING(phyname, 1, CHARINDEX('master.mdf', LOWER(phyname)) - 1) as 'FileLocation' FROM master.dbo.sysdevices WHERE (name = 'master') ";
        public static String SysInfoVersion9 = "SELECT SUBSTRING(physical_name, 1, CHARINDEX('master.mdf', LOWER(physical_name)) - 1) as 'FileLocation' FROM master.sys.master_files WHERE (name = 'master') ";

        /// <summary>
        /// Names go inside brackets with "]" doubled, so "a]b" becomes [a]]b]. Paths go inside
        /// quotes with "'" doubled, so C:\it's\d.mdf becomes 'C:\it''s\d.mdf'. Size and growth
        /// strings must already be valid T-SQL, such as "10MB".
        /// </summary>
        public static String GetCreateDBSQLString(MSSQLDatabaseParam DBParam)
        {
            String dbString;
            dbString = " CREATE DATABASE [" + QuoteIdentifier(DBParam.DatabaseName) + "]"
        + " ON PRIMARY "
        + " (NAME = [" + QuoteIdentifier(DBParam.DataFileName) + "],  FILENAME = '" + QuoteLiteral(DBParam.DataPathName) + "',  SIZE = "
                + DBParam.DataFileSize + ",\tFILEGROWTH =" + DBParam.DataFileGrowth + ")"
        + "  LOG ON "
        + "(NAME =[" + QuoteIdentifier(DBParam.LogFileName) + "],  FILENAME = '" + QuoteLiteral(DBParam.LogPathName) + "',  SIZE = "
                + DBParam.LogFileSize + ",\tFILEGROWTH =" + DBParam.LogFileGrowth + ") ";
            return dbString;
        }

        private static String QuoteIdentifier(String name)
        {
            // A null name passes through unchanged and adds nothing to the concatenation, which
            // leaves empty brackets.
            return name == null ? name : name.Replace("]", "]]");
        }

        private static String QuoteLiteral(String value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
