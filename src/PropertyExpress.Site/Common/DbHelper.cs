/*
 * Turns any sequence of objects into a DataTable through reflection, exposed through one shared
 * instance. Columns come from the public properties of the first element's runtime type, nullable
 * types are unwrapped, and null values are stored as DBNull.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Data.SqlClient;

namespace PropertyExpress.Site.Common
{
    public sealed class DbHelper
    {
        #region singleton
        /// <summary>
        /// A static readonly field combined with the private constructor yields exactly one
        /// instance, created during type initialization.
        /// </summary>
        private static readonly DbHelper _instance = new DbHelper();

        private DbHelper() { }

        public static DbHelper Instance
        {
            get { return _instance; }
        }
        #endregion

        /// <summary>
        /// A null or empty sequence returns a table with no columns. A null first element makes
        /// rec.GetType() throw, and a later element of a different runtime type fails when GetValue
        /// is called.
        /// </summary>
        public DataTable LINQToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();
            try
            {
                PropertyInfo[] oProps = null;

                if (varlist == null) return dtReturn;

                foreach (T rec in varlist)
                {
                    // Use reflection to get property names, to create table, Only first time, others will follow
                    if (oProps == null)
                    {
                        oProps = rec.GetType().GetProperties();
                        foreach (var pi in oProps)
                        {
                            Type colType = pi.PropertyType;

                            // DataColumn cannot take Nullable<T>, so an int? property becomes an
                            // int column.
                            if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                            == typeof(Nullable<>)))
                            {
                                colType = colType.GetGenericArguments()[0];
                            }

                            dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                        }
                    }

                    DataRow dr = dtReturn.NewRow();

                    foreach (var pi in oProps)
                    {
                        // A null value is written as DBNull.Value, because DataRow represents
                        // missing values with DBNull.
                        dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
                        (rec, null);
                    }

                    dtReturn.Rows.Add(dr);
                }
                return dtReturn;
            }
            catch
            {
                dtReturn = null;
                // A bare throw keeps the original stack trace, so the caller gets the exception
                // and never a partly filled table.
                throw;
            }
        }
    }
}
