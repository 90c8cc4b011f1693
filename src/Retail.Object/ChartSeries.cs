/*
 * Describes one DevExpress chart series: its view type, a data member with its type, and an
 * ordered list of value members, each pairing a display name with a key and a type. Value members
 * can only be added through the two AddValueMember overloads and are read back through an
 * iterator, so callers cannot remove or reorder them.
 */
using System;
using System.Collections.Generic;

namespace Retail.Object
{
    public class ChartSeries
    {
        //Series 종류
        private DevExpress.XtraCharts.ViewType m_chartType;
        public DevExpress.XtraCharts.ViewType ChartType
        {
            get { return m_chartType; }
            set { m_chartType = value; }
        }

        //DataMember
        private string m_dataMember=string.Empty;
        public string DataMember
        {
            get { return m_dataMember; }
            set { m_dataMember = value; }
        }

        /// <summary>
        /// Null until set; the getter falls back to String and stores it, so reads never return
        /// null.
        /// </summary>
        private Type m_dataMemeberType = null;
        public Type DataMemeberType
        {
            get
            {
                if(m_dataMemeberType==null)
                {
                    m_dataMemeberType = typeof(String);
                }
                return m_dataMemeberType;

            }
            set { m_dataMemeberType = value; }
        }

        List<ValueMember> m_valueMember = new List<ValueMember>();
        public IEnumerable<ValueMember> ValueMembers
        {
            get
            {
                // Each item yielded is a copy of the stored struct, so changing a yielded item
                // leaves the list unchanged.
                foreach (ValueMember kvp in m_valueMember)
                {
                    yield return kvp;
                }
            }
        }

        public int ValueMemberCount
        {
            get { return m_valueMember.Count; }
        }


        /// <summary>
        /// Leaves Type unset, so this member reports string.
        /// </summary>
        public void AddValueMember(string displayName, string keyName)
        {
            ValueMember kvp = new ValueMember();
            kvp.Name = displayName;
            kvp.Value = keyName;
            m_valueMember.Add(kvp);
        }

        public void AddValueMember(string displayName, string keyName, Type type)
        {
            ValueMember kvp = new ValueMember();
            kvp.Name = displayName;
            kvp.Value = keyName;
            kvp.Type = type;
            m_valueMember.Add(kvp);
        }

        /// <summary>
        /// Name holds the display label and Value holds the key. Type falls back to string when
        /// unset.
        /// </summary>
        public struct ValueMember
        {
            private string m_name;
            public string Name
            {
                get { return m_name; }
                set { m_name = value; }
            }

            private string m_value;
            public string Value
            {
                get { return m_value; }
                set { m_value = value; }
            }

            private Type m_type;
            public Type Type
            {
                get
                {
                    if(m_type==null)
                    {
                        m_type = typeof(string);
                    }
                    return m_type;
                }
                set { m_type = value; }
            }
             
        }

    }
}
