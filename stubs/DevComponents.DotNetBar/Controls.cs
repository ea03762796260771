// Stand-in for DevComponents DotNetBar (a commercial library that cannot be had here), written from the calls the program makes.
// Controls: plain WinForms controls with the DotNetBar members the program sets, plus MessageBoxEx and SuperTooltip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A button; with sub items it is a split button whose right part (SubItemsExpandWidth) drops them down.</summary>
    public class ButtonX : Button
    {
        private ContextMenuStrip menu;
        private bool pressedOnSplit;
        private int subItemsExpandWidth = 14;

        public ButtonX()
        {
            SubItems = new SubItemsCollection(null, null);
            UseVisualStyleBackColor = true;
        }

        public SubItemsCollection SubItems { get; private set; }

        /// <summary>Drawing style (stored, not applied).</summary>
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Width of the drop-down part at the right when there are sub items.</summary>
        public int SubItemsExpandWidth
        {
            get { return subItemsExpandWidth; }
            set
            {
                subItemsExpandWidth = value;
                Invalidate();
            }
        }

        private bool HasMenu
        {
            get { return ItemMenu.HasVisibleItems(SubItems); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressedOnSplit = HasMenu && e.X >= Width - subItemsExpandWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (pressedOnSplit)
            {
                pressedOnSplit = false;
                menu = ItemMenu.Show(SubItems, menu, this, new Point(0, Height));
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HasMenu)
            {
                return;
            }
            int left = Width - subItemsExpandWidth;
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            using (Pen pen = new Pen(SystemColors.ControlDark))
            using (Brush brush = new SolidBrush(color))
            {
                e.Graphics.DrawLine(pen, left, 4, left, Height - 5);
                int cx = left + subItemsExpandWidth / 2;
                int cy = Height / 2;
                e.Graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                menu.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel with a DotNetBar style; only a single-line border is drawn.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            Style = new ItemStyle();
            Style.Changed += delegate
            {
                // Only Border takes effect, and any value but None gives the same single line.
                // DotNetBar's PanelEx also paints the style's other settings, which this stub
                // leaves out.
                BorderStyle = Style.Border == eBorderType.None ? BorderStyle.None : BorderStyle.FixedSingle;
            };
        }

        public ItemStyle Style { get; private set; }
    }

    /// <summary>A label.</summary>
    public class LabelX : Label
    {
    }

    /// <summary>Message box; shows the ordinary one.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Text of a super tooltip (its images and colour are not shown).</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
        }

        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }

        /// <summary>Header, body and footer, one per line (empty parts left out).</summary>
        public override string ToString()
        {
            string[] parts = { HeaderText, BodyText, FooterText };
            string text = "";
            foreach (string part in parts)
            {
                if (!string.IsNullOrEmpty(part))
                {
                    text += (text.Length > 0 ? Environment.NewLine : "") + part;
                }
            }
            return text;
        }
    }

    /// <summary>Gives controls and items a tooltip: an ordinary ToolTip on the control that shows them.</summary>
    public class SuperTooltip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public SuperTooltip()
        {
        }

        public SuperTooltip(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>Sets the tooltip of a control or of an item (shown on the item's control once it has one).</summary>
        public void SetSuperTooltip(IComponent component, SuperTooltipInfo info)
        {
            BaseItem item = component as BaseItem;
            if (item != null)
            {
                item.SetTooltip(this, info);
                return;
            }
            Control control = component as Control;
            if (control != null)
            {
                Apply(control, info);
            }
        }

        internal void Apply(Control control, SuperTooltipInfo info)
        {
            toolTip.SetToolTip(control, info == null ? null : info.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
