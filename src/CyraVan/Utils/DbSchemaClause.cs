/*
 * Holds query text fragments as plain read/write strings: select parts for two sources, a where
 * clause, two order clauses, a counter select and a table name. Nothing here checks, joins or
 * escapes them.
 */
using System;

namespace CyraVan.Utils
{
    /// <summary>
    /// This class stores query clauses used in general Db Schema code.
    /// </summary>
    public class DbSchemaClause
    {
        public String selectFromKDM
        {
            get; set;
        }

        public String selectFromTksDB
        {
            get; set;
        }

        public String whereClause
        {
            get; set;
        }
        
        public String OrderClause
        {
            get; set;
        }

        public String SelectCounter
        {
            get; set;
        }

        public String OrderClauseForMsSQL
        {
            get; set;
        }

        public String TableName
        {
            get; set;
        }
    }
}
