/*
 * Converts five property-type enum values into a DataTable through DbHelper and prints each row's
 * id and name. It then logs an exception and echoes the last line of trace.log to show the entry
 * Log wrote.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using PropertyExpress.Site.Common;
using PropertyExpress.Site.Common.Constant;
using PropertyExpress.Site.Common.Utility;

namespace PropertyExpress.Example
{
    class Program
    {
        static void Main()
        {
            // Each item pairs the enum's integer value with its member name, so HDB gives
            // DESCRIPTION "HDB". These property names must match the Combobox constants used below
            // to read the rows.
            var propertyTypes = new[]
            {
                AppConst.PropertyIDType.PrivateApartment,
                AppConst.PropertyIDType.HDB,
                AppConst.PropertyIDType.Commercial,
                AppConst.PropertyIDType.Landed,
                AppConst.PropertyIDType.HUDC
            }.Select(type => new { PROP_TYPE_ID = (int)type, DESCRIPTION = type.ToString() });

            DataTable table = DbHelper.Instance.LINQToDataTable(propertyTypes);
            foreach (DataRow row in table.Rows)
            {
                Console.WriteLine("{0} {1}", row[AppConst.Combobox.COMBO_PROPERTY_VALUE_FIELD],
                    row[AppConst.Combobox.COMBO_PROPERTY_TEXT_FIELD]);
            }

            Log.Write(new InvalidOperationException("No advertisement for this property type"));
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "trace.log"));
            Console.WriteLine(lines[lines.Length - 1]);
        }
    }
}
