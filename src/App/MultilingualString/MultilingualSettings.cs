/*
 * Replaces the texts of a form's controls with localized resource strings. DoBind finds the form's
 * row in s_Forms, sets the title and then walks the control tree through bindControls. Menu and
 * context menu items go through bindItems, and grid columns go through findColumnText. Every name
 * becomes a key through findText or findColumnText, and every lookup goes through getString, which
 * returns null for a missing key. Each assignment falls back with ?? to the existing text, so a
 * missing string leaves the designer text in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BacteriaCounter.App.MultilingualString.Resources;
using App.FormApp.UsrCtrl;

namespace App.MultilingualString
{
    /// <summary>
    /// 画面の文字列を多言語化された文字列に置き換える
    /// </summary>
    /// <remarks>
    /// A control's key is the form's prefix, the key part of its kind and the rest of its name:
    /// label_ConnectionState on FormMain → MainForm_Label_ConnectionState. When that key is
    /// missing, the last "_" part of the name is tried instead: radioButton_GetBinary_ErrorData →
    /// SubForm_Maintenance_RadioButton_ErrorData. A grid column's key comes from its
    /// DataPropertyName: prefix + "DataGrid_Column_" + name, else "CSV_Column_" + name (those
    /// headers are the CSV header row). Names that follow no rule are in s_Exceptions. A control
    /// with no key keeps its text.
    /// </remarks>
    public static class MultilingualSettings
    {
        #region テーブル
        /// <summary>
        /// 画面名、キーの接頭辞、タイトルのキー
        /// </summary>
        private static readonly string[,] s_Forms =
        {
            { "FormMain",           "MainForm_",            "Common_ApplicationName" },
            { "SubFormMaintenance", "SubForm_Maintenance_", "SubForm_Maintenance_Title" }
        };

        /// <summary>
        /// コントロール名の接頭辞と、それに代わるキーの部分
        /// </summary>
        private static readonly string[,] s_Kinds =
        {
            { "Menu_",              "Menu_" },
            { "toolStripMenuItem_", "ContextMenuStrip_" },
            { "tabPage",            "TabPage_" },
            { "groupBox",           "GroupBox_" },
            { "valueAdjuster",      "GroupBox_" },
            { "label",              "Label_" },
            { "button",             "Button_" },
            { "checkBox",           "CheckBox_" },
            { "radioButton",        "RadioButton_" }
        };

        /// <summary>
        /// 規則に合わないコントロール名（列はDataPropertyName）とキー
        /// </summary>
        private static readonly Dictionary<string, string> s_Exceptions = new Dictionary<string, string>
        {
            { "button_DataSave",                       "MainForm_Button_SavedData" },
            { "buttonConfirmSavedData",                "MainForm_Button_ConfirmSavedFolder" },
            { "button_DeleteAllDeviceData",            "MainForm_Button_DeleteAll" },
            { "tabPage_AccumlatedNums",                "SubForm_Maintenance_TabPage_AccumlatedNum" },
            { "groupBox_VerInfo",                      "SubForm_Maintenance_GroupBox_VersionInfo" },
            { "button_SaveErrorInfo",                  "SubForm_Maintenance_Button_SaveFile" },
            { "button_SaveServiceInfo",                "SubForm_Maintenance_Button_SaveFile" },
            { "button_UpdateManufacturingSettingInfo", "SubForm_Maintenance_Button_SetManufacturingSettingInfo" },
            { "radioButton_GetBinary_All",             "SubForm_Maintenance_RadioButton_AllData" },
            { "radioButton_WriteBinary_All",           "SubForm_Maintenance_RadioButton_AllData" },
            { "radioButton_GetBinary_SettingData",     "SubForm_Maintenance_RadioButton_AdjustmentData" },
            { "radioButton_WriteBinary_SettingData",   "SubForm_Maintenance_RadioButton_AdjustmentData" },
            { "Number",                                "MainForm_DataGrid_Column_No" },
            { "NumOfAccumulationMeasurement",          "CSV_Column_NumOfAccumlationMeasurement" },
            { "BacteriaLeve",                          "CSV_Column_BacteriaLevel" },
            { "ErrorInf",                              "CSV_Column_ErrorInfo" },
            { "DataGettingTime",                       "CSV_Column_DataGettingDateAndTime" }
        };
        #endregion

        #region バインド
        /// <summary>
        /// 画面とそのコントロールの文字列を設定する
        /// </summary>
        /// <param name="form">画面</param>
        public static void DoBind(Form form)
        {
            // Each s_Forms row holds the form name, the key prefix and the title key; a form not
            // listed is left unchanged.
            for (int i = 0; i < s_Forms.GetLength(0); ++i)
            {
                if (s_Forms[i, 0] == form.Name)
                {
                    // A missing title string keeps the designer title.
                    form.Text = getString(s_Forms[i, 2]) ?? form.Text;
                    bindControls(form, s_Forms[i, 1]);
                    // Only the first matching row is applied.
                    return;
                }
            }
        }

        /// <summary>
        /// 子コントロールの文字列を設定する（再帰）
        /// </summary>
        private static void bindControls(Control parent, string prefix)
        {
            foreach (Control ctrl in parent.Controls)
            {
                // The key is found before the adjuster test, so an adjuster uses the "GroupBox_"
                // kind: valueAdjuster_Gain on FormMain looks up MainForm_GroupBox_Gain.
                string text = findText(ctrl.Name, prefix);

                // The adjuster's caption is its GroupName; its inner controls are its own.
                ValueAdjuster adjuster = ctrl as ValueAdjuster;
                if (adjuster != null)
                {
                    adjuster.GroupName = text ?? adjuster.GroupName;
                    // Skipping recursion keeps the adjuster's inner groupBox_Group from being
                    // looked up as a GroupBox_ key of its own.
                    continue;
                }
                if (text != null)
                {
                    ctrl.Text = text;
                }

                // ToolStrip items are ToolStripItems, not Controls, so the Controls walk would not
                // reach them.
                ToolStrip strip = ctrl as ToolStrip;
                if (strip != null)
                {
                    bindItems(strip.Items, prefix);
                }
                // A context menu is not a child control, so its items are walked separately with
                // the same form prefix.
                if (ctrl.ContextMenuStrip != null)
                {
                    bindItems(ctrl.ContextMenuStrip.Items, prefix);
                }

                DataGridView grid = ctrl as DataGridView;
                if (grid != null)
                {
                    // Only HeaderText changes, keyed by DataPropertyName rather than by the column
                    // name.
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        column.HeaderText = findColumnText(column.DataPropertyName, prefix) ?? column.HeaderText;
                    }
                }

                // Nested containers reuse the form's prefix, so keys do not depend on how deeply a
                // control sits.
                bindControls(ctrl, prefix);
            }
        }

        /// <summary>
        /// メニュー項目の文字列を設定する（再帰）
        /// </summary>
        private static void bindItems(ToolStripItemCollection items, string prefix)
        {
            foreach (ToolStripItem item in items)
            {
                // An item with no key keeps its text; findText handles an empty name.
                item.Text = findText(item.Name, prefix) ?? item.Text;

                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    // Submenus are walked to any depth.
                    bindItems(dropDown.DropDownItems, prefix);
                }
            }
        }
        #endregion

        #region キーの決定
        /// <summary>
        /// コントロール名から文字列を探す
        /// </summary>
        /// <returns>文字列、キーがなければnull</returns>
        private static string findText(string name, string prefix)
        {
            // Controls that have no name are never looked up.
            if (string.IsNullOrEmpty(name)) { return null; }

            string key;
            // The exception entry decides alone: if its key is missing the result is null, and the
            // kind rules are not tried.
            if (s_Exceptions.TryGetValue(name, out key)) { return getString(key); }

            // The first prefix that matches, compared case-sensitively, decides; a name that
            // matches none gets no text.
            for (int i = 0; i < s_Kinds.GetLength(0); ++i)
            {
                if (name.StartsWith(s_Kinds[i, 0], StringComparison.Ordinal))
                {
                    // TrimStart makes "tabPageInfo" and "tabPage_Info" both give the rest "Info".
                    string rest = name.Substring(s_Kinds[i, 0].Length).TrimStart('_');
                    string head = prefix + s_Kinds[i, 1];
                    // If the rest has no "_", LastIndexOf gives -1, so the start is 0 and the same
                    // key is tried twice; for example, button_Read tries MainForm_Button_Read both
                    // times.
                    return getString(head + rest) ?? getString(head + rest.Substring(rest.LastIndexOf('_') + 1));
                }
            }
            return null;
        }

        /// <summary>
        /// 列のDataPropertyNameから見出しを探す
        /// </summary>
        /// <returns>見出し、キーがなければnull</returns>
        private static string findColumnText(string propertyName, string prefix)
        {
            if (string.IsNullOrEmpty(propertyName)) { return null; }

            string key;
            if (s_Exceptions.TryGetValue(propertyName, out key)) { return getString(key); }

            // The form-specific column key wins; the CSV key has no form prefix, so it is shared
            // by every form.
            return getString(prefix + "DataGrid_Column_" + propertyName) ?? getString("CSV_Column_" + propertyName);
        }

        /// <summary>
        /// キーの文字列（なければnull）
        /// </summary>
        private static string getString(string key)
        {
            // ResourceManager.GetString uses the current UI culture and returns null for a key it
            // does not hold.
            return MultilingualStrings.ResourceManager.GetString(key);
        }
        #endregion
    }
}
