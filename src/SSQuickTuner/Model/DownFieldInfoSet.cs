using System;
using System.Reflection;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// A set of drive parameters held in <see cref="DownFieldInfo{T}"/> properties; a clone copies
    /// every parameter, so the copy can be edited on its own.
    /// </summary>
    public abstract class DownFieldInfoSet : ICloneable
    {
        /// <summary>
        /// A deep copy: every parameter property holds its own copy.
        /// </summary>
        public object Clone()
        {
            object copy = this.MemberwiseClone();
            foreach (PropertyInfo property in this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                ICloneable value = property.GetValue(this, null) as ICloneable;
                if (value != null && property.CanWrite && !(value is string))
                {
                    property.SetValue(copy, value.Clone(), null);
                }
            }

            return copy;
        }
    }
}
