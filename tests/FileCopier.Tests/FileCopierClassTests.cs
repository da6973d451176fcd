/*
 * Runs FileCopierClass against a template and an XML name list in a temp folder, with real log and
 * progress controls to read its output. Each test builds a fresh set of two rules and two
 * definitions in the constructor and checks the written files, the log text and the progress
 * label.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileCopier.Tests
{
    public class FileCopierClassTests
    {
        private readonly string m_folder = RuleClassTests.TempFolder();
        private readonly TextBox m_log = new TextBox();
        private readonly Label m_progress = new Label();
        private readonly BindingList<RuleClass> m_rules = new BindingList<RuleClass>();
        private readonly BindingList<DefClass> m_defs = new BindingList<DefClass>();

        public FileCopierClassTests()
        {
            File.WriteAllText(Path.Combine(m_folder, "template.txt"), "Dear NAME, see you on DAY.");
            string names = Path.Combine(m_folder, "names.xml");
            File.WriteAllText(names, "<names><n>Ann</n><n>Bob</n></names>");

            // Rules give at most 4 values (the names give 2), definitions at most 3.
            m_rules.Add(RuleClassTests.XmlRule("NAME", names, "//n"));
            m_rules.Add(RuleClassTests.DateRule("DAY", "dd", new DateTime(2026, 5, 1), new DateTime(2026, 5, 4), "MM-dd"));
            m_defs.Add(RuleClassTests.DateRule("", "dd", new DateTime(2026, 6, 1), new DateTime(2026, 6, 3), "MMdd"));
            m_defs.Add(RuleClassTests.XmlRule("", names, "//n"));
        }

        private FileCopierClass Copier(string inputFile)
        {
            // Output goes to an out folder that only the tests that write files create.
            return new FileCopierClass(m_rules, m_defs, Path.Combine(m_folder, inputFile), Path.Combine(m_folder, "out"), m_log, m_progress);
        }

        [Fact]
        public void StartWritesTheSmallerCountOfFilesWithEachRuleReplaced()
        {
            Directory.CreateDirectory(Path.Combine(m_folder, "out"));
            Copier("template.txt").StartCopy();

            Assert.EndsWith("All files done\r\n", m_log.Text);
            Assert.Equal("3/3", m_progress.Text);
            string[] files = Directory.GetFiles(Path.Combine(m_folder, "out"));
            Array.Sort(files);
            // Each name joins the definitions' value k: 0601 and Ann for k = 0, and 0603 alone at
            // k = 2, where the names run out.
            Assert.Equal(new[] { "0601Ann", "0602Bob", "0603" }, Array.ConvertAll(files, f => Path.GetFileName(f)));
            Assert.Equal("Dear Ann, see you on 05-01.", File.ReadAllText(files[0]));
            // At k = 2 NAME has no value and becomes empty, while DAY still gives 05-03.
            Assert.Equal("Dear , see you on 05-03.", File.ReadAllText(files[2]));
        }

        [Fact]
        public void ErrorsEndTheRunWithTheirMessage()
        {
            Copier("missing.txt").StartCopy();
            Assert.Contains("Could not find file", m_log.Text);
            Assert.DoesNotContain("Generating", m_log.Text);

            m_rules.Clear();
            Copier("template.txt").StartCopy();
            // With no rules the run stops with only this message; the exact match also shows that
            // each start clears the log left by the earlier run.
            Assert.Equal("Starting....\r\nFile number for input is undetermined!\r\n", m_log.Text);
        }

        [Fact]
        public void StopEndsTheRunBeforeTheNextFileAndTheNextStartRuns()
        {
            Directory.CreateDirectory(Path.Combine(m_folder, "out"));
            FileCopierClass copier = Copier("template.txt");
            copier.StopCopy();
            copier.StartCopy();
            // A stop made before the start still ends that run before its first file, and the next
            // start runs in full, writing all 3 files.
            Assert.EndsWith("User stop!", m_log.Text);
            Assert.Empty(Directory.GetFiles(Path.Combine(m_folder, "out")));

            copier.StartCopy();
            Assert.Equal(3, Directory.GetFiles(Path.Combine(m_folder, "out")).Length);
        }
    }
}
