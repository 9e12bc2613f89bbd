// Part of the stand-in for the outside ELLATRO.WinControl library: the drop-down list its panels
// use for every enum-typed setting (items from the enum, texts from ControlHelper.EnumDescription).
using System;
using System.Reflection;
using System.Windows.Forms;
using ELLATRO.ControlHelper;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A drop-down list of the members of an enum, in declaration order.
    /// </summary>
    public class EnumComboBox : ComboBox
    {
        private Type enumType;

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public EnumComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// The enum listed; setting it refills the list and selects its first member.
        /// </summary>
        public Type EnumType
        {
            get
            {
                return this.enumType;
            }
            set
            {
                this.enumType = value;
                this.Items.Clear();
                if (value != null)
                {
                    foreach (FieldInfo member in value.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        this.Items.Add(new EnumItem(member.GetValue(null)));
                    }
                }

                if (this.Items.Count > 0)
                {
                    this.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The selected member (boxed as the listed enum), or null; setting it selects the member
        /// of the same number, or nothing. A list without an enum takes the enum of the value set.
        /// </summary>
        public object Value
        {
            get
            {
                EnumItem item = this.SelectedItem as EnumItem;
                return item == null ? null : item.Value;
            }
            set
            {
                if (this.enumType == null && value != null && value.GetType().IsEnum)
                {
                    this.EnumType = value.GetType();
                }

                int index = -1;
                if (value != null)
                {
                    long number = Convert.ToInt64(value);
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        if (Convert.ToInt64(((EnumItem)this.Items[i]).Value) == number)
                        {
                            index = i;
                            break;
                        }
                    }
                }

                this.SelectedIndex = index;
            }
        }

        /// <summary>
        /// A list holding just the given member, so that a list-typed property can be set from a member.
        /// </summary>
        public static implicit operator EnumComboBox(Enum value)
        {
            return new EnumComboBox { Value = value };
        }

        /// <summary>
        /// The name of the selected member, else the selected text.
        /// </summary>
        public override string ToString()
        {
            return this.Value != null ? this.Value.ToString() : Convert.ToString(this.SelectedItem);
        }

        /// <summary>
        /// One listed enum member.
        /// </summary>
        private sealed class EnumItem
        {
            public EnumItem(object value)
            {
                this.Value = value;
            }

            public object Value { get; private set; }

            public override string ToString()
            {
                return EnumDescription.GetFieldText(this.Value);
            }
        }
    }
}
