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
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo property in typeof(T).GetProperties())
                {
                    DataMemberExtensionAttribute extension = property.GetCustomAttribute<DataMemberExtensionAttribute>();
                    string column = extension == null ? null : extension.DataField ?? property.Name;
                    if (column == null || !table.Columns.Contains(column) || row[column] == DBNull.Value)
                        continue;
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = row[column];
                    property.SetValue(item, value is DateTime && type == typeof(string)
                        ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss")
                        : Convert.ChangeType(value, type));
                }
                list.Add(item);
            }
            return list;
        }

        public static T GetFirstOrDefault<T>(this DataTable table) where T : new()
        {
            List<T> list = table.GetAsList<T>();
            return list.Count == 0 ? default(T) : list[0];
        }
    }
}
