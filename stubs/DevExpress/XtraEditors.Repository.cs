// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository): the settings ("Properties") of the
// editors and of the in-bar editors. Each raises PropertiesChanged so that the editor using it shows the change.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of all editor settings.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Raised when a setting that changes what the editor shows changes.</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
            {
                PropertiesChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Edit mask; "d" asks for whole numbers.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public MaskProperties Mask { get; private set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;

        /// <summary>Lowest value; MinValue and MaxValue both 0 mean no limits.</summary>
        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }
    }

    /// <summary>Settings of a look-up editor: the list (DataSource), the member shown and the member used as value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnPropertiesChanged(); }
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
    }

    /// <summary>Settings of an image combo box: items with description, value and image index into SmallImages.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private object smallImages;

        public RepositoryItemImageComboBox()
        {
            Items = new ImageComboBoxItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public ImageComboBoxItemCollection Items { get; private set; }

        /// <summary>An ImageCollection or an ImageList.</summary>
        public object SmallImages
        {
            get { return smallImages; }
            set { smallImages = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public Color[] CustomColors { get; set; }
        public bool ShowColorDialog { get; set; } = true;
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
    }
}
