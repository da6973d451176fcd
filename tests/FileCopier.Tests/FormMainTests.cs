/*
 * Drives the main window and a date-time editor the way a user would, reading and setting their
 * private controls by reflection. Editor dialogs are answered by a polling timer: it finds the
 * open FormContent, optionally writes values into its first control and closes it. The first test
 * adds a date rule and an XML definition, runs, and checks the progress label and the written
 * files. The second test checks that a date-time editor returns the value it was given after being
 * shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FileCopier.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Looks up a non-public instance field by name and casts it; a misspelt name makes
        /// GetField return null, so GetValue fails with a NullReferenceException instead of a clear
        /// message.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks the button; when the editor's dialog is open, gives the editor these values, as a
        /// user would type them (none: leaves it as it opened), and closes the dialog.
        /// </summary>
        private static void ClickAndEdit(Form form, string button, Dictionary<EnumRuleValueKey, string> values)
        {
            // The timer starts before the click because a modal editor keeps PerformClick from
            // returning until the dialog closes. The Windows Forms timer still ticks inside the
            // dialog's message loop and checks for the editor every 200 ms.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is FormContent && open.Visible)
                    {
                        // Stopped before closing so a later tick cannot reach another FormContent
                        // opened by the next click.
                        timer.Stop();
                        // Null leaves the editor's loaded values untouched, so closing returns
                        // what it showed.
                        if (values != null)
                        {
                            ((RuleUserControl)open.Controls[0]).RuleValue = values;
                        }
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void RulesAndDefinitionsAddedThroughTheEditorsDriveTheRun()
        {
            string folder = RuleClassTests.TempFolder();
            File.WriteAllText(Path.Combine(folder, "template.txt"), "at WHEN");
            File.WriteAllText(Path.Combine(folder, "names.xml"), "<f><n>a</n><n>b</n><n>c</n></f>");

            using (FormMain form = new FormMain())
            {
                form.Show();
                Field<TextBox>(form, "textBoxInputFile").Text = Path.Combine(folder, "template.txt");
                Field<TextBox>(form, "textBoxOutputFolder").Text = folder;

                Field<TextBox>(form, "textBoxSourceText").Text = "WHEN";
                Field<ComboBox>(form, "comboBoxRuleType").SelectedItem = EnumRuleType.DateTime;
                // Hourly steps from 22:00 on 1 May to 01:00 on 2 May give four values: 22:00,
                // 23:00, 00:00 and 01:00. The rule's own source text is empty; the listed name
                // "WHEN" comes from the text box.
                ClickAndEdit(form, "buttonRuleAdd", RuleClassTests.DateRule("", "HH",
                    new DateTime(2026, 5, 1, 22, 0, 0), new DateTime(2026, 5, 2, 1, 0, 0), "HH:mm").RDValue);

                Field<ComboBox>(form, "comboBoxDefType").SelectedItem = EnumRuleType.XML;
                ClickAndEdit(form, "buttonDefAdd", RuleClassTests.XmlRule("", Path.Combine(folder, "names.xml"), "//n").RDValue);

                ListBox rules = Field<ListBox>(form, "listBoxRule");
                Assert.Equal("WHEN", rules.GetItemText(rules.Items[0]));
                Assert.Equal("XML", Field<ListBox>(form, "listBoxDef").GetItemText(Field<ListBox>(form, "listBoxDef").Items[0]));

                // Edit opens the editor with the rule's values, and closing it keeps them.
                ClickAndEdit(form, "buttonRuleEdit", null);

                // The run is expected to make three files named after the three XML names, so the
                // progress reads 3/3 and the fourth hour is not used.
                Field<Button>(form, "buttonStart").PerformClick();
                Assert.Equal("3/3", Field<Label>(form, "labelProgress").Text);
                Assert.Equal("at 22:00", File.ReadAllText(Path.Combine(folder, "a")));
                // The third file takes the rule's third value: 22:00 plus two hours is 00:00 the
                // next day.
                Assert.Equal("at 00:00", File.ReadAllText(Path.Combine(folder, "c")));
            }
        }

        [Fact]
        public void DateTimeEditorGivesBackTheValueSetAfterItLoaded()
        {
            Dictionary<EnumRuleValueKey, string> value = RuleClassTests.DateRule("", "mm",
                new DateTime(2026, 5, 1, 16, 30, 0), new DateTime(2026, 5, 1, 17, 0, 0), "HH:mm").RDValue;
            value[EnumRuleValueKey.DateTimeType] = "DateTime";
            value[EnumRuleValueKey.DateTimeToChecked] = "False";

            using (FormContent form = new FormContent())
            {
                RuleUserControlDateTime editor = new RuleUserControlDateTime();
                form.Controls.Add(editor);
                form.Show();
                // Set after Show, so any loading the editor does on being shown cannot overwrite
                // the value under test.
                editor.RuleValue = value;
                Assert.Equal(value, editor.RuleValue);
                // An afternoon time shows as such in the pickers.
                Assert.Equal("2026-05-01 16:30:00", Field<DateTimePicker>(editor, "dateTimePickerFrom").Text);
            }
        }
    }
}
