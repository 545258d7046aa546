/*
 * Provides two deep-copy helpers. DeepPropertiesClone walks public properties by reflection and
 * calls CloneValue, which recurses back into it for every reference value except strings.
 * ObservableCollectionClone instead round-trips the collection through Json.NET, so the copy
 * carries only what Json.NET serializes and can read back.
 */
using Newtonsoft.Json;
using System;
using System.Reflection;

namespace MotionGO.Untils
{
    public class ObjectClone
    {
        /// <summary>
        /// Copies writable public properties onto a new instance of the runtime type, which needs a
        /// parameterless constructor. Primitives, strings, enums and other value types are copied by
        /// value, other property values and the items of a list are cloned recursively the same
        /// way, and indexers are skipped.
        /// </summary>
        public static T DeepPropertiesClone<T>(T source) where T : class
        {
            if (source == null) return null;
            // The new instance is built from the runtime type, not from T, so a derived object
            // stays derived. Activator throws when that type lacks a public parameterless
            // constructor.
            T new_obj = (T)Activator.CreateInstance(source.GetType());
            Type type = source.GetType();
            PropertyInfo[] propertyInfo = type.GetProperties();
            foreach (var item in propertyInfo)
            {
                if (item.CanWrite && item.GetIndexParameters().Length == 0)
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
                        // Non-primitive structs such as decimal or DateTime also land here.
                        // CloneValue returns them as they are because they are value types.
                        item.SetValue(new_obj, CloneValue(item.GetValue(source)));
                    }
                }
            }
            // List items are added after the property pass, onto the empty list the constructor
            // produced, so each element is cloned through CloneValue.
            System.Collections.IList sourceList = source as System.Collections.IList;
            if (sourceList != null)
            {
                System.Collections.IList targetList = (System.Collections.IList)new_obj;
                foreach (var element in sourceList)
                {
                    targetList.Add(CloneValue(element));
                }
            }
            return new_obj;
        }

        private static object CloneValue(object value)
        {
            if (value == null || value is string || value.GetType().IsValueType) return value;
            // Passing T as object keeps the class constraint satisfied for any reference value.
            return DeepPropertiesClone<object>(value);
        }

        public static System.Collections.ObjectModel.ObservableCollection<T> ObservableCollectionClone<T>(System.Collections.ObjectModel.ObservableCollection<T> inputList)
        {
            // Null or empty input gives a new empty collection, never null.
            if (inputList == null || inputList.Count == 0) return new System.Collections.ObjectModel.ObservableCollection<T>();
            string json = JsonConvert.SerializeObject(inputList);
            System.Collections.ObjectModel.ObservableCollection<T> result = JsonConvert.DeserializeObject<System.Collections.ObjectModel.ObservableCollection<T>>(json);
            return result;

        }


    }
}
