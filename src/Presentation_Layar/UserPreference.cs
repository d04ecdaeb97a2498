using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Edits the user preferences kept in &lt;StartupPath&gt;\Setting\UPrefer.Set, one "key=value"
    /// line each: the function keys (SAVE, EXIT, SEARCH, DEL.LINE, REPEAT, REPEATCELL as key
    /// codes), SHOW_FN_SETTINGS ("1" shows the keys in the status bar), "Default Login Module",
    /// "Show Date Login" (N never, C when a company is opened, M when a module is opened),
    /// "Default Date in Login Screen" (S system date, A the ledger's as-at date) and
    /// "SL Invoice Method" / "PL Invoice Method" (D detailed, B batch). Keys are written exactly
    /// as the company list and the dashboard compare them; other lines of the file are kept.
    /// </summary>
    public partial class UserPreference : XtraForm
    {
        private string preferenceFile = Application.StartupPath + @"\Setting\UPrefer.Set";

        /// <summary>
        /// The function keys each shortcut may take, as the dashboard names them in the status
        /// bar: { caption, key code }.
        /// </summary>
        private static readonly string[,] saveKeys = { { "F2", "113" }, { "F4", "115" } };
        private static readonly string[,] exitKeys = { { "Esc", "27" }, { "F5", "116" } };
        private static readonly string[,] searchKeys = { { "F7", "118" }, { "F4", "115" } };
        private static readonly string[,] delLineKeys = { { "F8", "119" }, { "F11", "122" } };
        private static readonly string[,] repeatKeys = { { "F12", "123" }, { "F6", "117" } };
        private static readonly string[,] repeatCellKeys = { { "F6", "117" }, { "F12", "123" }, { "F3", "114" } };
        private static readonly string[] modules = { "NL", "SL", "PL", "ST", "IN", "SO", "PO" };

        public UserPreference()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void UserPreference_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                fillKeys(cmbSave, saveKeys);
                fillKeys(cmbExit, exitKeys);
                fillKeys(cmbSearch, searchKeys);
                fillKeys(cmbDelLine, delLineKeys);
                fillKeys(cmbRepeatLine, repeatKeys);
                fillKeys(cmbRepeatCell, repeatCellKeys);
                cmbLoginModule.Properties.Items.Clear();
                cmbLoginModule.Properties.Items.AddRange(modules);

                Dictionary<string, string> values = readPreferences();
                selectKey(cmbSave, saveKeys, values["SAVE"]);
                selectKey(cmbExit, exitKeys, values["EXIT"]);
                selectKey(cmbSearch, searchKeys, values["SEARCH"]);
                selectKey(cmbDelLine, delLineKeys, values["DEL.LINE"]);
                selectKey(cmbRepeatLine, repeatKeys, values["REPEAT"]);
                selectKey(cmbRepeatCell, repeatCellKeys, values["REPEATCELL"]);
                chkShowFnKeys.Checked = values["SHOW_FN_SETTINGS"] == "1";
                int moduleIndex = Array.IndexOf(modules, values["Default Login Module"]);
                cmbLoginModule.SelectedIndex = moduleIndex < 0 ? 0 : moduleIndex;
                rdoShowDateLogin.EditValue = values["Show Date Login"] == "C" || values["Show Date Login"] == "M" ? values["Show Date Login"] : "N";
                rdoDefaultDate.EditValue = values["Default Date in Login Screen"] == "A" ? "A" : "S";
                rdoSLInvoiceMethod.EditValue = values["SL Invoice Method"] == "B" ? "B" : "D";
                rdoPLInvoiceMethod.EditValue = values["PL Invoice Method"] == "B" ? "B" : "D";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", "User Preference");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Dictionary<string, string> values = new Dictionary<string, string>();
                values["SAVE"] = selectedKey(cmbSave, saveKeys);
                values["EXIT"] = selectedKey(cmbExit, exitKeys);
                values["SEARCH"] = selectedKey(cmbSearch, searchKeys);
                values["DEL.LINE"] = selectedKey(cmbDelLine, delLineKeys);
                values["REPEAT"] = selectedKey(cmbRepeatLine, repeatKeys);
                values["REPEATCELL"] = selectedKey(cmbRepeatCell, repeatCellKeys);

                // One key can do one thing only.
                List<string> used = new List<string>();
                foreach (string key in new string[] { "SAVE", "EXIT", "SEARCH", "DEL.LINE", "REPEAT", "REPEATCELL" })
                {
                    if (used.Contains(values[key]))
                    {
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show("The same function key is set for two shortcuts. Please select another key.", "User Preference");
                        return;
                    }
                    used.Add(values[key]);
                }

                values["SHOW_FN_SETTINGS"] = chkShowFnKeys.Checked ? "1" : "0";
                values["Default Login Module"] = cmbLoginModule.SelectedIndex < 0 ? "NL" : modules[cmbLoginModule.SelectedIndex];
                values["Show Date Login"] = Convert.ToString(rdoShowDateLogin.EditValue);
                values["Default Date in Login Screen"] = Convert.ToString(rdoDefaultDate.EditValue);
                values["SL Invoice Method"] = Convert.ToString(rdoSLInvoiceMethod.EditValue);
                values["PL Invoice Method"] = Convert.ToString(rdoPLInvoiceMethod.EditValue);

                writePreferences(values);
                applyPreferences(values);

                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("User preferences saved.", "User Preference");
                btnExit_Click(sender, e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving user preferences.", "User Preference");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", "User Preference");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The saved values, with the program's defaults (those the dashboard uses when the file
        /// is missing) for every key the file does not hold.
        /// </summary>
        private Dictionary<string, string> readPreferences()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values["SAVE"] = "113";
            values["EXIT"] = "27";
            values["SEARCH"] = "118";
            values["DEL.LINE"] = "119";
            values["REPEAT"] = "123";
            values["REPEATCELL"] = "117";
            values["SHOW_FN_SETTINGS"] = "0";
            values["Default Login Module"] = "NL";
            values["Show Date Login"] = "N";
            values["Default Date in Login Screen"] = "S";
            values["SL Invoice Method"] = "D";
            values["PL Invoice Method"] = "D";

            if (File.Exists(preferenceFile))
            {
                foreach (string line in File.ReadAllLines(preferenceFile))
                {
                    if (line.Contains("="))
                    {
                        string key = line.Substring(0, line.IndexOf("="));
                        if (values.ContainsKey(key))
                        {
                            values[key] = line.Substring(line.IndexOf('=') + 1);
                        }
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// Rewrites the file: each known key keeps its line (the first one, later repeats are
        /// dropped), lines of other keys stay as they are and missing keys are added at the end.
        /// </summary>
        private void writePreferences(Dictionary<string, string> values)
        {
            List<string> lines = new List<string>();
            List<string> written = new List<string>();
            if (File.Exists(preferenceFile))
            {
                foreach (string line in File.ReadAllLines(preferenceFile))
                {
                    string key = line.Contains("=") ? line.Substring(0, line.IndexOf("=")) : null;
                    if (key != null && values.ContainsKey(key))
                    {
                        if (!written.Contains(key))
                        {
                            lines.Add(key + "=" + values[key]);
                            written.Add(key);
                        }
                    }
                    else
                    {
                        lines.Add(line);
                    }
                }
            }
            foreach (KeyValuePair<string, string> value in values)
            {
                if (!written.Contains(value.Key))
                {
                    lines.Add(value.Key + "=" + value.Value);
                }
            }
            string folder = Path.GetDirectoryName(preferenceFile);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllLines(preferenceFile, lines.ToArray());
        }

        /// <summary>
        /// The running program takes the new values at once, as it would from the file when the
        /// next company is opened.
        /// </summary>
        private void applyPreferences(Dictionary<string, string> values)
        {
            GlobalVeriables.Save = values["SAVE"];
            GlobalVeriables.Exit = values["EXIT"];
            GlobalVeriables.Search = values["SEARCH"];
            GlobalVeriables.DeleteLine = values["DEL.LINE"];
            GlobalVeriables.RepeatPrevLine = values["REPEAT"];
            GlobalVeriables.RepeatPrevCell = values["REPEATCELL"];
            GlobalVeriables.isShowFunctionKeys = values["SHOW_FN_SETTINGS"];
            GlobalVeriables.DefaultLoginModule = values["Default Login Module"];
            GlobalVeriables.ShowDateLogin = values["Show Date Login"];
            GlobalVeriables.DefaultDateinLoginScreen = values["Default Date in Login Screen"];
            GlobalVeriables.SLInvoiceMethod = values["SL Invoice Method"];
            GlobalVeriables.PLInvoiceMethod = values["PL Invoice Method"];
        }

        private static void fillKeys(ComboBoxEdit combo, string[,] keys)
        {
            combo.Properties.Items.Clear();
            for (int i = 0; i < keys.GetLength(0); i++)
            {
                combo.Properties.Items.Add(keys[i, 0]);
            }
        }

        /// <summary>
        /// Selects the key whose code is saved; a code not offered selects the first key.
        /// </summary>
        private static void selectKey(ComboBoxEdit combo, string[,] keys, string code)
        {
            combo.SelectedIndex = 0;
            for (int i = 0; i < keys.GetLength(0); i++)
            {
                if (keys[i, 1] == code)
                {
                    combo.SelectedIndex = i;
                    break;
                }
            }
        }

        private static string selectedKey(ComboBoxEdit combo, string[,] keys)
        {
            int index = combo.SelectedIndex < 0 ? 0 : combo.SelectedIndex;
            return keys[index, 1];
        }

        #endregion
    }
}
