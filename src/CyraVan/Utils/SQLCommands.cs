/*
 * Builds SQL text for listing project data, paged or unpaged, and holds string and number
 * constants. Each query builder takes a string array: its first element picks the table kind, and
 * its next two elements are SQL pieces spliced into the result. The SQL Server and Access builders
 * differ mainly in how they write the null test. The other classes only hold constants, except for
 * one helper that ends Java processes whose window titles match.
 */
using System;
using System.Data.Sql;
using System.Data.OleDb;
using System.Diagnostics;

namespace CyraVan.Utils
{
	public class SQL2000andBefore_SQL
	{
		/// <summary>
		/// Pages by exclusion. R1 is the full row set, and R2 is the first offSet rows ordered by
		/// the key. The LEFT JOIN, filtered to rows with a null R2 key, keeps only rows not in R2,
		/// and TOP pageRow of those come back ordered by Project_Name. For minRow 21 and maxRow 40,
		/// pageRow is 20 and offSet is 20, so the first 20 rows by key are dropped. With minRow 1,
		/// offSet is 0 and R2 is empty.
		/// </summary>
		public static string GetBatchCommandByTableName_OLD(string[] OKDTableSQL,  int minRow, int maxRow)
		{
			int pageRow = (maxRow - minRow) + 1;
			int offSet = minRow - 1;
			string OKDPropertiesSQL = "SELECT TOP " + pageRow.ToString();
			// OKDTableSQL[1] is spliced in before the key column and OKDTableSQL[2] after it. So
			// [1] must end inside a select list, and [2] must supply the rest of the inner query.
			switch(OKDTableSQL[0])
			{
				case "D2Seismic":
					OKDPropertiesSQL += " R1.Project_Name, R1.Project_Path,R1.Survey_Name,R1.Data_Type, R1.Volume_Type " +
						", R1.File_Type, R1.Load_Format, R1.File_Name, R1.File_Size_in_KB, R1.Storage_Location, R1.Stored_SPMin" +
						", R1.Stored_SPMax, R1.X_SPMin " + 
						", R1.X_SPMax " +
						",  R1.Y_SPMin " +
						", R1.Y_SPMax " +
						", R1.Number_of_Traces " +
						", R1.Sample_Interval " +
						", R1.Start_Time " +
						", R1.Mistie_Time_Shift ";
					// D2Seismic rows are keyed by D2ID and the other kinds by ID. The same key
					// drives both the join and the inner ordering.
					OKDPropertiesSQL += " FROM (" +  OKDTableSQL[1] + ", D2ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", D2ID " + OKDTableSQL[2] + ") AS RR ORDER by D2ID ) AS R2 on R1.D2ID = R2.D2ID "; 
					OKDPropertiesSQL += " WHERE (R2.D2ID is null) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
				case "D3Seismic":
					OKDPropertiesSQL += " R1.Project_Name,R1.Project_Path, R1.Survey_Name , R1.Data_Type ,  R1.Volume_Type " +
						", R1.File_Type ,  R1.Load_Format ,  R1.File_Name , R1.File_Size_in_KB,   R1.Storage_Location " +
						",  R1.Inline_Min " +
						",   R1.Inline_Max " +
						", R1.Inline_Spacing " +
						", R1.Inline_Increment " +
						", R1.Number_of_Inlines " +
						",  R1.Crossline_Min " +
						", R1.Crossline_Max " +
						", R1.Crossline_Spacing " +
						", R1.Crossline_Increment " +
						", R1.Number_of_Crosslines " +
						",  R1.Sample_Interval " +
						", R1.Number_of_Samples_Per_Trace " +
						",  R1.Record_Length " +
						",  R1.Start_Time "	+
						", R1.Mistie_Time_Shift ";
					OKDPropertiesSQL += " FROM (" +  OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS RR ORDER by ID ) AS R2 on R1.ID = R2.ID "; 
					OKDPropertiesSQL += " WHERE (R2.ID is null) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
				case "Wells":
					OKDPropertiesSQL += " R1.Project_Name, R1.Project_Path, R1.UWI, R1.Well_Name, R1.Borehole_Name, R1.Well_Number" +
						",  R1.Symbol, R1.Operator, R1.Borehole_Number " +
						", R1.Elevation " +
						",R1.Elevation_Reference" +
						", R1.Surface_Elevation " +
						", R1.End_Depth " +
						", R1.Surface_Location_X " +
						", R1.Surface_Location_Y " +
						", R1.Well_ID , R1.Borehole_ID, R1.Latitude, R1.Longitude  ";
					OKDPropertiesSQL += " FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS RR ORDER by ID ) AS R2 on R1.ID = R2.ID "; 
					OKDPropertiesSQL += " WHERE (R2.ID is null) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
				// This kind skips paging and returns OKDTableSQL[1] unchanged.
				case "tksxmldb":
					return OKDTableSQL[1];
			}
			return OKDPropertiesSQL;
		}


		/// <summary>
		/// Unpaged form: the two pieces are joined with nothing between them and ordered by
		/// Projects.Name, so that name must be reachable from the pieces' FROM clause. The tksxmldb
		/// kind returns its first piece alone.
		/// </summary>
		public static string GetBatchCommandByTableName(string[] OKDTableSQL)
		{
			if ("tksxmldb" == OKDTableSQL[0])
				return OKDTableSQL[1];

			return OKDTableSQL[1] + OKDTableSQL[2] + " ORDER BY Projects.Name ";
		}
	}


	public class Access_SQL
	{
		/// <summary>
		/// Produces the same string as SQL2000andBefore_SQL.GetBatchCommandByTableName for any
		/// input.
		/// </summary>
		public static string GetBatchCommandByTableName(string[] OKDTableSQL)
		{
			if ("tksxmldb" == OKDTableSQL[0])
				return OKDTableSQL[1];

			return OKDTableSQL[1] + OKDTableSQL[2] + " ORDER BY Projects.Name ";
		}

		/// <summary>
		/// Uses the same exclusion paging as the SQL Server builder, but writes the null test with
		/// the Access ISNULL function and has no tksxmldb case.
		/// </summary>
		public static string GetBatchCommandByTableName_old(string[] OKDTableSQL,  int minRow, int maxRow)
		{
			int pageRow = (maxRow - minRow) + 1;
			int offSet = minRow - 1;
			string OKDPropertiesSQL = "SELECT TOP " + pageRow.ToString();
			switch(OKDTableSQL[0])
			{
				case "D2Seismic":
					OKDPropertiesSQL += " R1.Project_Name, R1.Project_Path,R1.Survey_Name,R1.Data_Type, R1.Volume_Type " +
						", R1.File_Type, R1.Load_Format, R1.File_Name, R1.File_Size_in_KB, R1.Storage_Location, R1.Stored_SPMin" +
						", R1.Stored_SPMax, R1.X_SPMin " + 
						", R1.X_SPMax " +
						",  R1.Y_SPMin " +
						", R1.Y_SPMax " +
						", R1.Number_of_Traces " +
						", R1.Sample_Interval " +
						", R1.Start_Time " +
						", R1.Mistie_Time_Shift ";
					OKDPropertiesSQL += " FROM (" +  OKDTableSQL[1] + ", D2ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", D2ID " + OKDTableSQL[2] + ") AS RR ORDER by D2ID ) AS R2 on R1.D2ID = R2.D2ID "; 
					OKDPropertiesSQL += " WHERE (ISNULL(R2.ID)) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
				case "D3Seismic":
					OKDPropertiesSQL += " R1.Project_Name,R1.Project_Path, R1.Survey_Name , R1.Data_Type ,  R1.Volume_Type " +
						", R1.File_Type ,  R1.Load_Format ,  R1.File_Name , R1.File_Size_in_KB,   R1.Storage_Location " +
						",  R1.Inline_Min " +
						",   R1.Inline_Max " +
						", R1.Inline_Spacing " +
						", R1.Inline_Increment " +
						", R1.Number_of_Inlines " +
						",  R1.Crossline_Min " +
						", R1.Crossline_Max " +
						", R1.Crossline_Spacing " +
						", R1.Crossline_Increment " +
						", R1.Number_of_Crosslines " +
						",  R1.Sample_Interval " +
						", R1.Number_of_Samples_Per_Trace " +
						",  R1.Record_Length " +
						",  R1.Start_Time "	+
						", R1.Mistie_Time_Shift ";
					OKDPropertiesSQL += " FROM (" +  OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS RR ORDER by ID ) AS R2 on R1.ID = R2.ID "; 
					OKDPropertiesSQL += " WHERE (ISNULL(R2.ID)) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
				case "Wells":
					OKDPropertiesSQL += " R1.Project_Name, R1.Project_Path, R1.UWI, R1.Well_Name, R1.Borehole_Name, R1.Well_Number" +
						",  R1.Symbol, R1.Operator, R1.Borehole_Number , R1.Elevation, R1.Elevation_Reference " +
						", R1.Surface_Elevation " +
						", R1.End_Depth " +
						", R1.Surface_Location_X " +
						", R1.Surface_Location_Y " +
						", R1.Well_ID , R1.Borehole_ID, R1.Latitude, R1.Longitude  ";
					OKDPropertiesSQL += " FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS R1 LEFT JOIN ";
					OKDPropertiesSQL += " (SELECT TOP " + offSet.ToString() + " * FROM (" + OKDTableSQL[1] + ", ID " + OKDTableSQL[2] + ") AS RR ORDER by ID ) AS R2 on R1.ID = R2.ID "; 
					OKDPropertiesSQL += " WHERE (ISNULL(R2.ID)) ";
					OKDPropertiesSQL += " ORDER BY R1.Project_Name ";
					break;
			}
			return OKDPropertiesSQL;
		}
	}

	/// <summary>
	/// Navigation command names as plain strings.
	/// </summary>
	public class Directions
	{
		public const string First = "First";
		public const string Previous = "Previous";
		public const string Next = "Next";
		public const string Last = "Last";
		public const string Go = "Go";
		public const string Default = "Default";
	}

	public class TKSVersion
	{
		public const string TKSVersion75 = "7.5";
		public const string TKSVersion76 = "7.6";
		public const string TKSVersion80 = "8.0";
		public const string TKSVersion81 = "8.1";
		public const string TKSVersion82 = "8.2";
		public const string TKSVersion83 = "8.3";
		public const string TKSVersion84 = "8.4";
		public const string TKSVersion85 = "8.5";
		public const string TKSVersion90 = "9.0";
	}

	public class TKSProjection
	{
		public const string NotDefined = "Projection System not available.";
	}

	/// <summary>
	/// Each fragment starts with " AND ", so it can only follow an existing WHERE condition. In the
	/// LIKE patterns % is a wildcard: '%.C%' matches any Filename containing ".C", and 'H%.H%'
	/// matches one that starts with H and contains ".H".
	/// </summary>
	public class InterpretationDateStrings
	{
		public const string Contour = " AND Filename like '%.C%'";
		public const string Fault = " AND Filename like 'F%.F%'";
		public const string FaultPolygon = " AND Filename like 'P%.F%' ";
		public const string Grid = " AND Filename like '%.G%'";
		public const string Horizon = " AND Filename like 'H%.H%'";
	}

	public class OKDVersion
	{
		public const int currentVersion = 8006;
	}

	public class OpenSpiritLog
	{
		/// <summary>
		/// Starts with a backslash and has no drive, so it is a path tail to append to a base
		/// folder.
		/// </summary>
		public const string CopySyncLogLocation84 = "\\OpenSpirit\\Embedded - Kingdom v8.4\\log\\CopySync";

		/// <summary>
		/// Kill the OSP's UI processes which may hold the file in use.
		/// </summary>
		public static void KillOspUiProcess()
		{
			string winTitle = "OpenSpirit Data Selector";
			string jobWinTitle = "Copy/Sync Jobs";
			// Only javaw processes are examined. A zero MainWindowHandle means no main window, so
			// such processes are skipped.
			foreach (Process p in Process.GetProcessesByName("javaw"))
			{
				try
				{
					if (p.MainWindowHandle.ToInt32() > 0)
					{
						if (p.MainWindowTitle.Contains(winTitle) || p.MainWindowTitle.Contains(jobWinTitle))
						{
							// WaitForExit after Kill blocks until each matched process has ended
							// before the loop moves on.
							p.Kill();
							p.WaitForExit();
						}
					}
				}
				catch (Exception ex)
				{
					// A failure on any one process is rethrown and ends the loop, so later
					// matching processes are not killed.
					throw ex;
				}
			}
		}

	}
}
