using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Xml.XPath;

namespace FileCopier
{
    /// <summary>
    /// A file-name definition: a kind of source and the values its editor wrote. Value k is the
    /// part this definition gives to file k's name.
    /// </summary>
    public class DefClass
    {
        private EnumRuleType m_rdType;
        private Dictionary<EnumRuleValueKey, string> m_rdValue = new Dictionary<EnumRuleValueKey, string>();
        // The values read from an XML file or a database, kept until the next GetMaxNum.
        private List<string> m_values;

        public EnumRuleType RDType
        {
            get { return m_rdType; }
            set { m_rdType = value; }
        }

        public Dictionary<EnumRuleValueKey, string> RDValue
        {
            get { return m_rdValue; }
            set
            {
                m_rdValue = value;
                m_values = null;
            }
        }

        /// <summary>
        /// How many values the source gives, or -1 where the count is open (Auto-DateTime, or a
        /// DateTime with no end). An XML file or a database is read anew here.
        /// </summary>
        public int GetMaxNum()
        {
            if (m_rdType != EnumRuleType.DateTime)
            {
                m_values = ReadValues();
                return m_values.Count;
            }

            if (Convert.ToBoolean(m_rdValue[EnumRuleValueKey.AutoDateTime])
                || !Convert.ToBoolean(m_rdValue[EnumRuleValueKey.DateTimeToChecked]))
            {
                return -1;
            }

            DateTime from = Convert.ToDateTime(m_rdValue[EnumRuleValueKey.DateTimeFrom]);
            DateTime to = Convert.ToDateTime(m_rdValue[EnumRuleValueKey.DateTimeTo]);
            int num = 0;
            while (AddSteps(from, num) <= to)
            {
                num++;
            }
            return num;
        }

        /// <summary>
        /// Value k, from 0, as text; String.Empty past the last value.
        /// </summary>
        public string GetValue(int k)
        {
            if (m_rdType != EnumRuleType.DateTime)
            {
                if (m_values == null)
                {
                    m_values = ReadValues();
                }
                return k < m_values.Count ? m_values[k] : String.Empty;
            }

            string format = m_rdValue[EnumRuleValueKey.DateTimeFormatString];
            if (Convert.ToBoolean(m_rdValue[EnumRuleValueKey.AutoDateTime]))
            {
                return DateTime.Now.ToString(format);
            }

            DateTime value = AddSteps(Convert.ToDateTime(m_rdValue[EnumRuleValueKey.DateTimeFrom]), k);
            if (Convert.ToBoolean(m_rdValue[EnumRuleValueKey.DateTimeToChecked])
                && value > Convert.ToDateTime(m_rdValue[EnumRuleValueKey.DateTimeTo]))
            {
                return String.Empty;
            }
            return value.ToString(format);
        }

        /// <summary>
        /// From plus k steps of the step token's unit.
        /// </summary>
        private DateTime AddSteps(DateTime from, int k)
        {
            switch (m_rdValue[EnumRuleValueKey.DateTimeStep])
            {
                case "yyyy":
                    return from.AddYears(k);
                case "MM":
                    return from.AddMonths(k);
                case "dd":
                    return from.AddDays(k);
                case "HH":
                    return from.AddHours(k);
                case "mm":
                    return from.AddMinutes(k);
                default:
                    return from.AddSeconds(k);
            }
        }

        /// <summary>
        /// The text of each node the XPath selects, or the first column of each row the SQL
        /// returns. The SQL runs as the user typed it.
        /// </summary>
        private List<string> ReadValues()
        {
            List<string> values = new List<string>();

            if (m_rdType == EnumRuleType.XML)
            {
                XPathNavigator nav = new XPathDocument(m_rdValue[EnumRuleValueKey.Filename]).CreateNavigator();
                XPathNodeIterator nodes = nav.Select(m_rdValue[EnumRuleValueKey.XmlPath]);
                while (nodes.MoveNext())
                {
                    values.Add(nodes.Current.Value);
                }
                return values;
            }

            string connstr = m_rdValue[EnumRuleValueKey.DatabaseConnstr];
            DbConnection conn;
            if (m_rdValue[EnumRuleValueKey.DatabaseType] == "OleDb")
            {
                conn = new OleDbConnection(connstr);
            }
            else
            {
                conn = new OdbcConnection(connstr);
            }

            using (conn)
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = m_rdValue[EnumRuleValueKey.DatabaseSql];
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader.GetValue(0)));
                    }
                }
            }
            return values;
        }
    }
}
