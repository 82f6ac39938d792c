/*
 * Loads an assembly by partial name and indexes its classes by simple name, so callers can create
 * objects and read or write properties from strings. Instance members use that loaded assembly for
 * type and enum lookups. The static helpers work on any object through its runtime type. A name
 * that is not found surfaces as an exception from the dictionary or reflection call, not as a null
 * result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CyraVan.Utils {
    public class DynInvoker {
        private Assembly assem;
        /// <summary>
        /// The key is the text after the last dot of FullName. Two classes with the same simple
        /// name in different namespaces make Add throw, so the constructor fails.
        /// </summary>
        private Dictionary<string, Type> typeReferences = new Dictionary<string, Type>();
        public DynInvoker(String assemblyName) {
            assem = Assembly.LoadWithPartialName(assemblyName);
            foreach (Type type in assem.GetTypes()) {
                if (type.IsClass == true)
                {
                    // For example, "Domain.ProjectTable" is stored under "ProjectTable". A nested
                    // class keeps its "Outer+Inner" form as the key.
                    String[] nameParts = type.FullName.Split('.');
                    typeReferences.Add(nameParts[nameParts.Length - 1], type);
                }                
            } 
        }

        public object CreateInstance(String className, object[] args) {
            // An unknown class name throws KeyNotFoundException here.
            Type type = typeReferences[className];
            // Activator picks the public constructor whose parameters match the runtime types of
            // args.
            return Activator.CreateInstance(type, args);
        }

        public object CreateInstance(String className) {
            Type type = typeReferences[className];
            return Activator.CreateInstance(type);
        }

        public static object InvokeMethod(object instance, String MethodName, object[] args) {
            Type type = instance.GetType();
            // Binds a public method on the instance's runtime type by name and argument types, and
            // returns null for a void method.
            return type.InvokeMember(MethodName, BindingFlags.InvokeMethod, null, instance, args);
        }

        public static void SetProperty<PropertyType>(object instance, string propertyName, PropertyType value) {
            Type type = instance.GetType();
            PropertyInfo propertyInfo = type.GetProperty(propertyName);
            propertyInfo.SetValue(instance, value, null);
        }

        /// <summary>
        /// this method is used to get an enum value object. for example with eTableGeometry, Enum.Parse(propertyType, propertyValue) suffice to get to an enum
        /// but Enum.Parse won't work with more complicated names like MDT_GAUGE$_MDT_MEASUREMENTS. this method will handle thish case.
        /// </summary>
        /// <param name="propertyType">ex. Domain.ProjectTable.eTableGeometry</param>
        /// <param name="propertyValue">ex. MDT_GAUGE$_MDT_MEASUREMENTS</param>
        public object GetEnumValueByName(String propertyType, String propertyValue) {
            // propertyType must be a full type name inside the loaded assembly, or GetType returns
            // null and Enum.Parse throws. Parsing is case-sensitive.
            Type tipo = assem.GetType(propertyType);
            return Enum.Parse(tipo, propertyValue);            
        }

        public static void SetProperty(object instance, string propertyName, object value) {
            Type type = instance.GetType();
            PropertyInfo propertyInfo = type.GetProperty(propertyName);
            propertyInfo.SetValue(instance, value, null);
        }

        public void SetProperty(object instance, string propertyName, string propertyType, object value) {
            Type type = instance.GetType();
            Type tipo = assem.GetType(propertyType);
            // Passing the return type picks one property when several share a name; a name or type
            // that does not match gives null here.
            PropertyInfo propertyInfo = type.GetProperty(propertyName, tipo);
            propertyInfo.SetValue(instance, value, null);
        }

        public static PropertyType GetProperty<PropertyType>(object instance, string propertyName) {
            Type type = instance.GetType();
            PropertyInfo propertyInfo = type.GetProperty(propertyName);
            object result = propertyInfo.GetValue(instance, null);
            return safeCastTo<PropertyType>(result);
        }

        public object GetProperty(object instance, string propertyName, string propertyType) {
            Type type = instance.GetType();
            Type tipo = assem.GetType(propertyType);
            PropertyInfo propertyInfo = type.GetProperty(propertyName, tipo);
            return propertyInfo.GetValue(instance, null);
        }

        /// <summary>
        /// Returns default(T) for null or any other type instead of throwing. For example, boxed 5
        /// gives 5, but the string "5" cast to int gives 0.
        /// </summary>
        public static T safeCastTo<T>(object obj) {
            if (obj == null) {
                return default(T);
            }

            if (!(obj is T)) {
                return default(T);
            }
            return (T)obj;
        }
    }
}
