// Stand-in for DevExpress WinForms (DevExpress.XtraBars): a bar manager that builds the form's menu bar (MenuStrip),
// toolbars (ToolStrips) and status bar (StatusStrip) from its bars' links, bar items shown as menu items, toolbar
// buttons, split buttons, status text and toolbar combos, and popup menus (ContextMenuStrip).
// Designer-only settings (customization flags, ids, most paint styles, options) are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        Top = 1,
        Bottom = 2
    }

    [Flags]
    public enum BarCanDockStyle
    {
        Bottom = 16
    }

    /// <summary>Which settings a link takes from its LinkPersistInfo instead of from its item.</summary>
    [Flags]
    public enum BarLinkUserDefines
    {
        Caption = 1,
        PaintStyle = 4,
        Width = 8
    }

    /// <summary>How a toolbar link shows its item: unless CaptionGlyph, only the glyph when there is one.</summary>
    public enum BarItemPaintStyle
    {
        CaptionGlyph = 1
    }

    public enum BarItemVisibility
    {
        Never = 1
    }

    public enum BarButtonStyle
    {
        DropDown = 1,
        Check = 2
    }

    /// <summary>The key combination that clicks an item while its form has the focus.</summary>
    public class BarShortcut
    {
        public BarShortcut(Shortcut shortcut)
        {
            Key = (Keys)shortcut;
        }

        public Keys Key { get; private set; }

        /// <summary>The keys as shown in a menu, e.g. "Ctrl+Shift+V" or "Ctrl+1".</summary>
        public override string ToString()
        {
            string text = new KeysConverter().ConvertToString(Key);
            Keys code = Key & Keys.KeyCode;
            return code >= Keys.D0 && code <= Keys.D9 ? text.Substring(0, text.Length - 2) + (code - Keys.D0) : text;
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One place (link) of an item on a bar, sub menu or popup menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
                               bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            Caption = caption;
            Visible = visible;
            MostRecentlyUsed = mostRecentlyUsed;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup,
                               bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup, visible, mostRecentlyUsed, width)
        {
            Glyph = glyph;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefines { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool MostRecentlyUsed { get; set; }
        public int Width { get; set; }
        public Image Glyph { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    /// <summary>
    /// Base of the bar items. Each item keeps the tool strip items that show it (one per link) up to date with its
    /// caption, glyph, enabled state, visibility and tooltip.
    /// </summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption;
        private Image glyph;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private SuperToolTip superTip;
        private BarShortcut itemShortcut;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarManager Manager { get; set; }

        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set { itemShortcut = value; UpdateViews(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    UpdateViews();
                }
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateViews(); }
        }

        /// <summary>Clicks the item, as the user does on one of its links.</summary>
        public virtual void PerformClick()
        {
            OnItemClick(new ItemClickEventArgs(this));
        }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        /// <summary>Creates the tool strip item for one link of this item.</summary>
        protected internal virtual ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { PerformClick(); };
            return view;
        }

        /// <summary>Shows the item's state on one of its tool strip items.</summary>
        protected internal virtual void UpdateView(ToolStripItem view)
        {
            LinkPersistInfo link = view.Tag as LinkPersistInfo;
            view.Text = link != null && (link.UserDefines & BarLinkUserDefines.Caption) != 0 ? link.Caption : Caption;
            view.Image = Glyph;
            view.Enabled = Enabled;
            view.Available = Visibility != BarItemVisibility.Never && (link == null || link.Visible);
            view.ToolTipText = SuperTip != null ? SuperTip.ToString() : null;
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.ShortcutKeyDisplayString = ItemShortcut != null ? ItemShortcut.ToString() : null;
            }
        }

        internal void AddView(ToolStripItem view)
        {
            views.Add(view);
            UpdateView(view);
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem view in views)
            {
                UpdateView(view);
            }
        }
    }

    /// <summary>
    /// A button: a menu item or toolbar button raising ItemClick. A Check-style button toggles Down when clicked and
    /// shows it as checked; buttons of one manager sharing a non-zero GroupIndex have at most one down. A
    /// DropDown-style button with a DropDownControl is a split button whose arrow shows the popup menu's items.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public PopupMenu DropDownControl { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value)
                {
                    return;
                }
                down = value;
                if (down && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarButtonItem other = item as BarButtonItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex)
                        {
                            other.Down = false;
                        }
                    }
                }
                UpdateViews();
            }
        }

        public override void PerformClick()
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                // In a group the clicked button goes down; alone it toggles.
                Down = GroupIndex != 0 || !Down;
            }
            base.PerformClick();
        }

        protected internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            if (inMenu || ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null)
            {
                return base.CreateView(link, inMenu);
            }
            ToolStripSplitButton split = new ToolStripSplitButton();
            split.ButtonClick += delegate { PerformClick(); };
            BarManager.AddLinkViews(split.DropDownItems, DropDownControl.LinksPersistInfo, true);
            return split;
        }

        protected internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            bool isChecked = ButtonStyle == BarButtonStyle.Check && Down;
            if (view is ToolStripButton)
            {
                ((ToolStripButton)view).Checked = isChecked;
            }
            else if (view is ToolStripMenuItem)
            {
                ((ToolStripMenuItem)view).Checked = isChecked;
            }
        }
    }

    /// <summary>A sub menu of the links in LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        protected internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BarManager.AddLinkViews(view.DropDownItems, LinksPersistInfo, true);
            return view;
        }
    }

    /// <summary>Text, as on a status bar.</summary>
    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment;

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateViews(); }
        }

        protected internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            return new ToolStripStatusLabel();
        }

        protected internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                           : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }
    }

    /// <summary>
    /// An editor on a bar; its Edit, a RepositoryItemImageComboBox, makes it a combo listing the items' descriptions
    /// with their SmallImages. EditValue is the chosen item's value; a change by the user or by code raises
    /// EditValueChanged.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;
        private bool showing;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit
        {
            get { return edit; }
            set
            {
                edit = value;
                if (edit != null)
                {
                    edit.PropertiesChanged += delegate { UpdateViews(); };
                }
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                UpdateViews();
                if (EditValueChanged != null)
                {
                    EditValueChanged(this, EventArgs.Empty);
                }
            }
        }

        protected internal override ToolStripItem CreateView(LinkPersistInfo link, bool inMenu)
        {
            int width = (link.UserDefines & BarLinkUserDefines.Width) != 0 ? link.Width : 100;
            RepositoryItemImageComboBox imageCombo = (RepositoryItemImageComboBox)Edit;
            ToolStripComboBox combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = width };
            combo.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            combo.ComboBox.DrawItem += delegate(object sender, DrawItemEventArgs e)
            {
                e.DrawBackground();
                if (e.Index >= 0 && e.Index < imageCombo.Items.Count)
                {
                    ImageComboBoxItem item = imageCombo.Items[e.Index];
                    Image image = GetImage(imageCombo.SmallImages, item.ImageIndex);
                    int x = e.Bounds.X + 2;
                    if (image != null)
                    {
                        e.Graphics.DrawImage(image, x, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
                        x += image.Width + 4;
                    }
                    TextRenderer.DrawText(e.Graphics, item.Description, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                                          e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                e.DrawFocusRectangle();
            };
            combo.SelectedIndexChanged += delegate
            {
                if (!showing && combo.SelectedIndex >= 0)
                {
                    EditValue = imageCombo.Items[combo.SelectedIndex].Value;
                }
            };
            return combo;
        }

        protected internal override void UpdateView(ToolStripItem view)
        {
            showing = true;
            try
            {
                view.Enabled = Enabled;
                view.Available = Visibility != BarItemVisibility.Never;
                view.ToolTipText = SuperTip != null ? SuperTip.ToString() : Caption;
                ToolStripComboBox combo = view as ToolStripComboBox;
                RepositoryItemImageComboBox imageCombo = Edit as RepositoryItemImageComboBox;
                if (combo != null && imageCombo != null)
                {
                    combo.Items.Clear();
                    int selected = -1;
                    for (int i = 0; i < imageCombo.Items.Count; i++)
                    {
                        combo.Items.Add(imageCombo.Items[i].Description);
                        if (Equals(imageCombo.Items[i].Value, EditValue))
                        {
                            selected = i;
                        }
                    }
                    combo.SelectedIndex = selected;
                }
            }
            finally
            {
                showing = false;
            }
        }

        private static Image GetImage(object images, int index)
        {
            ImageCollection collection = images as ImageCollection;
            if (collection != null)
            {
                return index >= 0 && index < collection.Images.Count ? collection.Images[index] : null;
            }
            ImageList list = images as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }
    }

    /// <summary>A popup menu of the links in LinksPersistInfo, shown as a context menu.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo();
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Shows the menu at a point on the screen.</summary>
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                BarManager.AddLinkViews(menu.Items, LinksPersistInfo, true);
            }
            menu.Show(screenPoint);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A menu bar, toolbar or status bar of the links in LinksPersistInfo.</summary>
    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new BarOptions();
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
    }

    public class Bars : List<Bar>
    {
    }

    /// <summary>An edge of the form that holds bars; the stand-in docks its own strips, so this stays empty.</summary>
    public class BarDockControl : Control
    {
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    /// <summary>Look and feel of the bars; only stored.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
            LookAndFeel = new UserLookAndFeel();
            PropertiesBar = new BarManagerProperties();
        }

        public BarAndDockingController(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public BarManagerProperties PropertiesBar { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The items of a bar manager.</summary>
    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void Add(BarItem item)
        {
            item.Manager = manager;
            items.Add(item);
        }

        public void AddRange(BarItem[] newItems)
        {
            foreach (BarItem item in newItems)
            {
                Add(item);
            }
        }

        /// <summary>Creates a button with the caption and adds it.</summary>
        public BarButtonItem CreateButton(string caption)
        {
            BarButtonItem button = new BarButtonItem { Caption = caption };
            Add(button);
            return button;
        }

        /// <summary>Creates a popup menu with a link to each of the items.</summary>
        public PopupMenu CreatePopupMenu(params BarItem[] menuItems)
        {
            PopupMenu menu = new PopupMenu { Manager = manager };
            foreach (BarItem item in menuItems)
            {
                menu.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
            return menu;
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Builds the bars on its Form when its initialization ends: MainMenu becomes the form's menu strip, the other
    /// bars docked top become toolbars (by DockRow, then DockCol) and StatusBar the status strip. While the form
    /// has the focus, a key matching an item's ItemShortcut clicks the first such enabled, visible item.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Control> strips = new List<Control>();

        public BarManager()
        {
            Bars = new Bars();
            DockControls = new List<BarDockControl>();
            Items = new BarItems(this);
            RepositoryItems = new List<RepositoryItem>();
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Bars Bars { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public BarItems Items { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public int MaxItemId { get; set; }

        public Control Form { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BuildBars();
        }

        /// <summary>Adds a tool strip item for each link, with a separator before each link that begins a group.</summary>
        internal static void AddLinkViews(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                ToolStripItem view = link.Item.CreateView(link, inMenu);
                view.Tag = link;
                if (!inMenu && !(view is ToolStripControlHost))
                {
                    view.DisplayStyle = link.PaintStyle == BarItemPaintStyle.CaptionGlyph || link.Item.Glyph == null
                                            ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                }
                target.Add(view);
                link.Item.AddView(view);
            }
        }

        private void BuildBars()
        {
            if (Form == null || Bars.Count == 0)
            {
                return;
            }

            List<Bar> toolbars = new List<Bar>();
            foreach (Bar bar in Bars)
            {
                if (bar != MainMenu && bar != StatusBar && bar.DockStyle == BarDockStyle.Top)
                {
                    toolbars.Add(bar);
                }
            }
            toolbars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));

            // Docking lays out the last control of the form first, so the toolbar panel is added before the menu
            // strip to come under it.
            if (toolbars.Count > 0)
            {
                // One flowing row of strips per DockRow.
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                for (int i = 0; i < toolbars.Count; i++)
                {
                    ToolStrip strip = new ToolStrip { Text = toolbars[i].Text, Dock = DockStyle.None, Margin = Padding.Empty };
                    AddLinkViews(strip.Items, toolbars[i].LinksPersistInfo, false);
                    if (i > 0 && toolbars[i - 1].DockRow != toolbars[i].DockRow)
                    {
                        panel.SetFlowBreak(panel.Controls[i - 1], true);
                    }
                    panel.Controls.Add(strip);
                }
                strips.Add(panel);
            }
            if (MainMenu != null)
            {
                MenuStrip menu = new MenuStrip { Text = MainMenu.Text };
                AddLinkViews(menu.Items, MainMenu.LinksPersistInfo, true);
                Form asForm = Form as Form;
                if (asForm != null)
                {
                    asForm.MainMenuStrip = menu;
                }
                strips.Add(menu);
            }
            if (StatusBar != null)
            {
                StatusStrip status = new StatusStrip { Text = StatusBar.Text, SizingGrip = StatusBar.OptionsBar.DrawSizeGrip };
                AddLinkViews(status.Items, StatusBar.LinksPersistInfo, false);
                foreach (ToolStripItem view in status.Items)
                {
                    ((ToolStripStatusLabel)view).Spring = true;
                }
                strips.Add(status);
            }
            foreach (Control strip in strips)
            {
                Form.Controls.Add(strip);
            }

            // A control added to the form later (such as a docked document) must be laid out after the bars.
            Form.ControlAdded += delegate(object sender, ControlEventArgs e)
            {
                if (!strips.Contains(e.Control))
                {
                    foreach (Control strip in strips)
                    {
                        strip.SendToBack();
                    }
                }
            };

            Form keyForm = Form as Form;
            if (keyForm != null)
            {
                keyForm.KeyPreview = true;
                keyForm.KeyDown += Form_KeyDown;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData
                    && item.Enabled && item.Visibility != BarItemVisibility.Never)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.PerformClick();
                    return;
                }
            }
        }
    }
}
