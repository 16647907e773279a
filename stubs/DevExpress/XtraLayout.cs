// Stand-in for DevExpress WinForms (DevExpress.XtraLayout, DevExpress.XtraLayout.Utils): a layout control whose
// controls keep the places and sizes the designer gives them; items with visible text get a label to the left of
// their control, and groups with visible text get a frame with their caption around their items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>Spacing inside a layout group; only stored.</summary>
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Custom = 2
    }

    /// <summary>Base of layout items and groups. Location and Size are the designer's, relative to the parent group.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public BaseLayoutItem()
        {
            TextVisible = true;
            TextToControlDistance = 5;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Utils.Padding Spacing { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>An item holding one control of the layout control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    /// <summary>Empty room in a layout.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    /// <summary>A group of items; with TextVisible and GroupBordersVisible it shows a frame with its caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new List<BaseLayoutItem>();
            GroupBordersVisible = true;
        }

        public List<BaseLayoutItem> Items { get; private set; }
        public bool GroupBordersVisible { get; set; }
    }

    /// <summary>
    /// Hosts the controls of its items at the places the designer gives them. When its initialization ends (or its
    /// handle is created), each item with visible text gets a label left of its control. When its width differs from
    /// the designed width of Root, the difference goes, row by row, to the items of no fixed width (a group passes its
    /// share on to its own items), and the items right of them move along. Groups with visible text are framed.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> designBounds = new Dictionary<Control, Rectangle>();
        private readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        private readonly Dictionary<LayoutControlGroup, Rectangle> groupBounds = new Dictionary<LayoutControlGroup, Rectangle>();
        private bool built;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public LayoutControlGroup Root { get; set; }
        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Build();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Build();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<LayoutControlGroup, Rectangle> group in groupBounds)
            {
                if (!group.Key.TextVisible || !group.Key.GroupBordersVisible)
                {
                    continue;
                }
                Rectangle frame = Rectangle.FromLTRB(group.Value.Left + 4, group.Value.Top + 4, group.Value.Right - 4, group.Value.Bottom - 4);
                Size textSize = TextRenderer.MeasureText(group.Key.Text ?? string.Empty, Font);
                using (Pen pen = new Pen(SystemColors.ControlDark))
                using (Brush header = new SolidBrush(SystemColors.ControlLight))
                {
                    e.Graphics.FillRectangle(header, frame.Left, frame.Top, frame.Width, textSize.Height + 6);
                    e.Graphics.DrawRectangle(pen, frame);
                }
                TextRenderer.DrawText(e.Graphics, group.Key.Text, Font, new Point(frame.Left + 6, frame.Top + 3), ForeColor);
            }
        }

        private void Build()
        {
            if (Root == null || built)
            {
                return;
            }
            built = true;
            foreach (LayoutControlItem item in ItemsOf<LayoutControlItem>(Root))
            {
                if (item.Control == null)
                {
                    continue;
                }
                designBounds[item.Control] = item.Control.Bounds;
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    Label label = new Label { Text = item.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                    labels[item] = label;
                    Controls.Add(label);
                }
            }
            Arrange();
        }

        private void Arrange()
        {
            if (!built)
            {
                return;
            }
            groupBounds.Clear();
            ArrangeGroup(Root, Root.Location, 0, ClientSize.Width - Root.Size.Width);
            Invalidate();
        }

        /// <param name="group">The group.</param>
        /// <param name="designLocation">The designed place of the group in the layout control.</param>
        /// <param name="shift">How far the group moves right of its designed place.</param>
        /// <param name="delta">How much wider than designed the group is.</param>
        private void ArrangeGroup(LayoutControlGroup group, Point designLocation, int shift, int delta)
        {
            groupBounds[group] = new Rectangle(designLocation.X + shift, designLocation.Y, group.Size.Width + delta, group.Size.Height);

            // Items of one row share the top of their designed place.
            SortedDictionary<int, List<BaseLayoutItem>> rows = new SortedDictionary<int, List<BaseLayoutItem>>();
            foreach (BaseLayoutItem item in group.Items)
            {
                if (!rows.ContainsKey(item.Location.Y))
                {
                    rows[item.Location.Y] = new List<BaseLayoutItem>();
                }
                rows[item.Location.Y].Add(item);
            }
            foreach (List<BaseLayoutItem> row in rows.Values)
            {
                row.Sort((a, b) => a.Location.X.CompareTo(b.Location.X));
                List<BaseLayoutItem> resizables = row.FindAll(IsResizable);
                int rowShift = 0;
                foreach (BaseLayoutItem item in row)
                {
                    // The resizable items share the extra width; the last one takes the remainder.
                    int index = resizables.IndexOf(item);
                    int own = index < 0 ? 0
                            : index == resizables.Count - 1 ? delta - delta / resizables.Count * index
                            : delta / resizables.Count;
                    LayoutControlGroup child = item as LayoutControlGroup;
                    LayoutControlItem controlItem = item as LayoutControlItem;
                    if (child != null)
                    {
                        ArrangeGroup(child, new Point(designLocation.X + child.Location.X, designLocation.Y + child.Location.Y),
                                     shift + rowShift, own);
                    }
                    else if (controlItem != null && controlItem.Control != null)
                    {
                        PlaceControl(controlItem, shift + rowShift, own);
                    }
                    rowShift += own;
                }
            }
        }

        private void PlaceControl(LayoutControlItem item, int shift, int delta)
        {
            Rectangle design = designBounds[item.Control];
            item.Control.Bounds = new Rectangle(design.X + shift, design.Y, Math.Max(0, design.Width + delta), design.Height);
            Label label;
            if (labels.TryGetValue(item, out label))
            {
                Size textSize = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, Font);
                label.Bounds = new Rectangle(item.Control.Left - item.TextToControlDistance - textSize.Width, item.Control.Top,
                                             textSize.Width, item.Control.Height);
            }
        }

        private static bool IsResizable(BaseLayoutItem item)
        {
            return !(item.SizeConstraintsType == SizeConstraintsType.Custom && item.MinSize.Width == item.MaxSize.Width
                     && item.MaxSize.Width > 0);
        }

        private static IEnumerable<T> ItemsOf<T>(LayoutControlGroup group) where T : BaseLayoutItem
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is T)
                {
                    yield return (T)item;
                }
                LayoutControlGroup child = item as LayoutControlGroup;
                if (child != null)
                {
                    foreach (T inner in ItemsOf<T>(child))
                    {
                        yield return inner;
                    }
                }
            }
        }
    }
}
