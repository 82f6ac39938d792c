/*
 * Finds types and methods that carry a given attribute by reflection. The type searches walk every
 * assembly loaded in the current AppDomain and keep types whose namespace matches, either exactly
 * or together with its sub-namespaces. HasAttribute is the one test that all searches share. Each
 * call builds a new list, empty when nothing matches, and nothing is cached, so every call scans
 * again.
 */
using System;

using System.Reflection;
using System.Collections.Generic;

namespace Pridedor.Liger.Utils
{
    public class AttributeUtil
    {

        public static List<Type> GetClassTypeList(String packageName, Type attributeType)
        {
            return GetClassTypeList(packageName, attributeType, false);
        }

        /// <summary>
        /// With recurrence false, only types whose namespace equals packageName are kept. With it
        /// true, "A.B" matches the namespaces "A.B" and "A.B.C" but not "A.BC", because the prefix
        /// test appends a dot. Types in the global namespace have a null Namespace and are skipped.
        /// </summary>
        public static List<Type> GetClassTypeList(String packageName, Type attributeType, bool recurrence)
        {
            List<Type> list = new List<Type>();
            foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                // GetTypes throws ReflectionTypeLoadException when some types of an assembly can't
                // be loaded. Nothing here catches it, so the whole search ends with that
                // exception.
                foreach (Type t in ass.GetTypes())
                {
                    // A namespace shorter than packageName can't match either way, so this length
                    // test only skips work.
                    if (t.Namespace != null && packageName.Length <= t.Namespace.Length)
                    {
                        if (recurrence)
                        {
                            if ((t.Namespace == packageName || t.Namespace.StartsWith(packageName + ".")) && HasAttribute(t, attributeType))
                            {
                                list.Add(t);
                            }
                        }
                        else if (packageName == t.Namespace && HasAttribute(t, attributeType))
                        {
                            list.Add(t);
                        }

                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Gives the same result as GetClassTypeList with recurrence true.
        /// </summary>
        public static List<Type> GetClassTypeRecurrenceList(String packageName, Type attributeType)
        {
            List<Type> list = new List<Type>();
            foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (Type t in ass.GetTypes())
                {
                    if (t.Namespace != null && (t.Namespace == packageName || t.Namespace.StartsWith(packageName + ".")))
                    {
                        if (HasAttribute(t, attributeType))
                        {
                            list.Add(t);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// GetMethods without binding flags returns only public methods, static and instance,
        /// including public methods inherited from base types.
        /// </summary>
        public static List<MethodInfo> GetMethodTypeList(Type type, Type attributeType)
        {
            List<MethodInfo> list = new List<MethodInfo>();
            foreach (MethodInfo mi in type.GetMethods())
            {
                if (HasAttribute(mi, attributeType))
                {
                    list.Add(mi);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns every instance of T on the member, including attributes whose types derive from
        /// T, or an empty list when there are none.
        /// </summary>
        public static List<T> GetCustomAttribute<T>(MemberInfo info) where T : Attribute
        {
            List<T> list = new List<T>();
            foreach (Attribute attribute in Attribute.GetCustomAttributes(info, typeof(T)))
            {
                list.Add((T)attribute);
            }
            return list;
        }

        /// <summary>
        /// クラスに合った属性を判定する
        /// </summary>
        static bool HasAttribute(MemberInfo info, Type attributeType)
        {
            // GetCustomAttributes also counts attributes inherited from base members and
            // attributes of subclasses of attributeType, so the first element found is enough to
            // answer true.
            foreach (Attribute attribute in Attribute.GetCustomAttributes(info, attributeType))
            {
                if (attribute != null)
                {
                    return true;
                }
            }

            return false;
        }

    }
}
