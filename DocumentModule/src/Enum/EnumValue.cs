using System.ComponentModel;

namespace DocumentModule.Enum
{
    /// <summary>
    /// Reads an enum member back from its [Description] text.
    /// </summary>
    public static class EnumValue
    {
        /// <summary>
        /// The member of T whose description (or, lacking one, whose name) is the given text.
        /// </summary>
        public static T GetValueFromDescription<T>(string description)
        {
            foreach (System.Reflection.FieldInfo field in typeof(T).GetFields())
            {
                DescriptionAttribute attr = System.Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (field.IsStatic && (attr != null ? attr.Description == description : field.Name == description))
                    return (T)field.GetValue(null);
            }
            throw new System.ArgumentException("No member has the description " + description, "description");
        }
    }
}
