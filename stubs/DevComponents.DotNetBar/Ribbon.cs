// Stand-in for DevComponents DotNetBar (a commercial library that cannot be had here), written from the calls the program makes.
// Ribbon: a RibbonControl shows its quick-toolbar items (the start button), a caption and a strip of tab buttons, and
// below them the RibbonPanel of the selected tab; a RibbonBar lays out its items as child controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The ribbon: header (start button, caption, tabs) above the panel of the selected tab.</summary>
    public class RibbonControl : ContainerControl, IItemHost
    {
        /// <summary>Height of the header above the tab panels.</summary>
        internal const int HeaderHeight = 63;

        private readonly Label caption;
        private RibbonTabItem selectedTab;

        public RibbonControl()
        {
            Items = new SubItemsCollection(null, this);
            QuickToolbarItems = new SubItemsCollection(null, this);
            caption = new Label();
            caption.AutoSize = true;
            caption.BackColor = Color.Transparent;
            caption.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(caption);
        }

        /// <summary>The tabs (RibbonTabItem), each with the panel it shows.</summary>
        public SubItemsCollection Items { get; private set; }

        /// <summary>Items shown at the left of the header, e.g. the Office2007StartButton.</summary>
        public SubItemsCollection QuickToolbarItems { get; private set; }

        /// <summary>The selected tab (the first visible one if none was chosen).</summary>
        public RibbonTabItem SelectedRibbonTabItem
        {
            get
            {
                if (selectedTab != null && selectedTab.Visible && Items.Contains(selectedTab))
                {
                    return selectedTab;
                }
                foreach (BaseItem item in Items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab != null && tab.Visible)
                    {
                        return tab;
                    }
                }
                return null;
            }
            set
            {
                selectedTab = value;
                PerformLayout();
            }
        }

        Control IItemHost.HostControl
        {
            get { return this; }
        }

        void IItemHost.ItemLayoutChanged()
        {
            PerformLayout();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 3;
            foreach (BaseItem item in QuickToolbarItems)
            {
                if (!item.Visible || item.View == null)
                {
                    ItemLayout.Hide(item);
                    continue;
                }
                Size size = item.MeasureView();
                Rectangle bounds = item is Office2007StartButton
                    ? new Rectangle(x, 3, Math.Max(size.Width, HeaderHeight - 6), HeaderHeight - 6)
                    : new Rectangle(x, 3, size.Width, Math.Min(size.Height, 26));
                item.ShowView(bounds);
                x = bounds.Right + 4;
            }
            caption.Location = new Point(x + 4, 8);

            RibbonTabItem selected = SelectedRibbonTabItem;
            int tabX = x + 4;
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null || !tab.Visible || tab.View == null)
                {
                    ItemLayout.Hide(item);
                }
                else
                {
                    Size size = tab.MeasureView();
                    tab.ShowView(new Rectangle(tabX, HeaderHeight - size.Height - 1, size.Width, size.Height));
                    tab.ShowSelected(tab == selected);
                    tabX += size.Width + 2;
                }
                if (tab != null && tab.Panel != null)
                {
                    if (tab == selected)
                    {
                        tab.Panel.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight));
                        tab.Panel.Visible = true;
                    }
                    else
                    {
                        tab.Panel.Visible = false;
                    }
                }
            }
        }
    }

    /// <summary>The page of a ribbon tab; holds ribbon bars.</summary>
    public class RibbonPanel : Panel
    {
    }

    /// <summary>A group of items laid out left to right, with its Text as a caption along the bottom.
    /// Controls added to it directly stay where they are put, unless a ControlContainerItem hosts them.</summary>
    public class RibbonBar : Control, IItemHost
    {
        private int itemSpacing = 6;

        public RibbonBar()
        {
            Items = new SubItemsCollection(null, this);
            BackgroundStyle = new ElementStyle();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.UserPaint | ControlStyles.ContainerControl, true);
        }

        public SubItemsCollection Items { get; private set; }

        /// <summary>Background style (stored, not drawn).</summary>
        public ElementStyle BackgroundStyle { get; private set; }

        /// <summary>Space between the items of the bar.</summary>
        public int ItemSpacing
        {
            get { return itemSpacing; }
            set
            {
                itemSpacing = value;
                PerformLayout();
            }
        }

        /// <summary>Height of the caption strip along the bottom.</summary>
        private int CaptionHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 4 : Font.Height + 4; }
        }

        Control IItemHost.HostControl
        {
            get { return this; }
        }

        void IItemHost.ItemLayoutChanged()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle area = new Rectangle(6, 4, Math.Max(0, Width - 12), Math.Max(0, Height - CaptionHeight - 6));
            ItemLayout.LayoutItems(Items, area, itemSpacing, false, eHorizontalItemsAlignment.Left, eVerticalItemsAlignment.Middle);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ControlPaint.Dark(BackColor)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                Rectangle strip = new Rectangle(1, Height - CaptionHeight - 1, Width - 2, CaptionHeight);
                TextRenderer.DrawText(e.Graphics, Text, Font, strip, ForeColor,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
