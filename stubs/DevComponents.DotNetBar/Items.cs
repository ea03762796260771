// Stand-in for DevComponents DotNetBar (a commercial library that cannot be had here), written from the calls the program makes.
// Items: light components shown by their host (a RibbonBar or RibbonControl) as ordinary WinForms controls,
// or, as sub items of a button, as the entries of a drop-down menu.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows items as child controls.</summary>
    internal interface IItemHost
    {
        /// <summary>The control the item views are children of.</summary>
        Control HostControl { get; }

        /// <summary>An item was added, removed, shown or hidden: lay the items out again.</summary>
        void ItemLayoutChanged();
    }

    /// <summary>Base of all items: text, enabled/visible state, sub items and a Click event.</summary>
    [ToolboxItem(false)]
    public class BaseItem : Component
    {
        private string text = "";
        private bool enabled = true;
        private bool visible = true;
        private SuperTooltip tooltip;
        private SuperTooltipInfo tooltipInfo;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this, null);
        }

        /// <summary>Raised when the item is clicked (for a button with sub items: when one of them is).</summary>
        public event EventHandler Click;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                UpdateView();
                LayoutChanged();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateView();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                LayoutChanged();
            }
        }

        public SubItemsCollection SubItems { get; private set; }

        /// <summary>The host showing this item, if it is shown in a bar.</summary>
        internal IItemHost Host { get; private set; }

        /// <summary>The control that shows this item in its host.</summary>
        internal Control View { get; private set; }

        /// <summary>True when the sub items are laid out in the host beside this item rather than shown as a menu.</summary>
        internal virtual bool SubItemsAreViews
        {
            get { return false; }
        }

        /// <summary>False when the view is someone else's control (ControlContainerItem): then it is only moved.</summary>
        internal virtual bool OwnsView
        {
            get { return true; }
        }

        /// <summary>Menu shown for the sub items (kept, filled anew each time it opens).</summary>
        internal ContextMenuStrip Menu { get; set; }

        internal void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        internal void SetTooltip(SuperTooltip owner, SuperTooltipInfo info)
        {
            tooltip = owner;
            tooltipInfo = info;
            if (View != null)
            {
                tooltip.Apply(View, info);
            }
        }

        /// <summary>Creates the control that shows the item (null for none).</summary>
        internal virtual Control CreateView()
        {
            return null;
        }

        /// <summary>Copies text and state onto the view.</summary>
        internal virtual void UpdateView()
        {
            if (View != null && OwnsView)
            {
                View.Text = Text;
                View.Enabled = Enabled;
            }
        }

        /// <summary>Size the item wants in its host.</summary>
        internal virtual Size MeasureView()
        {
            return View == null ? Size.Empty : View.Size;
        }

        /// <summary>Places the view in its host and shows it.</summary>
        internal virtual void ShowView(Rectangle bounds)
        {
            if (View != null)
            {
                View.Bounds = bounds;
                View.Visible = true;
            }
        }

        /// <summary>Hides the view (the item or one of its containers is hidden).</summary>
        internal virtual void HideView()
        {
            if (View != null)
            {
                View.Visible = false;
            }
        }

        internal void Attach(IItemHost host)
        {
            Host = host;
            if (View == null)
            {
                View = CreateView();
                if (View != null)
                {
                    if (OwnsView)
                    {
                        View.Visible = false;
                    }
                    if (View.Parent != host.HostControl)
                    {
                        host.HostControl.Controls.Add(View);
                    }
                    if (tooltip != null)
                    {
                        tooltip.Apply(View, tooltipInfo);
                    }
                    UpdateView();
                }
            }
            if (SubItemsAreViews)
            {
                foreach (BaseItem item in SubItems)
                {
                    item.Attach(host);
                }
            }
        }

        internal void Detach()
        {
            if (SubItemsAreViews)
            {
                foreach (BaseItem item in SubItems)
                {
                    item.Detach();
                }
            }
            if (View != null && OwnsView)
            {
                View.Dispose();
            }
            View = null;
            Host = null;
        }

        protected void LayoutChanged()
        {
            if (Host != null)
            {
                Host.ItemLayoutChanged();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Menu != null)
            {
                Menu.Dispose();
                Menu = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The sub items of an item, the items of a bar, or the sub items of a ButtonX.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem ownerItem;
        private readonly IItemHost ownerHost;

        internal SubItemsCollection(BaseItem ownerItem, IItemHost ownerHost)
        {
            this.ownerItem = ownerItem;
            this.ownerHost = ownerHost;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        private IItemHost ViewHost
        {
            get
            {
                if (ownerHost != null)
                {
                    return ownerHost;
                }
                return ownerItem != null && ownerItem.SubItemsAreViews ? ownerItem.Host : null;
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (ViewHost != null)
            {
                item.Attach(ViewHost);
            }
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            this[index].Detach();
            base.SetItem(index, item);
            if (ViewHost != null)
            {
                item.Attach(ViewHost);
            }
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
            {
                item.Detach();
            }
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            IItemHost host = ownerHost ?? (ownerItem != null ? ownerItem.Host : null);
            if (host != null)
            {
                host.ItemLayoutChanged();
            }
        }
    }

    /// <summary>A button; shown as a Button in a bar and as a menu entry in a menu. Its sub items drop down as a menu.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;

        public ButtonItem()
        {
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                UpdateView();
                LayoutChanged();
            }
        }

        public eButtonStyle ButtonStyle { get; set; }

        public int ImagePaddingHorizontal { get; set; }

        internal override Control CreateView()
        {
            Button button = new Button();
            button.BackColor = SystemColors.Control;
            button.ForeColor = SystemColors.ControlText;
            button.UseVisualStyleBackColor = true;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += delegate { OnViewClick(button); };
            return button;
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            ButtonBase button = View as ButtonBase;
            if (button != null)
            {
                button.Image = image;
            }
        }

        internal override Size MeasureView()
        {
            // measured from the text and image, not from the button's present size (Mono returns that)
            Size preferred = TextRenderer.MeasureText(View.Text, View.Font);
            if (image != null)
            {
                preferred = new Size(Math.Max(preferred.Width, image.Width), preferred.Height + image.Height);
            }
            return new Size(Math.Max(preferred.Width + 12, 72), Math.Max(preferred.Height + 8, 44));
        }

        /// <summary>The view was clicked: drop down the sub items, or raise Click.</summary>
        internal virtual void OnViewClick(Control view)
        {
            if (ItemMenu.HasVisibleItems(SubItems))
            {
                Menu = ItemMenu.Show(SubItems, Menu, view, new Point(0, view.Height));
            }
            else
            {
                RaiseClick();
            }
        }
    }

    /// <summary>The application ("start") button of a ribbon; its sub items are the application menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
    }

    /// <summary>A tab of a RibbonControl; selecting it shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        /// <summary>The panel shown while this tab is selected.</summary>
        public RibbonPanel Panel { get; set; }

        internal override Control CreateView()
        {
            CheckBox tab = new CheckBox();
            tab.Appearance = Appearance.Button;
            tab.AutoCheck = false;
            tab.TextAlign = ContentAlignment.MiddleCenter;
            tab.BackColor = SystemColors.Control;
            tab.ForeColor = SystemColors.ControlText;
            tab.Click += delegate { OnViewClick(tab); };
            return tab;
        }

        internal override Size MeasureView()
        {
            Size text = TextRenderer.MeasureText(View.Text, View.Font);
            return new Size(Math.Max(text.Width + 24, 72), 26);
        }

        /// <summary>Marks the tab as selected or not.</summary>
        internal void ShowSelected(bool selected)
        {
            CheckBox tab = (CheckBox)View;
            tab.Checked = selected;
            tab.BackColor = selected ? SystemColors.Window : SystemColors.Control;
            if (tab.Font.Bold != selected)
            {
                tab.Font = new Font(tab.Font, selected ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        internal override void OnViewClick(Control view)
        {
            RibbonControl ribbon = Host as RibbonControl;
            if (ribbon != null)
            {
                ribbon.SelectedRibbonTabItem = this;
            }
            RaiseClick();
        }
    }

    /// <summary>A text label; shown as a Label.</summary>
    public class LabelItem : BaseItem
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private StringAlignment textAlignment = StringAlignment.Near;

        public LabelItem()
        {
        }

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                UpdateView();
                LayoutChanged();
            }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                UpdateView();
            }
        }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                UpdateView();
            }
        }

        internal override Control CreateView()
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            return label;
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            Label label = View as Label;
            if (label != null)
            {
                if (font != null)
                {
                    label.Font = font;
                }
                if (!foreColor.IsEmpty)
                {
                    label.ForeColor = foreColor;
                }
                label.TextAlign = textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                                : ContentAlignment.MiddleLeft;
            }
        }

        internal override Size MeasureView()
        {
            return View.PreferredSize;
        }
    }

    /// <summary>Lays out its sub items in a row or a column; has no control of its own.</summary>
    public class ItemContainer : BaseItem
    {
        public ItemContainer()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }

        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }

        public eOrientation LayoutOrientation { get; set; }

        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        internal override bool SubItemsAreViews
        {
            get { return true; }
        }
    }

    /// <summary>Hosts an ordinary control among the items of a bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;
        private bool hiddenByLayout;

        public ControlContainerItem()
        {
        }

        public bool AllowItemResize { get; set; }

        public eMenuVisibility MenuVisibility { get; set; }

        public Control Control
        {
            get { return control; }
            set
            {
                IItemHost host = Host;
                if (host != null)
                {
                    Detach();
                }
                control = value;
                if (host != null)
                {
                    Attach(host);
                    host.ItemLayoutChanged();
                }
            }
        }

        internal override bool OwnsView
        {
            get { return false; }
        }

        internal override Control CreateView()
        {
            return control;
        }

        internal override Size MeasureView()
        {
            return control == null ? Size.Empty : control.Size;
        }

        /// <summary>Moves the control into place; its own size and visibility are left alone,
        /// except that it is shown again if only the layout had hidden it.</summary>
        internal override void ShowView(Rectangle bounds)
        {
            if (control == null)
            {
                return;
            }
            control.Location = bounds.Location;
            if (hiddenByLayout)
            {
                hiddenByLayout = false;
                control.Visible = true;
            }
        }

        internal override void HideView()
        {
            if (control != null && !hiddenByLayout)
            {
                hiddenByLayout = true;
                control.Visible = false;
            }
        }
    }

    /// <summary>Lays items out in their host (bar coordinates; containers have no control of their own).</summary>
    internal static class ItemLayout
    {
        internal const int ContainerSpacing = 3;

        internal static Size Measure(BaseItem item)
        {
            ItemContainer container = item as ItemContainer;
            if (container == null)
            {
                return item.View == null ? Size.Empty : item.MeasureView();
            }
            bool vertical = container.LayoutOrientation == eOrientation.Vertical;
            int width = 0;
            int height = 0;
            int count = 0;
            foreach (BaseItem sub in container.SubItems)
            {
                if (!sub.Visible)
                {
                    continue;
                }
                Size size = Measure(sub);
                int gap = count > 0 ? ContainerSpacing : 0;
                if (vertical)
                {
                    width = Math.Max(width, size.Width);
                    height += size.Height + gap;
                }
                else
                {
                    height = Math.Max(height, size.Height);
                    width += size.Width + gap;
                }
                count++;
            }
            return new Size(width, height);
        }

        internal static void Arrange(BaseItem item, Rectangle bounds)
        {
            ItemContainer container = item as ItemContainer;
            if (container == null)
            {
                item.ShowView(bounds);
                return;
            }
            LayoutItems(container.SubItems, bounds, ContainerSpacing, container.LayoutOrientation == eOrientation.Vertical,
                        container.HorizontalItemAlignment, container.VerticalItemAlignment);
        }

        internal static void Hide(BaseItem item)
        {
            if (item.SubItemsAreViews)
            {
                foreach (BaseItem sub in item.SubItems)
                {
                    Hide(sub);
                }
            }
            item.HideView();
        }

        /// <summary>Lays out a row (or column) of items inside an area, from its start.</summary>
        internal static void LayoutItems(SubItemsCollection items, Rectangle area, int spacing, bool vertical,
                                         eHorizontalItemsAlignment horizontal, eVerticalItemsAlignment verticalAlignment)
        {
            int position = vertical ? area.Y : area.X;
            foreach (BaseItem item in items)
            {
                if (!item.Visible)
                {
                    Hide(item);
                    continue;
                }
                Size size = Measure(item);
                int x;
                int y;
                if (vertical)
                {
                    x = Align(area.X, area.Width, size.Width, (int)horizontal);
                    y = position;
                    position += size.Height + spacing;
                }
                else
                {
                    x = position;
                    y = Align(area.Y, area.Height, size.Height, (int)verticalAlignment);
                    position += size.Width + spacing;
                }
                Arrange(item, new Rectangle(x, y, size.Width, size.Height));
            }
        }

        /// <summary>Start of a length inside a span: 0 = near, 1 = centre, 2 = far.</summary>
        private static int Align(int start, int span, int length, int mode)
        {
            if (mode == 1)
            {
                return start + Math.Max(0, (span - length) / 2);
            }
            if (mode == 2)
            {
                return start + Math.Max(0, span - length);
            }
            return start;
        }
    }

    /// <summary>Shows sub items as a drop-down menu, built anew from the items' current state each time.</summary>
    internal static class ItemMenu
    {
        internal static bool HasVisibleItems(SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (item.Visible)
                {
                    return true;
                }
            }
            return false;
        }

        internal static ContextMenuStrip Show(SubItemsCollection items, ContextMenuStrip menu, Control owner, Point location)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
            }
            Clear(menu.Items);
            Fill(menu.Items, items);
            menu.Show(owner, location);
            return menu;
        }

        private static void Clear(ToolStripItemCollection target)
        {
            while (target.Count > 0)
            {
                ToolStripItem entry = target[0];
                target.RemoveAt(0);
                entry.Dispose();
            }
        }

        private static void Fill(ToolStripItemCollection target, SubItemsCollection items)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                if (item is ItemContainer)
                {
                    AddSeparator(target);
                    Fill(target, item.SubItems);
                    AddSeparator(target);
                }
                else if (item is ButtonItem)
                {
                    ButtonItem button = (ButtonItem)item;
                    ToolStripMenuItem entry = new ToolStripMenuItem(button.Text, button.Image);
                    entry.Enabled = button.Enabled;
                    if (HasVisibleItems(button.SubItems))
                    {
                        Fill(entry.DropDownItems, button.SubItems);
                    }
                    else
                    {
                        entry.Click += delegate { button.RaiseClick(); };
                    }
                    target.Add(entry);
                }
                else if (item is LabelItem)
                {
                    target.Add(new ToolStripLabel(item.Text));
                }
            }
            while (target.Count > 0 && target[target.Count - 1] is ToolStripSeparator)
            {
                target.RemoveAt(target.Count - 1);
            }
        }

        private static void AddSeparator(ToolStripItemCollection target)
        {
            if (target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator))
            {
                target.Add(new ToolStripSeparator());
            }
        }
    }
}
