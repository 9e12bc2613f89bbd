namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Names and query texts of the motor data, and the columns the option lists bind.
    /// </summary>
    public static class AppDBConst
    {
        /// <summary>
        /// The motor tables, their columns and the parts the motor queries are built from.
        /// </summary>
        public static class DataBase
        {
            #region Bound columns

            /// <summary>The column an option list shows (of an EnumDescription table).</summary>
            public const string DisplayMember = "Text";

            /// <summary>The column an option list stands for (of an EnumDescription table).</summary>
            public const string ValueMember = "Value";

            /// <summary>The column holding a motor's name.</summary>
            public const string Motor_Name = "PartNumber_TX";

            /// <summary>The column holding a motor's number (the MOTOR_FLAG of a standard motor).</summary>
            public const string Motor_ID = "Motor_ID";

            #endregion

            #region Motor list query

            /// <summary>The start of the motor list query; the motor table follows.</summary>
            public const string MotoList = "SELECT Motor_ID, PartNumber_TX FROM (SELECT * FROM ";

            /// <summary>The table of step motors.</summary>
            public const string D_STEPMOTOR = "D_STEPMOTOR";

            /// <summary>The table of servo motors.</summary>
            public const string D_SERVOMOTOR = "D_SERVOMOTOR";

            /// <summary>The order of the motor list; the brand condition follows.</summary>
            public const string MotoOrder = " ORDER BY PartNumber_TX) AS M";

            /// <summary>The brand condition of a brand selling step motors (@productBrand).</summary>
            public const string WhereIsStep = " WHERE M.productBrand = @productBrand AND M.IsStep = 1";

            /// <summary>The brand condition of a brand selling servo motors (@productBrand).</summary>
            public const string WhereIsServo = " WHERE M.productBrand = @productBrand AND M.IsStep = 0";

            #endregion

            #region One motor query

            /// <summary>The query of one step motor; its quoted name and <see cref="ComandMark"/> follow.</summary>
            public const string WhereStepMotor = "SELECT * FROM D_STEPMOTOR WHERE PartNumber_TX = '";

            /// <summary>The query of one servo motor; its quoted name and <see cref="ComandMark"/> follow.</summary>
            public const string WhereServoMotor = "SELECT * FROM D_SERVOMOTOR WHERE PartNumber_TX = '";

            /// <summary>The quote that closes a motor name.</summary>
            public const string ComandMark = "'";

            #endregion

            #region Other

            /// <summary>The language name of Chinese (as AppSettings.CurrentLanguage holds it).</summary>
            public const string ChineseLanguage = "zh-CN";

            /// <summary>The start of the series name of the M servo drives.</summary>
            public const string MServoTX = "M";

            #endregion
        }
    }
}
