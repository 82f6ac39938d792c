/*
 * Builds new DataTables from chosen columns of a source table. A comma list such as "Elevation
 * KBElevation,UWI UWI" names each source column and an optional alias. CreateTable makes a table
 * with one column per alias, InsertInto copies the matching rows into it, and SelectInto does
 * both. A parsed list is cached between calls, and when a DataSet is given the new table replaces
 * any table of the same name in it. Remove drops columns from the table given to the DataTable
 * constructor.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

namespace CyraVan.Utils
{
	/// <summary>
	/// Selects fields of a table into new tables.
	/// </summary>
	public class DataSetHelper
	{
        /// <summary>
        /// When set, CreateTable removes any table with the new name from it and adds the new
        /// table.
        /// </summary>
        public DataSet ds = null;
        /// <summary>
        /// Only set by the DataTable constructor; Remove works on it and needs it set.
        /// </summary>
        private DataTable dt;
        private class FieldInfo
        {
            public string RelationName;
            public string FieldName;
            public string FieldAlias;
            public string Aggregate;
        };
		
		#region Class Members
		/// <summary>
		/// FieldInfo entries parsed from m_FieldList, reused while the same list string is passed
		/// again.
		/// </summary>
		private ArrayList m_FieldInfo;
		private string m_FieldList;
		#endregion

        #region Operations

		public DataSetHelper(ref DataSet DataSet)
		{
			this.ds = DataSet;
		}

		public DataSetHelper(ref DataTable _dt)
		{
			this.dt = _dt;
		}
		public DataSetHelper()
		{
			this.ds = null;
		}

		private void ParseFieldList(string FieldList, bool AllowRelation)
		{
			// Same list as the last call, so the entries already parsed are kept.
			if (m_FieldList == FieldList) return;

			m_FieldInfo = new ArrayList();
			m_FieldList = FieldList;

			foreach(string fieldDef in FieldList.Split(new char[]{','})) 
			{ 
				FieldInfo fi = new FieldInfo();

				string[] parts;

				//First look for a field alias. "As" is not case sensitive. 
				parts = fieldDef.Trim().Split(new char[]{' '});
				// Splits on single spaces: "Elevation KBElevation" gives name Elevation and alias
				// KBElevation, while "Elevation AS KBElevation" has three parts and throws.
				switch (parts.Length)
				{
					case 2: 
						fi.FieldAlias = parts[1];
						break; 
					default:
						throw new Exception("Too many spaces in field definition: '" + fieldDef + "'.");
					case 1:
						break;
				}

				//Now look for a relation name
				parts = parts[0].Split(new char[]{'.'});
				// "wells.UWI" gives relation wells and field UWI; more than one dot throws.
				switch (parts.Length)
				{
					case 1: 
						fi.FieldName = parts[0];
						break; 
					case 2: 
						// Both callers here pass false, so a dotted name always throws.
						if (! AllowRelation) 
							throw new Exception("Relation specifiers not permitted in field list: '" + fieldDef + "'.");
						fi.RelationName = parts[0].Trim();
						fi.FieldName = parts[1].Trim();
						break;
					default:
						throw new Exception("Invalid field definition: " + fieldDef + "'.");
				}

				//If no alias was given, default to the field name
				if (fi.FieldAlias == null) 
					fi.FieldAlias = fi.FieldName;

				m_FieldInfo.Add(fi);
			}
		}

   		public DataTable CreateTable(string TableName, DataTable SourceTable, string FieldList)
		{
			DataTable dt;

			//See if their were any fields specified
			if (FieldList.Trim() == "")
			{
				//Create a clone of the DataSet structure
				dt = SourceTable.Clone();
				// Clone copies the columns and constraints but no rows; the rows come from
				// InsertInto.
				dt.TableName = TableName;

				//Remove the table if it already exists
				if (ds != null && ds.Tables.Contains(TableName))
					ds.Tables.Remove(TableName);
			}
			else
			{
				//Remove the table if it already exists
				if (ds != null && ds.Tables.Contains(TableName))
					ds.Tables.Remove(TableName);

				//Create a table with the same name
				dt = new DataTable(TableName);

				//Parse the field list into discrete fields.
				ParseFieldList(FieldList, false);

				//Add the specified columns to the target table
				foreach (FieldInfo fi in m_FieldInfo)
				{
					//Make sure the field exists

					if (SourceTable.Columns.Contains(fi.FieldName)) 
					{
						// A listed column that the source lacks is left out of the new table.
						DataColumn fieldColumn = SourceTable.Columns[fi.FieldName];
						// The new column takes the alias as its name and the source column's type.
						dt.Columns.Add(fi.FieldAlias, fieldColumn.DataType);
					}
				}
			}

			//Add the table if needed
			if (ds != null)
				ds.Tables.Add(dt);

			return dt;
		}


		public void InsertInto(DataTable DestTable, DataTable SourceTable, string FieldList, 
							   string RowFilter,string Sort, bool useFilter) 
		{
			ParseFieldList(FieldList, false);
			DataRow[] rows;
			// With useFilter false every row is taken, and RowFilter and Sort are ignored.
			if(useFilter == true)
				rows = SourceTable.Select(RowFilter, Sort);
			else
                rows = SourceTable.Select();
			DataRow NewRow;
			foreach (DataRow Row in rows)
			{
				NewRow = DestTable.NewRow();
				// An empty list copies every destination column by name from the source row.
				if (FieldList == "")
				{
					foreach(DataColumn destCol in NewRow.Table.Columns)
					{
						// Computed (Expression) columns are read-only, so they are skipped.
						if(destCol.Expression =="")
							NewRow[destCol] = Row[destCol.ColumnName];
					}
				}
				else
				{
					foreach (FieldInfo fi in m_FieldInfo)
					{
						// A column the source lacks is skipped, as CreateTable leaves it out.
						if (!SourceTable.Columns.Contains(fi.FieldName))
							continue;
						// Reads the source column and writes it under its alias, which must exist
						// in DestTable.
						NewRow[fi.FieldAlias] = Row[fi.FieldName];

                        //The Elevation_Reference display format (KB, DF, GL) is
                        //converted to its DB load format.
                        if (fi.FieldName == "Elevation_Reference" && Row[fi.FieldName] != DBNull.Value)
                        {
                            // Example: "DF" becomes "4"; values GetDBLoadFormat does not recognise
                            // pass through unchanged.
                            NewRow[fi.FieldAlias] = TksOkdDBHelper.GetDBLoadFormat(NewRow[fi.FieldAlias].ToString());
                        }
					}

				}
				DestTable.Rows.Add(NewRow);
			}
		}



		public DataTable SelectInto(string TableName, DataTable SourceTable, string FieldList,
							string RowFilter, string Sort, bool useFilter) 
		{
			//Create the destination table
			DataTable dt = CreateTable(TableName, SourceTable, FieldList);

			//Insert the selected rows and columns into it
			InsertInto(dt, SourceTable, FieldList, RowFilter, Sort, useFilter);

			//Set the new table name
			dt.TableName = TableName;

			return dt;
		}

		public void Remove(string columnName)
		{
			foreach (DataColumn dc in dt.Columns)
			{
				// Names are compared without regard to letter case.
				if (dc.ColumnName.ToUpper()==columnName.ToUpper())
				{
					dt.Columns.Remove(columnName);
					// Returning right after the removal avoids changing the collection while it is
					// being enumerated, which would throw.
					return;
				}
			}
		}

		public void Remove(StringCollection sCollection)
		{
			foreach (String s in sCollection)
				Remove(s);
		}

        #endregion
	}
}
