using Newtonsoft.Json;
using System;
using System.Reflection;

namespace MotionGO.Untils
{
    /// <summary>
    /// Copy helpers for view model objects and observable collections.
    /// </summary>
    public class ObjectClone
    {
        /// <summary>
        /// Copies writable public properties onto a new instance of the runtime type, which needs a
        /// parameterless constructor. Primitives, strings and enums are copied by value, and other
        /// property values are cloned recursively the same way.
        /// </summary>
        public static T DeepPropertiesClone<T>(T source) where T : class
        {
            if (source == null) return null;
            T new_obj = (T)Activator.CreateInstance(source.GetType());
            Type type = source.GetType();
            PropertyInfo[] propertyInfo = type.GetProperties();
            foreach (var item in propertyInfo)
            {
                if (item.CanWrite)
                {
                    if (item.PropertyType.IsPrimitive && item.CanWrite)
                    {
                        item.SetValue(new_obj, item.GetValue(source));
                    }
                    else if (item.PropertyType == typeof(string))
                    {
                        item.SetValue(new_obj, item.GetValue(source));
                    }
                    else if (item.PropertyType.IsEnum)
                    {
                        item.SetValue(new_obj, item.GetValue(source));
                    }
                    else
                    {
                        item.SetValue(new_obj, DeepPropertiesClone<object>(item.GetValue(source)));
                    }
                }
            }
            return new_obj;
        }

        public static System.Collections.ObjectModel.ObservableCollection<T> ObservableCollectionClone<T>(System.Collections.ObjectModel.ObservableCollection<T> inputList)
        {
            // Null and empty input both give a fresh empty collection, never null.
            if (inputList == null || inputList.Count == 0) return new System.Collections.ObjectModel.ObservableCollection<T>();
            // A JSON round trip gives items that share no references with the input, but only what
            // Json.NET serializes is carried over.
            string json = JsonConvert.SerializeObject(inputList);
            System.Collections.ObjectModel.ObservableCollection<T> result = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<T>>(json);
            return result;

        }


    }
}
