// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls): editor buttons, look-up columns and the
// items of the image combo box.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Kind of an editor button; only stored.</summary>
    public enum ButtonPredefines
    {
        Combo = 1
    }

    /// <summary>A button of a button editor; the stand-in editors have their own buttons, so this is only stored.</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>A column of a look-up editor's list; the first visible one is shown when no DisplayMember is set.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
                                bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    /// <summary>An item of an image combo box: the text shown, the value it stands for and its image.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
    }

    /// <summary>The items of an image combo box; tells its owner when it changes.</summary>
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem item in items)
            {
                Items.Add(item);
            }
            OnCollectionChanged();
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void SetItem(int index, ImageComboBoxItem item)
        {
            base.SetItem(index, item);
            OnCollectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged();
        }

        private void OnCollectionChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, EventArgs.Empty);
            }
        }
    }
}
