/*
 * Checks RuleClass value sources: dates stepped between two points, XML nodes picked by XPath, and
 * the first column of ODBC query rows. GetMaxNum gives the number of values, or -1 when there is
 * no end, and GetValue gives the value at an index or an empty string past the end. The shared
 * helpers build rules and scratch folders and are also used by the form tests. The assembly
 * attribute runs all tests one at a time, so a form test that polls Application.OpenForms sees
 * only its own windows.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileCopier.Tests
{
    public class RuleClassTests
    {
        /// <summary>
        /// The bounds are stored with DateTime.ToString, so they are written in the current
        /// culture's format and read back as text by the rule.
        /// </summary>
        internal static RuleClass DateRule(string sourceText, string step, DateTime from, DateTime to, string format)
        {
            RuleClass rule = new RuleClass();
            rule.SourceText = sourceText;
            rule.RDType = EnumRuleType.DateTime;
            rule.RDValue = new Dictionary<EnumRuleValueKey, string>
            {
                { EnumRuleValueKey.DateTimeType, "DateTime" },
                { EnumRuleValueKey.AutoDateTime, "False" },
                { EnumRuleValueKey.DateTimeFrom, from.ToString() },
                { EnumRuleValueKey.DateTimeTo, to.ToString() },
                { EnumRuleValueKey.DateTimeStep, step },
                { EnumRuleValueKey.DateTimeFormatString, format },
                { EnumRuleValueKey.DateTimeToChecked, "True" },
            };
            return rule;
        }

        internal static RuleClass XmlRule(string sourceText, string filename, string xpath)
        {
            RuleClass rule = new RuleClass();
            rule.SourceText = sourceText;
            rule.RDType = EnumRuleType.XML;
            rule.RDValue = new Dictionary<EnumRuleValueKey, string>
            {
                { EnumRuleValueKey.Filename, filename },
                { EnumRuleValueKey.XmlPath, xpath },
            };
            return rule;
        }

        internal static string TempFolder()
        {
            // A GUID in "N" format gives 32 hex digits without hyphens, so each call gets a new
            // empty folder under the temp path. The folder is never removed.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void DateTimeStepsFromTheStartUpToTheEndOrIsOpen()
        {
            // Month steps count from the start, so 31 January is followed by 28 February, then 31 March.
            RuleClass rule = DateRule("D", "MM", new DateTime(2026, 1, 31, 16, 5, 0), new DateTime(2026, 3, 31, 16, 5, 0), "yyyy-MM-dd HH:mm");
            // Three values are expected: the start, one month later and the end on 31 March.
            Assert.Equal(3, rule.GetMaxNum());
            Assert.Equal("2026-01-31 16:05", rule.GetValue(0));
            Assert.Equal("2026-02-28 16:05", rule.GetValue(1));
            Assert.Equal("2026-03-31 16:05", rule.GetValue(2));
            Assert.Equal(String.Empty, rule.GetValue(3));

            rule.RDValue[EnumRuleValueKey.DateTimeToChecked] = "False";
            // With the end unchecked there is no last value, so GetMaxNum returns -1 and indexes
            // past the old end still give dates.
            Assert.Equal(-1, rule.GetMaxNum());
            // Three months from 31 January falls in April, which has 30 days, so the day becomes
            // 30.
            Assert.Equal("2026-04-30 16:05", rule.GetValue(3));

            rule.RDValue[EnumRuleValueKey.DateTimeToChecked] = "True";
            rule.RDValue[EnumRuleValueKey.AutoDateTime] = "True";
            rule.RDValue[EnumRuleValueKey.DateTimeFormatString] = "yyyy";
            Assert.Equal(-1, rule.GetMaxNum());
            // With AutoDateTime set, the value is expected to be the current time, whatever the
            // index, so index 5 gives this year.
            Assert.Equal(DateTime.Now.Year.ToString(), rule.GetValue(5));
        }

        [Fact]
        public void XmlGivesTheTextOfEachSelectedNode()
        {
            string file = Path.Combine(TempFolder(), "names.xml");
            File.WriteAllText(file, "<people><p name=\"Ann\"><age>30</age></p><p name=\"Bob\"/><q name=\"Cy\"/></people>");

            RuleClass rule = XmlRule("N", file, "/people/p/@name");
            // Only the two p elements match; the q element's name is skipped.
            Assert.Equal(2, rule.GetMaxNum());
            Assert.Equal("Ann", rule.GetValue(0));
            Assert.Equal("Bob", rule.GetValue(1));
            Assert.Equal(String.Empty, rule.GetValue(2));

            // The first p has an attribute and an age child; its text is expected to be "30", so
            // attribute values are not part of a node's text.
            Assert.Equal("30", XmlRule("N", file, "//p[1]").GetValue(0));
            // The missing file is expected to fail when the value count is first asked for.
            Assert.Throws<FileNotFoundException>(() => XmlRule("N", file + ".missing", "/people").GetMaxNum());
        }

        [Fact]
        public void RdbGivesTheFirstColumnOfEachRowThroughOdbc()
        {
            // Needs a SQLite3 ODBC driver installed; the database file is created in a new scratch
            // folder.
            string connstr = "Driver=SQLite3;Database=" + Path.Combine(TempFolder(), "values.db");
            using (OdbcConnection conn = new OdbcConnection(connstr))
            {
                conn.Open();
                new OdbcCommand("CREATE TABLE names (name TEXT, pos INTEGER)", conn).ExecuteNonQuery();
                string[] names = { "Cy", "Ann", "Bob" };
                for (int i = 0; i < names.Length; i++)
                {
                    // ODBC uses positional "?" markers, so the values bind in the order they are
                    // added and the parameter names do not pick the column.
                    OdbcCommand insert = new OdbcCommand("INSERT INTO names VALUES (?, ?)", conn);
                    insert.Parameters.AddWithValue("name", names[i]);
                    insert.Parameters.AddWithValue("pos", i);
                    insert.ExecuteNonQuery();
                }
            }

            RuleClass rule = new RuleClass();
            rule.RDType = EnumRuleType.RDB;
            rule.RDValue = new Dictionary<EnumRuleValueKey, string>
            {
                { EnumRuleValueKey.DatabaseType, "ODBC" },
                { EnumRuleValueKey.DatabaseConnstr, connstr },
                { EnumRuleValueKey.DatabaseSql, "SELECT name, pos FROM names ORDER BY name" },
            };
            Assert.Equal(3, rule.GetMaxNum());
            // Rows were inserted as Cy, Ann, Bob; ORDER BY name returns Ann, Bob, Cy. Only the
            // first column is used, the pos column is ignored, and index 3 is past the last row.
            Assert.Equal(new[] { "Ann", "Bob", "Cy", "" }, new[] { rule.GetValue(0), rule.GetValue(1), rule.GetValue(2), rule.GetValue(3) });

            rule.RDValue[EnumRuleValueKey.DatabaseSql] = "SELECT missing FROM names";
            // A query that names an unknown column is expected to fail with the driver's error
            // from GetMaxNum.
            Assert.Throws<OdbcException>(() => rule.GetMaxNum());
        }
    }
}
