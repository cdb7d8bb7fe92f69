/*
 * Tests DbHelper.LINQToDataTable: one column per property with nullable types unwrapped, one row
 * per item with nulls stored as DBNull, an empty table for a null list, and conversion errors
 * surfacing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using PropertyExpress.Site.Common;
using PropertyExpress.Site.Common.Constant;
using Xunit;

namespace PropertyExpress.Site.Tests
{
    public class DbHelperTests
    {
        /// <summary>
        /// Its property names are the column names that the tests look up through the Combobox
        /// value and text constants.
        /// </summary>
        public class PropertyType
        {
            public int? PROP_TYPE_ID { get; set; }
            public string DESCRIPTION { get; set; }
        }

        [Fact]
        public void LINQToDataTable_MakesOneColumnPerPropertyAndOneRowPerItem()
        {
            var list = new List<PropertyType>
            {
                new PropertyType { PROP_TYPE_ID = (int)AppConst.PropertyIDType.HDB, DESCRIPTION = "HDB" },
                new PropertyType { PROP_TYPE_ID = null, DESCRIPTION = null }
            };

            DataTable table = DbHelper.Instance.LINQToDataTable(list);

            Assert.Equal(2, table.Columns.Count);
            // The nullable int property is expected to produce an int column, not int?, because
            // DataTable columns cannot hold Nullable types.
            Assert.Equal(typeof(int), table.Columns[AppConst.Combobox.COMBO_PROPERTY_VALUE_FIELD].DataType);
            Assert.Equal(typeof(string), table.Columns[AppConst.Combobox.COMBO_PROPERTY_TEXT_FIELD].DataType);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal((int)AppConst.PropertyIDType.HDB, table.Rows[0][AppConst.Combobox.COMBO_PROPERTY_VALUE_FIELD]);
            Assert.Equal("HDB", table.Rows[0][AppConst.Combobox.COMBO_PROPERTY_TEXT_FIELD]);
            Assert.Equal(DBNull.Value, table.Rows[1][AppConst.Combobox.COMBO_PROPERTY_VALUE_FIELD]);
            Assert.Equal(DBNull.Value, table.Rows[1][AppConst.Combobox.COMBO_PROPERTY_TEXT_FIELD]);
        }

        [Fact]
        public void LINQToDataTable_NullListGivesEmptyTable()
        {
            DataTable table = DbHelper.Instance.LINQToDataTable<PropertyType>(null);

            Assert.Empty(table.Columns);
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void LINQToDataTable_ErrorDuringConversionReachesCaller()
        {
            // The string does not have the shape of the PropertyType before it. The test expects
            // the resulting TargetException to reach the caller rather than be caught inside the
            // helper.
            var list = new List<object> { new PropertyType(), "not a property type" };

            Assert.Throws<TargetException>(() => DbHelper.Instance.LINQToDataTable(list));
        }
    }
}
