/*
 * Looks up code values that type T declares as public UnitCodeValue fields. GetMembers collects
 * them by reflection in OrderNo order, FindUnitCodeValue picks the one whose Value equals a given
 * string, and Code and Name return that entry's Code, either as is or passed through
 * LoginLanguage.
 */
using System;
using System.Collections.Generic;
namespace Retail.Object
{
    public class UnitCode<T>
    {
        /// <summary>
        /// Scans in OrderNo order and the first match wins; when nothing matches it returns
        /// default(UnitCodeValue), and Code and Name read .Code from whatever comes back.
        /// </summary>
        private static UnitCodeValue FindUnitCodeValue(string value)
        {
            try
            {
                foreach (UnitCodeValue item in UnitCode<T>.GetMembers())
                {
                    if (item.Value.Equals(value))
                    {
                        return item;
                    }
                }

                return default(UnitCodeValue);
            }
            catch { throw; }
        }

        public static string Code(string value)
        {
            try
            {
                return UnitCode<T>.FindUnitCodeValue(value).Code;
            }
            catch { throw; }
        }

        public static string Name(string value)
        {
            try
            {
                return LoginLanguage.Instance.GetValue(UnitCode<T>.FindUnitCodeValue(value).Code);
            }
            catch { throw; }
        }

        /// <summary>
        /// Because the method uses yield return, the reflection and the sort run only when the
        /// result is first enumerated, and each new enumeration repeats them.
        /// </summary>
        public static IEnumerable<UnitCodeValue> GetMembers()
        {
            var list = new List<UnitCodeValue>();

            try
            {
                var type = typeof(T);
                foreach (var item in type.GetMembers())
                {
                    if (item.MemberType == System.Reflection.MemberTypes.Field && ((System.Reflection.FieldInfo)(item)).FieldType.Equals(typeof(UnitCodeValue)))
                    {
                        list.Add((UnitCodeValue)((System.Reflection.FieldInfo)(item)).GetValue(type));
                    }
                }

                list.Sort((p1, p2) => p1.OrderNo.CompareTo(p2.OrderNo));
            }
            catch { throw; }

            foreach (var item in list)
            {
                yield return item;
            }
        }
    }
}
