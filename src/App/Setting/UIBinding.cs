/*
 * Connects WinForms controls to Param settings so a settings screen can move values in both
 * directions: UpdateUI copies a parameter's working value into its control, and SetParam copies
 * the control back into the parameter. UIBindingHelper fans each operation out to every binding in
 * its list. Its Save first pulls all controls into their parameters and then persists each one.
 * Its Release reloads every parameter from storage, which discards unsaved edits, and then empties
 * the list. The combo-box binding translates between a stored integer and a list position through
 * an ItemList whose items carry both, with one item marked as the fallback default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Setting
{
    /// <summary>
    /// The storage operations are implemented once here through the parameter, leaving only the
    /// control-specific copying abstract.
    /// </summary>
    public abstract class UIBinding<Tcontrol, Tparam> : IUIBinding
        where Tparam : IParam
    {
        protected Tcontrol m_Control;
        protected Tparam m_Param;



        public UIBinding(Tcontrol control, Tparam param)
        {
            m_Control = control;
            m_Param = param;
        }

        public abstract void UpdateUI();

        public abstract void SetParam();

        /// <summary>
        /// Changes only the parameter's working value; the control shows the default only after a
        /// later UpdateUI.
        /// </summary>
        public virtual void SetDefault()
        {
            m_Param.Reset();
        }

        public virtual void Save()
        {
            m_Param.SaveDB();
        }

        /// <summary>
        /// Reloading from storage drops any value applied through SetParam that was not saved.
        /// </summary>
        public virtual void Release()
        {
            m_Param.LoadDB();
        }
    }

    public class UIBindingTrackBar : UIBinding<TrackBar, ParamNumeric>
    {
        public UIBindingTrackBar(TrackBar control, ParamNumeric param)
            : base(control, param) { }

        /// <summary>
        /// Minimum and Maximum are assigned before Value because TrackBar rejects a Value outside
        /// its current range. The parameter's value must therefore lie within MinValue..MaxValue
        /// when this runs.
        /// </summary>
        public override void UpdateUI()
        {
            m_Control.Minimum = m_Param.MinValue;
            m_Control.Maximum = m_Param.MaxValue;
            m_Control.Value = m_Param.Value;
        }

        public override void SetParam()
        {
            m_Param.Value = m_Control.Value;
        }
    }

    public class UIBindingTextBox : UIBinding<TextBox, ParamString>
    {
        public UIBindingTextBox(TextBox control, ParamString param)
            : base(control, param) { }

        public override void UpdateUI()
        {
            m_Control.Text = m_Param.Value;
        }

        public override void SetParam()
        {
            m_Param.Value = m_Control.Text;
        }
    }

    public class UIBindingCheckBox : UIBinding<CheckBox, ParamBool>
    {
        public UIBindingCheckBox(CheckBox control, ParamBool param)
            : base(control, param) { }

        public override void UpdateUI()
        {
            m_Control.Checked = m_Param.Value;
        }

        public override void SetParam()
        {
            m_Param.Value = m_Control.Checked;
        }
    }

    public class UIBindingComboBox : UIBinding<ComboBox, ParamNumeric>
    {
        /// <summary>
        /// Each Item pairs the stored Value with the Index it is meant to occupy in the combo box,
        /// which must match its position when UpdateUI adds the items in list order.
        /// </summary>
        public class ItemList
        {
            public class Item
            {
                protected string m_Key = "";

                protected int m_Index;

                protected string m_ViewString = "";

                protected int m_Value;

                protected bool m_IsDefault;

                public string Key => m_Key;

                public int Index => m_Index;

                public string ViewString => m_ViewString;

                public int Value => m_Value;

                public bool IsDefault => m_IsDefault;

                public Item(string key, int index, string viewString, int value)
                {
                    m_Key = key;
                    m_Index = index;
                    m_ViewString = viewString;
                    m_Value = value;
                    m_IsDefault = false;
                }
            }

            /// <summary>
            /// Marks the fallback item that lookups return when nothing matches.
            /// </summary>
            public class ItemDefault : Item
            {
                public ItemDefault(string key, int index, string viewString, int value)
                    : base(key, index, viewString, value)
                {
                    m_IsDefault = true;
                }
            }

            public List<Item> Items => m_Items;

            /// <summary>
            /// First item flagged as default, or null if the list has none.
            /// </summary>
            public Item Default => m_Items.Find((Item item) => item.IsDefault);

            /// <summary>
            /// Min is the first non-null item in list order, not the item with the smallest Value;
            /// Max is likewise the last non-null item.
            /// </summary>
            public Item Min => m_Items.Find((Item item) =>
            {
                if (item == null)
                {
                    return false;
                }
                return true;
            });

            public Item Max => m_Items.FindLast((Item item) =>
            {
                if (item == null)
                {
                    return false;
                }
                return true;
            });

            protected List<Item> m_Items = new List<Item>();

            protected ItemList() { }

            public ItemList(Item[] items)
            {
                m_Items.AddRange(items);
            }

            /// <summary>
            /// Falls back to Default when no item has the index, so SelectedIndex -1 (no selection)
            /// yields the default item. The result is null only if nothing matches and the list has
            /// no default.
            /// </summary>
            public Item FindByIndex(int index)
            {
                Item found = m_Items.Find((Item item) =>
                {
                    if (item.Index != index)
                    {
                        return false;
                    }
                    return true;
                });
                if (found != null)
                {
                    return found;
                }
                return Default;
            }

            public Item FindByValue(int value)
            {
                Item found = m_Items.Find((Item item) =>
                {
                    if (item.Value != value)
                    {
                        return false;
                    }
                    return true;
                });
                if (found != null)
                {
                    return found;
                }
                return Default;
            }

            /// <summary>
            /// Because FindByValue falls back to Default, this is true for every value whenever the
            /// list has a default item.
            /// </summary>
            public bool ContainsValue(int value)
            {
                if (FindByValue(value) == null)
                {
                    return false;
                }
                return true;
            }
        }

        private ItemList m_ItemList;

        /// <summary>
        /// Ensures the items are added to the control only on the first UpdateUI, so repeated
        /// refreshes do not add duplicate entries.
        /// </summary>
        private bool IsLoaded;

        public UIBindingComboBox(ComboBox control, ParamNumeric param, ItemList itemList)
            : base(control, param)
        {
            m_ItemList = itemList;
        }

        public override void UpdateUI()
        {
            if (!IsLoaded)
            {
                IsLoaded = true;
                foreach (ItemList.Item item in m_ItemList.Items)
                {
                    m_Control.Items.Add(item.ViewString);
                }
            }
            // Example: for items with values 10, 20 and 30 and default 20, a stored 30 selects the
            // index of the 30 item, while a stored 99 falls back to the default's index.
            ItemList.Item found = m_ItemList.FindByValue(m_Param.Value);
            if (found != null)
            {
                m_Control.SelectedIndex = found.Index;
            }
            else
            {
                m_Control.SelectedIndex = m_ItemList.Default.Index;
            }
        }

        /// <summary>
        /// Maps the selected position back to a stored value, falling back to the default item's
        /// value when the index is unknown.
        /// </summary>
        public override void SetParam()
        {
            ItemList.Item item = m_ItemList.FindByIndex(m_Control.SelectedIndex);
            if (item != null)
            {
                m_Param.Value = item.Value;
            }
            else
            {
                m_Param.Value = m_ItemList.Default.Value;
            }
        }
    }

    public class UIBindingHelper
    {
        protected List<IUIBinding> m_IUIBindings = new List<IUIBinding>();

        public virtual void UpdateUI()
        {
            foreach (IUIBinding iUIBinding in m_IUIBindings)
            {
                iUIBinding.UpdateUI();
            }
        }

        public virtual void SetParam()
        {
            foreach (IUIBinding iUIBinding in m_IUIBindings)
            {
                iUIBinding.SetParam();
            }
        }

        /// <summary>
        /// SetParam runs first so the persisted values are the ones currently shown in the controls
        /// rather than older working values.
        /// </summary>
        public virtual void Save()
        {
            SetParam();
            foreach (IUIBinding iUIBinding in m_IUIBindings)
            {
                iUIBinding.Save();
            }
        }

        public virtual void SetDefault()
        {
            foreach (IUIBinding iUIBinding in m_IUIBindings)
            {
                iUIBinding.SetDefault();
            }
        }

        /// <summary>
        /// Afterwards the helper holds no bindings, so later calls do nothing until bindings are
        /// added again.
        /// </summary>
        public virtual void Release()
        {
            foreach (IUIBinding iUIBinding in m_IUIBindings)
            {
                iUIBinding.Release();
            }
            m_IUIBindings.Clear();
        }
    }

}
