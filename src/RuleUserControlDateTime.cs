/*
 * Edits a date/time rule. The Date, Time and DateTime radio buttons decide both the picker display
 * format and which format tokens the two combo boxes offer. Each radio or auto-checkbox change,
 * and the control's load, rebinds the combos first and then reapplies the picker settings.
 * RuleValue turns the controls into a key-to-string dictionary and back, storing booleans and
 * dates through ToString.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace FileCopier
{
    public partial class RuleUserControlDateTime : RuleUserControl
    {
        public RuleUserControlDateTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Date adds the year, month and day tokens, Time adds the hour, minute and second tokens,
        /// and DateTime adds both sets. If no radio is checked, the list is empty.
        /// </summary>
        private void BindFormatComboBox()
        {
            ArrayList list = new ArrayList();

            if (radioButtonDate.Checked || radioButtonDateTime.Checked)
            {
                list.Add(new ComboItem("year - yyyy, 2006", "yyyy"));
                list.Add(new ComboItem("month - MM, 02", "MM"));
                list.Add(new ComboItem("day - dd, 02", "dd"));
            }

            if (radioButtonTime.Checked || radioButtonDateTime.Checked)
            {
                list.Add(new ComboItem("HH - hour, 16", "HH"));
                list.Add(new ComboItem("minute - mm, 33", "mm"));
                list.Add(new ComboItem("second - ss, 60", "ss"));
            }

            comboBoxFormat.DisplayMember = "DisplayText";
            comboBoxFormat.ValueMember = "ValueText";
            comboBoxFormat.DataSource = list;

            comboBoxValueStep.DisplayMember = "DisplayText";
            comboBoxValueStep.ValueMember = "ValueText";
            // The step combo gets a shallow copy because binding both combos to the same list
            // instance would share one currency position, so choosing in one would move the other.
            comboBoxValueStep.DataSource = list.Clone();
        }

        private void SetFormat()
        {
            // In auto mode the pickers are disabled, and the method returns before any format is
            // set, so the previous mode's format stays on them.
            if (checkBoxAutoDateTime.Checked)
            {
                dateTimePickerFrom.Enabled = false;
                dateTimePickerTo.Enabled = false;
                return;
            }
            else
            {
                dateTimePickerFrom.Enabled = true;
                dateTimePickerTo.Enabled = true;
            }

            // Date maps to the Long format, Time to the Time format, and DateTime to a custom
            // pattern that includes seconds.
            if (radioButtonDate.Checked)
            {
                dateTimePickerFrom.Format = DateTimePickerFormat.Long;
                dateTimePickerTo.Format = DateTimePickerFormat.Long;
            }

            if (radioButtonTime.Checked)
            {
                dateTimePickerFrom.Format = DateTimePickerFormat.Time;
                dateTimePickerTo.Format = DateTimePickerFormat.Time;
            }

            if (radioButtonDateTime.Checked)
            {
                dateTimePickerFrom.Format = DateTimePickerFormat.Custom;
                dateTimePickerTo.Format = DateTimePickerFormat.Custom;

                dateTimePickerFrom.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                dateTimePickerTo.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both the old and the new button, so one switch
        /// runs the rebind and the format update twice.
        /// </summary>
        private void radioButtonDate_CheckedChanged(object sender, EventArgs e)
        {
            BindFormatComboBox();
            SetFormat();
        }

        private void radioButtonTime_CheckedChanged(object sender, EventArgs e)
        {
            BindFormatComboBox();
            SetFormat();
        }

        private void radioButtonDateTime_CheckedChanged(object sender, EventArgs e)
        {
            BindFormatComboBox();
            SetFormat();
        }

        private void checkBoxAutoDateTime_CheckedChanged(object sender, EventArgs e)
        {
            BindFormatComboBox();
            SetFormat();
        }

        /// <summary>
        /// Appends the selected token with no separator; for example, picking "dd" after a typed
        /// "yyyy-MM-" gives "yyyy-MM-dd".
        /// </summary>
        private void buttonFormatAdd_Click(object sender, EventArgs e)
        {
            textBoxFormatString.Text += comboBoxFormat.SelectedValue;
        }

        public override Dictionary<EnumRuleValueKey, string> RuleValue
        {
            get
            {
                Dictionary<EnumRuleValueKey, string> dic = new Dictionary<EnumRuleValueKey, string>();

                // Each check runs in turn and the last checked button wins. With none checked, no
                // DateTimeType key is written.
                if (radioButtonDate.Checked)
                {
                    dic[EnumRuleValueKey.DateTimeType] = "Date";
                }
                if (radioButtonDateTime.Checked)
                {
                    dic[EnumRuleValueKey.DateTimeType] = "DateTime";
                }
                if (radioButtonTime.Checked)
                {
                    dic[EnumRuleValueKey.DateTimeType] = "Time";
                }

                dic[EnumRuleValueKey.AutoDateTime] = checkBoxAutoDateTime.Checked.ToString();
                // DateTime.ToString and Convert.ToDateTime both use the current culture, so values
                // read back correctly under the culture that wrote them.
                dic[EnumRuleValueKey.DateTimeFrom] = dateTimePickerFrom.Value.ToString();
                dic[EnumRuleValueKey.DateTimeTo] = dateTimePickerTo.Value.ToString();
                // SelectedValue is the ValueText of the chosen step item, such as "dd".
                dic[EnumRuleValueKey.DateTimeStep] = comboBoxValueStep.SelectedValue.ToString();
                dic[EnumRuleValueKey.DateTimeFormatString] = textBoxFormatString.Text;

                // The To picker's checkbox state is stored separately from its date.
                dic[EnumRuleValueKey.DateTimeToChecked] = dateTimePickerTo.Checked.ToString();

                return dic;
            }
            set
            {
                if (value.ContainsKey(EnumRuleValueKey.AutoDateTime))
                {
                    checkBoxAutoDateTime.Checked = Convert.ToBoolean(value[EnumRuleValueKey.AutoDateTime]);
                }
                if (value.ContainsKey(EnumRuleValueKey.DateTimeFrom))
                {
                    dateTimePickerFrom.Value = Convert.ToDateTime(value[EnumRuleValueKey.DateTimeFrom]);
                }
                if (value.ContainsKey(EnumRuleValueKey.DateTimeTo))
                {
                    dateTimePickerTo.Value = Convert.ToDateTime(value[EnumRuleValueKey.DateTimeTo]);
                }
                if (value.ContainsKey(EnumRuleValueKey.DateTimeToChecked))
                {
                    dateTimePickerTo.Checked = Convert.ToBoolean(value[EnumRuleValueKey.DateTimeToChecked]);
                }

                // Checking a radio fires its handler, which replaces both combo data sources. The
                // step is therefore restored after this, so the rebinding cannot overwrite it.
                if (value.ContainsKey(EnumRuleValueKey.DateTimeType))
                {
                    switch (value[EnumRuleValueKey.DateTimeType])
                    {
                        case "DateTime":
                            radioButtonDateTime.Checked = true;
                            break;
                        case "Time":
                            radioButtonTime.Checked = true;
                            break;
                        case "Date":
                        // Any unrecognised type string falls back to Date.
                        default:
                            radioButtonDate.Checked = true;
                            break;
                    }
                }

                if (value.ContainsKey(EnumRuleValueKey.DateTimeStep))
                {
                    // Matched against ValueText, so the saved token must be in the list built for
                    // the restored type.
                    comboBoxValueStep.SelectedValue = value[EnumRuleValueKey.DateTimeStep];
                }
                if (value.ContainsKey(EnumRuleValueKey.DateTimeFormatString))
                {
                    textBoxFormatString.Text = value[EnumRuleValueKey.DateTimeFormatString];
                }

            }
        }

        /// <summary>
        /// The designer checks Date before it attaches that button's handler, so nothing has bound
        /// the combos until this runs.
        /// </summary>
        private void RuleUserControlDateTime_Load(object sender, EventArgs e)
        {
            BindFormatComboBox();
            SetFormat();
        }
    }
}
