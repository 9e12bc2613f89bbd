// Stand-in for the outside ELLATRO.ControlHelper library: the attribute that gives an enum member
// the text shown for it, and the helpers that read that text and list an enum as a table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace ELLATRO.ControlHelper
{
    /// <summary>
    /// Marks an enum member with the text shown for it, and reads such texts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescription : Attribute
    {
        /// <summary>
        /// Gives the member the text shown for it.
        /// </summary>
        public EnumDescription(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// The text shown for the member.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// The text of an enum value: its EnumDescription text, else its member name.
        /// </summary>
        public static string GetFieldText(object enumValue)
        {
            if (enumValue == null)
            {
                return string.Empty;
            }

            string name = enumValue.ToString();
            FieldInfo field = enumValue.GetType().GetField(name);
            return field == null ? name : GetFieldText(field);
        }

        /// <summary>
        /// One row a member of the enum, in declaration order; null when the type is no enum. The
        /// callers read the member's text as Text, Description, EnumText or KEY_COLUMN, its number
        /// as Value, VALUE_RL or the second item, and its name as Name or ID.
        /// </summary>
        public static DataTable Enum2Datatable(Type enumType)
        {
            if (enumType == null || !enumType.IsEnum)
            {
                return null;
            }

            DataTable table = new DataTable(enumType.Name);
            string[] columns = { "Text", "Value", "Description", "EnumText", "KEY_COLUMN", "VALUE_RL", "Name", "ID" };
            foreach (string column in columns)
            {
                table.Columns.Add(column, column.StartsWith("V") ? typeof(int) : typeof(string));
            }

            foreach (FieldInfo field in GetMembers(enumType))
            {
                string text = GetFieldText(field);
                int value = Convert.ToInt32(field.GetValue(null));
                table.Rows.Add(text, value, text, text, text, value, field.Name, field.Name);
            }

            return table;
        }

        /// <summary>
        /// The member fields of an enum in declaration order.
        /// </summary>
        internal static IEnumerable<FieldInfo> GetMembers(Type enumType)
        {
            return enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
        }

        /// <summary>
        /// The EnumDescription text of a member field, else its name.
        /// </summary>
        internal static string GetFieldText(FieldInfo field)
        {
            EnumDescription description = (EnumDescription)GetCustomAttribute(field, typeof(EnumDescription));
            return description == null ? field.Name : description.Text;
        }
    }
}
