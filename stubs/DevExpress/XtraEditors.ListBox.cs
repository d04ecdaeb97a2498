// Stand-in for DevExpress.XtraEditors list boxes (DevExpress WinForms suite): ListBoxControl on a
// ListBox and CheckedListBoxControl on a CheckedListBox. Written from the callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Wraps the WinForms ListBox and CheckedListBox. The checked control keeps its own
    /// CheckedListBoxItem collection, which also adds every item to the base list, and OnItemCheck
    /// copies each new check state back into the matching item.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int ItemCount { get { return Items.Count; } }
        public bool HotTrackItems { get; set; }
        /// <summary>
        /// Both do nothing in this stub, while the DevExpress controls hold back updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Checked list on a CheckedListBox; Items are CheckedListBoxItems (value, description, state)
    /// and ItemCheck is raised after the state has changed.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { IntegralHeight = false; CheckOnClick = true; Items = new CheckedListBoxItemCollection(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public new CheckedListBoxItemCollection Items { get; private set; }
        internal ObjectCollection BaseItems { get { return base.Items; } }
        public int ItemCount { get { return Items.Count; } }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            int index = ice.Index;
            CheckState state = ice.NewValue;
            if (index >= 0 && index < Items.Count) Items[index].SetState(state);
            // Once the handle exists, the event is posted through BeginInvoke and runs later from
            // the message loop; DevExpress raises ItemCheck synchronously, right after the state
            // has changed.
            if (ItemCheck == null) return;
            // the new state is stored after this method returns; raise the event once it is
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state))));
            else ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state));
        }
    }

    public class CheckedListBoxItem
    {
        internal CheckedListBoxControl Owner;
        CheckState state;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { state = checkState; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public CheckState CheckState
        {
            get { return state; }
            set
            {
                state = value;
                if (Owner != null) { int i = Owner.Items.IndexOf(this); if (i >= 0 && Owner.GetItemCheckState(i) != value) Owner.SetItemCheckState(i, value); }
            }
        }
        internal void SetState(CheckState s) { state = s; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        readonly CheckedListBoxControl owner;
        readonly ArrayList items = new ArrayList();
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)items[index]; } }
        public int Add(CheckedListBoxItem item)
        {
            item.Owner = owner;
            items.Add(item);
            int i = owner.BaseItems.Add(item);
            if (item.CheckState != CheckState.Unchecked) owner.SetItemCheckState(i, item.CheckState);
            return i;
        }
        public int Add(object value) { return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, string description) { return Add(new CheckedListBoxItem(value, description)); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, string description, CheckState checkState, bool enabled) { return Add(new CheckedListBoxItem(value, description, checkState) { Enabled = enabled }); }
        public void AddRange(CheckedListBoxItem[] range) { foreach (CheckedListBoxItem i in range) Add(i); }
        public int IndexOf(CheckedListBoxItem item) { return items.IndexOf(item); }
        public void Remove(CheckedListBoxItem item) { int i = items.IndexOf(item); if (i >= 0) RemoveAt(i); }
        public void RemoveAt(int index) { items.RemoveAt(index); owner.BaseItems.RemoveAt(index); }
        public void Clear() { items.Clear(); owner.BaseItems.Clear(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
