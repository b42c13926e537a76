// Stands in for DevComponents DotNetBar: bars (tool bars over a ToolStrip, with the controls put on a bar above it; docking bars showing a panel), dock sites and the bar manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A tool bar (items on a ToolStrip) or a docking bar (one DockContainerItem's panel at a time).</summary>
    public class Bar : Control, ITabHost, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly BaseItem root = new BaseItem();
        private readonly ToolStrip strip;
        private readonly Label caption;
        private readonly TabStrip dockTabs;
        private readonly List<DockContainerItem> dockItems = new List<DockContainerItem>();
        private DockContainerItem selectedDock;
        private eLayoutType layoutType = eLayoutType.Toolbar;
        private eBarType barType = eBarType.Toolbar;
        private eGrabHandleStyle grabHandleStyle = eGrabHandleStyle.Caption;
        private eTabStripAlignment dockTabAlignment = eTabStripAlignment.Bottom;

        public Bar()
        {
            root.OwnerBar = this;
            strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true };
            caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, Visible = false, BackColor = Color.FromArgb(204, 218, 234) };
            dockTabs = new TabStrip(this) { Visible = false };
            Controls.Add(strip);
            Controls.Add(caption);
            Controls.Add(dockTabs);
            dockTabs.UpdateLayout();
        }

        public event EventHandler ItemClick;

        public SubItemsCollection Items { get { return root.SubItems; } }
        public bool AntiAlias { get; set; }
        public int AutoHideAnimationTime { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public bool CanAutoHide { get; set; }
        public bool CanDockLeft { get; set; } = true;
        public bool CanDockRight { get; set; } = true;
        public bool CanDockTab { get; set; } = true;
        public bool CanDockTop { get; set; } = true;
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; } = true;
        public bool CloseSingleTab { get; set; }
        public eBorderType DockedBorderStyle { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eBarImageSize ImageSize { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public eRenderMode RenderMode { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eBarType BarType
        {
            get { return barType; }
            set { barType = value; RebuildItems(); }
        }

        public eGrabHandleStyle GrabHandleStyle
        {
            get { return grabHandleStyle; }
            set { grabHandleStyle = value; RebuildItems(); }
        }

        public eLayoutType LayoutType
        {
            get { return layoutType; }
            set { layoutType = value; RebuildItems(); }
        }

        public eTabStripAlignment DockTabAlignment
        {
            get { return dockTabAlignment; }
            set { dockTabAlignment = value; dockTabs.UpdateLayout(); }
        }

        internal static Bar FindBar(BaseItem item)
        {
            while (item != null && item.ParentItem != null && item.ParentItem != item) item = item.ParentItem;
            return item?.OwnerBar;
        }

        internal void RaiseItemClick(BaseItem item)
        {
            ItemClick?.Invoke(item, EventArgs.Empty);
        }

        /// <summary>Shows the items again after the list, the layout or an item changed.</summary>
        internal void RebuildItems()
        {
            caption.Text = Text;
            caption.Visible = barType == eBarType.DockWindow && grabHandleStyle != eGrabHandleStyle.None;
            if (layoutType == eLayoutType.DockContainer)
            {
                strip.Visible = false;
                dockItems.Clear();
                foreach (BaseItem item in Items)
                {
                    DockContainerItem d = item as DockContainerItem;
                    if (d == null || !d.Visible) continue;
                    dockItems.Add(d);
                    if (d.Control != null && d.Control.Parent == null) Controls.Add(d.Control);
                }
                if (selectedDock == null || !dockItems.Contains(selectedDock))
                    selectedDock = dockItems.Count > 0 ? dockItems[0] : null;
                dockTabs.Visible = dockItems.Count > 1;
                dockTabs.UpdateLayout();
                ShowDockItem();
                return;
            }
            strip.Visible = true;
            dockTabs.Visible = false;
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (BaseItem item in Items)
            {
                if (item == null) continue;
                if (item is ButtonItem && ((ButtonItem)item).BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(item.CreateStripItem(false));
            }
            strip.ResumeLayout();
        }

        private void ShowDockItem()
        {
            foreach (DockContainerItem d in dockItems)
            {
                if (d.Control == null || d.Control.Parent != this) continue;
                d.Control.Dock = DockStyle.Fill;
                d.Control.Visible = d == selectedDock;
            }
            if (selectedDock?.Control != null && selectedDock.Control.Parent == this)
                selectedDock.Control.BringToFront();
            dockTabs.Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip || e.Control == caption || e.Control == dockTabs) return;
            if (layoutType == eLayoutType.DockContainer) ShowDockItem();
            else e.Control.BringToFront();
        }

        int ITabHost.TabCount { get { return dockItems.Count; } }
        string ITabHost.TabText(int index) { return dockItems[index].Text; }
        bool ITabHost.TabVisible(int index) { return true; }
        int ITabHost.SelectedIndex { get { return selectedDock == null ? -1 : dockItems.IndexOf(selectedDock); } }
        void ITabHost.SelectFromStrip(int index) { selectedDock = dockItems[index]; ShowDockItem(); }
        eTabStripAlignment ITabHost.StripAlignment { get { return dockTabAlignment; } }
        Font ITabHost.StripSelectedFont { get { return null; } }
    }

    public class DocumentBaseContainer
    {
    }

    /// <summary>A bar with its size inside a dock site's layout.</summary>
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height)
        {
            Bar = bar;
            Width = width;
            Height = height;
        }

        internal Bar Bar { get; }
        internal int Width { get; }
        internal int Height { get; }
    }

    /// <summary>The bars of a dock site, side by side or one under another.</summary>
    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() : this(new DocumentBaseContainer[0], eOrientation.Horizontal) { }

        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = documents;
            Orientation = orientation;
        }

        internal DocumentBaseContainer[] Documents { get; }
        internal eOrientation Orientation { get; }
    }

    /// <summary>An edge of the form that holds docked bars.</summary>
    public class DockSite : Panel
    {
        private DocumentDockContainer document;

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public DocumentDockContainer DocumentDockContainer
        {
            get { return document; }
            set { document = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<DocumentBarContainer> bars = new List<DocumentBarContainer>();
            if (document != null)
                foreach (DocumentBaseContainer d in document.Documents)
                    if (d is DocumentBarContainer b && b.Bar != null && b.Bar.Parent == this && b.Bar.Visible) bars.Add(b);
            if (bars.Count == 0) return;
            bool vertical = document.Orientation == eOrientation.Vertical;
            int total = 0;
            foreach (DocumentBarContainer b in bars) total += vertical ? b.Height : b.Width;
            int space = vertical ? ClientSize.Height : ClientSize.Width;
            int pos = 0;
            for (int i = 0; i < bars.Count; i++)
            {
                DocumentBarContainer b = bars[i];
                int len = i == bars.Count - 1 ? space - pos : (total > 0 ? (vertical ? b.Height : b.Width) * space / total : space / bars.Count);
                b.Bar.Dock = DockStyle.None;
                if (vertical) b.Bar.SetBounds(0, pos, ClientSize.Width, Math.Max(0, len - 3));
                else b.Bar.SetBounds(pos, 0, Math.Max(0, len - 3), ClientSize.Height);
                pos += len;
            }
        }
    }

    /// <summary>Keeps the dock sites and the form a set of bars belongs to (stored).</summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager() { }
        public DotNetBarManager(IContainer container) { container?.Add(this); }

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public eMenuDropShadow MenuDropShadow { get; set; }
        public Form ParentForm { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

}
