/*
 * Gathers the site's shared fixed strings and enums into nested static classes, one for each
 * concern: a stored-procedure name with its parameters, data field and column names, combo-box
 * binding fields, the ad image folder, a query-string key, a page name, date formats, UI messages
 * and user detail fields. Everything is a compile-time constant or enum, so the outer class holds
 * no state. Values are only read from here and need no initialization order.
 */
namespace PropertyExpress.Site.Common.Constant
{
    public static class AppConst
    {
        #region DAL Helper Constant
        public static class DAL
        {
            /// <summary>
            /// The two parameter names below carry the @ prefix that SQL Server parameters use,
            /// unlike the PARAM_ names further down, which have none.
            /// </summary>
            public const string ADS_GET_TOP_10_MOST_VIEW_ADS = "ADS_GetTop10MostViewAds";
            public const string ADS_GET_TOP_10_MOST_VIEW_ADS_ParamStart = "@Start";
            public const string ADS_GET_TOP_10_MOST_VIEW_ADS_ParamEnd = "@End";

            /// <summary>
            /// PARAM_DESCRIPTION and PARAM_PROP_TYPE_ID hold the same strings as
            /// COMBO_PROPERTY_TEXT_FIELD and COMBO_PROPERTY_VALUE_FIELD in Combobox, so renaming
            /// that column means changing both classes.
            /// </summary>
            public const string PARAM_PropertyTypeIndex = "PropertyTypeIndex";
            public const string PARAM_DESCRIPTION = "DESCRIPTION";
            public const string PARAM_PROP_TYPE_ID = "PROP_TYPE_ID";

            // Account module
            public const string ACCOUNT_USER_FIRSTNAME_DB_FIELD = "FirstName";
            public const string ACCOUNT_USER_LASTNAME_DB_FIELD = "LastName";
            public const string ACCOUNT_USER_MOBILE_DB_FIELD = "MobileNo";
            public const string ACCOUNT_USER_GENDER_DB_FIELD = "Gender";
            public const string ACCOUNT_ROLE_USER = "User";
            public const string ACCOUNT_ROLE_ADMIN = "Admin";

            // Purpose
            public const string PURPOSE_FOR_SALE = "For Sale";
            /// <summary>
            /// Three purpose strings are listed here, while the Purpose enum below has only ForSale
            /// and ForRent, so "For Buy" has no matching enum member.
            /// </summary>
            public const string PURPOSE_FOR_RENT = "For Rent";
            public const string PURPOSE_FOR_BUY = "For Buy";

            public const string ROLEID = "RoleID";
            public const string ROLENAME = "RoleName";
        }
        #endregion

        #region Combo box Helper Constant
        public static class Combobox
        {
            /// <summary>
            /// All four combos share "DESCRIPTION" as their text field and differ only in the ID
            /// column used as the value field.
            /// </summary>
            public const string COMBO_PROPERTY_TEXT_FIELD = "DESCRIPTION";
            public const string COMBO_PROPERTY_VALUE_FIELD = "PROP_TYPE_ID";

            public const string COMBO_ROOMTYPE_TEXT_FIELD = "DESCRIPTION";
            public const string COMBO_ROOMTYPE_VALUE_FIELD = "ROOM_TYPE_ID";

            public const string COMBO_ESTATE_TEXT_FIELD = "DESCRIPTION";
            public const string COMBO_ESTATE_VALUE_FIELD = "ESTATE_ID";

            public const string COMBO_PURPOSE_TEXT_FIELD = "DESCRIPTION";
            public const string COMBO_PURPOSE_VALUE_FIELD = "PURPOSE_ID";

        }
        #endregion

        #region Image Gallery Helper Constant
        public static class ImageGallery
        {
            /// <summary>
            /// The "~/" prefix is the ASP.NET application-root form, so it must be resolved before
            /// it is used as a URL or disk path. The trailing slash lets a file name be appended
            /// directly, as in IMAGE_PATH + "a.jpg".
            /// </summary>
            public const string IMAGE_PATH = "~/ImageGallery/Ads/";
            public const string IMAGE_PATH_COLUMN_NAME = "IMAGE_PATH";
        }
        #endregion

        #region QueryString Constant
        public static class QueryString
        {
            public const string QUERY_ADVERTISEMENT_ID = "AdvID";
        }
        #endregion

        #region PageName Constant
        public static class PageName
        {
            public const string USER_MANAGE_ADV_ASPX = "UserManageAdv.aspx";
        }
        #endregion

        #region WebDateTime Constant
        public static class WebDateTime
        {
            /// <summary>
            /// In these patterns, MMM gives the culture's abbreviated month name and HH a 24-hour
            /// clock, so the output text depends on the current culture.
            /// </summary>
            public const string APP_DATE_TIME_LONG_FORMAT = "dd-MMM-yyyy HH:mm:ss";
            public const string APP_DATE_TIME_SHORT_FORMAT = "dd-MMM-yyyy";
        }
        #endregion

        #region Message Constant
        public static class Message
        {
            public const string MESSAGE_UPDATE_DONE = "Updated successsfully";
            public const string MESSAGE_DELETE_ROW = "Are you sure you want to delete the selected row?";
        }
        #endregion

        #region Property Type ID
        /// <summary>
        /// The concrete types take values 1 to 5, with All at 0 and Any at 9, which leaves 6 to 8
        /// unassigned.
        /// </summary>
        public enum PropertyIDType
        {
            All = 0,
            PrivateApartment = 1,
            HDB = 2,
            Commercial = 3,
            Landed = 4,
            HUDC = 5,
            Any = 9
        }
        #endregion

        #region Purpose Type
        /// <summary>
        /// Numbering starts at 0 for ForSale here, whereas in PropertyIDType and Estate the value 0
        /// means All.
        /// </summary>
        public enum Purpose
        {
            ForSale = 0,
            ForRent = 1
        }
        #endregion

        #region Estate Type
        public enum Estate
        {
            All = 0,
            Others = 1,
            Any = 9
        }
        #endregion

        #region UserDetailField Constants
        public static class UserDetailField
        {
            /// <summary>
            /// FirstName and LastName match the DAL account field strings, but ContactNo differs
            /// from ACCOUNT_USER_MOBILE_DB_FIELD ("MobileNo").
            /// </summary>
            public const string UserName = "UserName";
            public const string Email = "Email";
            public const string Password = "Password";
            public const string Role = "Role";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string Gender = "Gender";
            public const string ContactNo = "ContactNo";
            public const string IsApproved = "IsApproved";
        }
        #endregion
    }
}
