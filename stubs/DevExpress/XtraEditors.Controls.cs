// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls): editor buttons, look-up columns and the
// item lists of the combo editors.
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
        Ellipsis,
        Down,
        Up,
        Left,
        Right,
        Combo,
        Close,
        OK,
        Plus,
        Minus,
        Delete,
        Glyph,
        SpinUp,
        SpinDown,
        SpinLeft,
        SpinRight,
        DropDown,
        Clear,
        Undo,
        Redo,
        Search
    }

    /// <summary>A button of a button editor; the stand-in editors draw their own buttons, so this is only stored.</summary>
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Combo)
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

    /// <summary>A column of a look-up editor's list; the first visible one is what the stand-in shows.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = true;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
                                bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption)
        {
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

    /// <summary>A list that tells its owner editor when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Items.Add(item);
            }
            OnCollectionChanged();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void SetItem(int index, T item)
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

    /// <summary>The items of a combo box editor (any objects, shown by ToString).</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
    }

    /// <summary>An item of an image combo box: the text shown, the value it stands for and its image.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
            : this(string.Empty, null, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public ImageComboBoxItem(string description, object value)
            : this(description, value, -1)
        {
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class ImageComboBoxItemCollection : NotifyingCollection<ImageComboBoxItem>
    {
    }
}
