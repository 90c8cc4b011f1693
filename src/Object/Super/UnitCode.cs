using System;
using System.Collections.Generic;
namespace Retail.Object
{
    public class UnitCode<T>
    {
        private static UnitCodeValue FindUnitCodeValue(string value)
        {
            try
            {
                var ret = default(UnitCodeValue);

                foreach (UnitCodeValue item in UnitCode<T>.GetMembers())
                {
                    if (item.Value.Equals(value))
                    {
                        return item;
                    }
                }

                return ret;
            }
            catch { throw; }
        }

        public static string Code(string value)
        {
            try
            {
                UnitCodeValue ret = UnitCode<T>.FindUnitCodeValue(value);
                return ret.Code;
            }
            catch { throw; }
        }

        public static string Name(string value)
        {
            try
            {
                LoginLanguage resource = LoginLanguage.Instance;
                UnitCodeValue ret = UnitCode<T>.FindUnitCodeValue(value);
                return resource.GetValue(ret.Code);
            }
            catch { throw; }
        }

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
