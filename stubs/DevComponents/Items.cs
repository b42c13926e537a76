// Stands in for DevComponents DotNetBar: bar items (buttons, check boxes, combo boxes, dock items) shown through ToolStrip items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The items of a bar, of a button's menu or of a tab control.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;
        private readonly BaseItem owner;

        internal SubItemsCollection(BaseItem owner) { this.owner = owner; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                base.InsertItem(Count, item);
                if (item != null) item.ParentItem = owner;
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (item != null) item.ParentItem = owner;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The base of every bar item: name, text, state and sub items.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        internal ToolStripItem StripItem;
        internal BaseItem ParentItem;
        internal Bar OwnerBar;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
            SubItems.Changed += (s, e) => Bar.FindBar(this)?.RebuildItems();
        }

        public event EventHandler Click;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public SubItemsCollection SubItems { get; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; if (StripItem != null) StripItem.Text = text; OnTextChanged(); }
        }

        public virtual bool Visible
        {
            get { return visible; }
            set { visible = value; if (StripItem != null) StripItem.Visible = value; OnVisibleChanged(); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (StripItem != null) StripItem.Enabled = value; }
        }

        internal virtual void OnTextChanged() { }
        internal virtual void OnVisibleChanged() { }

        /// <summary>Raises Click on the item and ItemClick on the bar that holds it.</summary>
        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            Bar.FindBar(this)?.RaiseItemClick(this);
        }

        /// <summary>The ToolStrip item that shows this item on a bar or in a menu.</summary>
        internal virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem(text) : new ToolStripLabel(text);
            return Attach(item);
        }

        internal ToolStripItem Attach(ToolStripItem item)
        {
            item.Name = Name;
            item.Text = text;
            item.Enabled = enabled;
            item.Visible = visible;
            item.Tag = this;
            StripItem = item;
            return item;
        }

        public override string ToString() { return text; }
    }

    /// <summary>A button on a bar; with sub items it opens a drop-down menu.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;
        private string tooltip = "";

        public bool BeginGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ePopupSide PopupSide { get; set; }
        public ePopupType PopupType { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; if (StripItem != null) StripItem.Image = value; }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value ?? ""; if (StripItem != null) StripItem.ToolTipText = tooltip; }
        }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripItem item;
            if (inMenu || SubItems.Count > 0)
            {
                ToolStripDropDownItem drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (BaseItem sub in SubItems)
                {
                    if (sub == null) continue;
                    if (sub is ButtonItem && ((ButtonItem)sub).BeginGroup && drop.DropDownItems.Count > 0)
                        drop.DropDownItems.Add(new ToolStripSeparator());
                    drop.DropDownItems.Add(sub.CreateStripItem(true));
                }
                item = drop;
            }
            else
            {
                item = new ToolStripButton();
            }
            item.Image = image;
            item.AutoToolTip = false;
            item.ToolTipText = tooltip;
            item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            item.Click += (s, e) => { if (SubItems.Count == 0) RaiseClick(); };
            return Attach(item);
        }
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>A check box on a bar.</summary>
    public class CheckBoxItem : BaseItem
    {
        private CheckState checkState = CheckState.Unchecked;
        private CheckBox box;

        public event CheckBoxChangeEventHandler CheckedChanged;

        public eCheckBoxPosition CheckBoxPosition { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public bool Checked
        {
            get { return checkState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                if (box != null) box.CheckState = value;
                CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            }
        }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            box = new CheckBox { Text = Text, AutoSize = true, CheckState = checkState };
            box.CheckStateChanged += (s, e) => CheckState = box.CheckState;
            box.Click += (s, e) => RaiseClick();
            ToolStripControlHost host = new ToolStripControlHost(box);
            return Attach(host);
        }

        internal override void OnTextChanged()
        {
            if (box != null) StripItem.Size = box.GetPreferredSize(Size.Empty);
        }
    }

    /// <summary>A combo box on a bar.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ToolStripComboBox combo = new ToolStripComboBox();

        public ComboBoxItem()
        {
            combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedIndexChanged;

        public ComboBox.ObjectCollection Items { get { return combo.Items; } }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public ComboBoxStyle DropDownStyle { get { return combo.DropDownStyle; } set { combo.DropDownStyle = value; } }
        public int DropDownHeight { get { return combo.DropDownHeight; } set { combo.DropDownHeight = value; } }
        public int ItemHeight { get; set; }
        public int ComboWidth { get { return combo.Width; } set { combo.Width = value; } }
        public eMenuVisibility MenuVisibility { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            return Attach(combo);
        }
    }

    /// <summary>An item of a docking bar that shows one control (a PanelDockContainer).</summary>
    public class DockContainerItem : BaseItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; Bar.FindBar(this)?.RebuildItems(); }
        }

        public eTabItemColor PredefinedTabColor { get; set; }

        internal override void OnTextChanged() { Bar.FindBar(this)?.RebuildItems(); }
        internal override void OnVisibleChanged() { Bar.FindBar(this)?.RebuildItems(); }
    }
}
