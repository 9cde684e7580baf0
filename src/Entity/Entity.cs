/*
 * Maps DataTable rows onto objects through reflection. Only properties marked with
 * DataMemberExtension are filled, and only when their column exists in the table. The column name
 * is DataField, or the property name when DataField is null. Every other property keeps its
 * default value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Entity
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DataMemberExtensionAttribute : Attribute
    {
        public string DataField { get; set; }
    }

    public static class DataTableExtensions
    {
        public static List<T> GetAsList<T>(this DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            List<PropertyInfo> properties = new List<PropertyInfo>();
            List<string> columns = new List<string>();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                DataMemberExtensionAttribute extension = property.GetCustomAttribute<DataMemberExtensionAttribute>();
                // DataColumnCollection.Contains ignores case, so a property can match a column
                // that differs only in letter case.
                if (extension != null && table.Columns.Contains(extension.DataField ?? property.Name))
                {
                    properties.Add(property);
                    columns.Add(extension.DataField ?? property.Name);
                }
            }
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                for (int i = 0; i < properties.Count; i++)
                {
                    object value = row[columns[i]];
                    // A database NULL leaves the property at its default instead of failing
                    // conversion.
                    if (value == DBNull.Value)
                        continue;
                    // Unwraps Nullable so that an int? property receives a converted int.
                    Type type = Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType;
                    // A DateTime written into a string property is formatted, for example
                    // "2024-03-10 00:00:00". Other values go through Convert.ChangeType, which
                    // throws on incompatible values.
                    properties[i].SetValue(item, value is DateTime date && type == typeof(string)
                        ? date.ToString("yyyy-MM-dd HH:mm:ss")
                        : Convert.ChangeType(value, type));
                }
                list.Add(item);
            }
            return list;
        }

        public static T GetFirstOrDefault<T>(this DataTable table) where T : new()
        {
            List<T> list = table.GetAsList<T>();
            // Returns null for reference types and the zero value for value types when there are
            // no rows.
            return list.Count == 0 ? default(T) : list[0];
        }
    }
}
