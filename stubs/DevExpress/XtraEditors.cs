// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): XtraForm and the editors, each a plain Windows Forms
// control hosting a standard control, with EditValue/EditValueChanged so that Control.DataBindings binds both ways.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A form; LookAndFeel only stores its settings.</summary>
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }

    /// <summary>A button; DialogResult closes a modal form as with any button.</summary>
    public class SimpleButton : Button
    {
        /// <summary>
        /// StyleController is only stored and never read here, while a DevExpress SimpleButton
        /// takes its appearance from the style controller it is given.
        /// </summary>
        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Which panel of a split container keeps its size when the container is resized.</summary>
    public enum SplitFixedPanel
    {
        Panel1 = 1,
        Panel2 = 2
    }

    /// <summary>
    /// Two panels with a splitter. SplitterPosition is the size of the fixed panel (of Panel1 when none is fixed).
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel;
        private int splitterPosition;

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                                : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplySplitterPosition();
            }
        }

        public int SplitterPosition
        {
            get
            {
                int whole = Orientation == Orientation.Vertical ? Width : Height;
                return fixedPanel == SplitFixedPanel.Panel2 ? whole - SplitterDistance - SplitterWidth : SplitterDistance;
            }
            set
            {
                splitterPosition = value;
                ApplySplitterPosition();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            if (splitterPosition <= 0)
            {
                return;
            }
            int whole = Orientation == Orientation.Vertical ? Width : Height;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? whole - splitterPosition - SplitterWidth : splitterPosition;
            if (distance >= Panel1MinSize && whole - distance - SplitterWidth >= Panel2MinSize)
            {
                SplitterDistance = distance;
            }
        }
    }

    /// <summary>
    /// Base of the editors: a control hosting one standard control. EditValue is the edited value; setting it (in
    /// code or through a binding) shows it, and a change by the user sets it, raises EditValueChanged and writes
    /// it to the data source of an "EditValue" binding.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private object editValue;
        private bool showing;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            // An "EditValue" binding also reads the value again whenever its data source says that the bound
            // property changed (Mono's bindings do not follow INotifyPropertyChanged themselves).
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                INotifyPropertyChanged source = binding == null ? null : binding.DataSource as INotifyPropertyChanged;
                if (e.Action == CollectionChangeAction.Add && source != null && binding.PropertyName == "EditValue")
                {
                    source.PropertyChanged += delegate(object s, PropertyChangedEventArgs args)
                    {
                        if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == binding.BindingMemberInfo.BindingField)
                        {
                            binding.ReadValue();
                        }
                    };
                }
            };
        }

        public event EventHandler EditValueChanged;

        public object StyleController { get; set; }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                // Each editor converts the assigned value to its own working type before storing
                // it, so a TextEdit given the int 5 returns the string "5" from EditValue, and a
                // CheckEdit given "true" returns the bool true; a DevExpress TextEdit keeps the
                // object that was assigned.
                value = ConvertEditValue(value);
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                ShowValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Hosts the standard control that shows and edits the value.</summary>
        protected void Host(Control inner, RepositoryItem properties)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            properties.PropertiesChanged += delegate
            {
                showing = true;
                try
                {
                    ApplyProperties();
                }
                finally
                {
                    showing = false;
                }
                ShowValue();
            };
        }

        /// <summary>Brings a value set from outside into the type the editor works with.</summary>
        protected virtual object ConvertEditValue(object value)
        {
            return value;
        }

        /// <summary>Puts the settings of Properties on the hosted control.</summary>
        protected virtual void ApplyProperties()
        {
        }

        /// <summary>Puts EditValue on the hosted control.</summary>
        protected abstract void ShowEditValue();

        /// <summary>Called by the hosted control's change events.</summary>
        protected void OnUserChanged(object value)
        {
            if (showing)
            {
                return;
            }
            value = ConvertEditValue(value);
            if (Equals(editValue, value))
            {
                return;
            }
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
            foreach (Binding binding in DataBindings)
            {
                if (binding.PropertyName == "EditValue")
                {
                    binding.WriteValue();
                }
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(this, e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0)
            {
                Controls[0].Focus();
            }
        }

        private void ShowValue()
        {
            showing = true;
            try
            {
                ShowEditValue();
            }
            finally
            {
                showing = false;
            }
        }
    }

    /// <summary>A text box; EditValue is its text.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox = new TextBox();
        private readonly RepositoryItemTextEdit properties = new RepositoryItemTextEdit();

        public TextEdit()
        {
            textBox.TextChanged += delegate { OnUserChanged(textBox.Text); OnTextChanged(EventArgs.Empty); };
            Host(textBox, properties);
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { EditValue = value; }
        }

        protected TextBox TextBox
        {
            get { return textBox; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override object ConvertEditValue(object value)
        {
            return value == null ? null : Convert.ToString(value);
        }

        protected override void ShowEditValue()
        {
            textBox.Text = (string)EditValue ?? string.Empty;
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A number box with spin buttons; EditValue is a decimal, shown within MinValue and MaxValue.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown numeric = new NumericUpDown();
        private readonly RepositoryItemSpinEdit properties = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            numeric.ValueChanged += delegate { OnUserChanged(numeric.Value); };
            Host(numeric, properties);
            ApplyProperties();
            EditValue = 0m;
        }

        public RepositoryItemSpinEdit Properties
        {
            get { return properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override object ConvertEditValue(object value)
        {
            return value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
        }

        protected override void ApplyProperties()
        {
            bool limited = properties.MinValue != 0 || properties.MaxValue != 0;
            numeric.Minimum = limited ? properties.MinValue : decimal.MinValue;
            numeric.Maximum = limited ? properties.MaxValue : decimal.MaxValue;
            numeric.DecimalPlaces = properties.Mask.EditMask == "d" ? 0 : 2;
        }

        protected override void ShowEditValue()
        {
            numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, (decimal)EditValue));
        }
    }

    /// <summary>A check box showing Properties.Caption; EditValue is a bool.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            checkBox.CheckedChanged += delegate { OnUserChanged(checkBox.Checked); };
            Host(checkBox, properties);
            ApplyProperties();
            EditValue = false;
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(75, 19); }
        }

        protected override object ConvertEditValue(object value)
        {
            // Null and DBNull become false here, so the check box is never shown in a third state,
            // whereas a DevExpress CheckEdit shows the grayed, indeterminate state for null, its
            // default ValueGrayed.
            return value != null && !(value is DBNull) && Convert.ToBoolean(value);
        }

        protected override void ApplyProperties()
        {
            checkBox.Text = properties.Caption;
        }

        protected override void ShowEditValue()
        {
            checkBox.Checked = (bool)EditValue;
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, each shown by DisplayMember (or the first visible
    /// column); EditValue is the chosen row's ValueMember (or the row itself).
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private readonly ArrayList values = new ArrayList();

        public LookUpEdit()
        {
            comboBox.SelectedIndexChanged += delegate
            {
                if (comboBox.SelectedIndex >= 0)
                {
                    OnUserChanged(values[comboBox.SelectedIndex]);
                }
            };
            Host(comboBox, properties);
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override void ApplyProperties()
        {
            string displayMember = properties.DisplayMember;
            if (string.IsNullOrEmpty(displayMember))
            {
                foreach (Controls.LookUpColumnInfo column in properties.Columns)
                {
                    if (column.Visible)
                    {
                        displayMember = column.FieldName;
                        break;
                    }
                }
            }
            comboBox.Items.Clear();
            values.Clear();
            IEnumerable rows = properties.DataSource as IEnumerable;
            if (rows != null)
            {
                foreach (object row in rows)
                {
                    values.Add(MemberValue(row, properties.ValueMember));
                    comboBox.Items.Add(Convert.ToString(MemberValue(row, displayMember)));
                }
            }
        }

        protected override void ShowEditValue()
        {
            comboBox.SelectedIndex = values.IndexOf(EditValue);
        }

        private static object MemberValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? row : property.GetValue(row);
        }
    }

    /// <summary>A colour swatch that opens the colour dialog when clicked; EditValue is a Color.</summary>
    public class ColorEdit : BaseEdit
    {
        private readonly Label swatch = new Label { BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
        private readonly RepositoryItemColorEdit properties = new RepositoryItemColorEdit();

        public ColorEdit()
        {
            // ShowColorDialog, ShowSystemColors and ShowWebColors are never read, and a click
            // always opens the standard colour dialog, while a DevExpress ColorEdit drops down a
            // palette with custom, web and system colour tabs that these settings control.
            swatch.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog { Color = (Color)EditValue })
                {
                    if (properties.CustomColors != null)
                    {
                        // CustomColors are handed to the dialog as OLE colour integers, the form
                        // ColorDialog.CustomColors takes, and the colours the user adds in the
                        // dialog are not copied back into Properties.CustomColors.
                        dialog.CustomColors = Array.ConvertAll(properties.CustomColors, c => ColorTranslator.ToOle(c));
                    }
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        OnUserChanged(dialog.Color);
                        ShowEditValue();
                    }
                }
            };
            Host(swatch, properties);
            EditValue = Color.Black;
        }

        public RepositoryItemColorEdit Properties
        {
            get { return properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override object ConvertEditValue(object value)
        {
            return value is Color ? value : Color.Empty;
        }

        protected override void ShowEditValue()
        {
            Color color = (Color)EditValue;
            swatch.BackColor = color.IsEmpty ? SystemColors.Window : color;
            swatch.ForeColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
            swatch.Text = color.IsEmpty ? string.Empty : color.IsNamedColor ? color.Name : ColorTranslator.ToHtml(color);
        }
    }

    /// <summary>A drop-down list of the installed font families; EditValue is the family name.</summary>
    public class FontEdit : BaseEdit
    {
        private readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly RepositoryItemFontEdit properties = new RepositoryItemFontEdit();

        public FontEdit()
        {
            foreach (FontFamily family in FontFamily.Families)
            {
                comboBox.Items.Add(family.Name);
            }
            // The list holds family names only, drawn in the combo box's own font, whereas a
            // DevExpress FontEdit draws each name in its own typeface.
            comboBox.SelectedIndexChanged += delegate { OnUserChanged(comboBox.SelectedItem); };
            Host(comboBox, properties);
        }

        public RepositoryItemFontEdit Properties
        {
            get { return properties; }
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 20); }
        }

        protected override object ConvertEditValue(object value)
        {
            return value == null ? null : Convert.ToString(value);
        }

        protected override void ShowEditValue()
        {
            comboBox.SelectedIndex = EditValue == null ? -1 : comboBox.Items.IndexOf(EditValue);
        }
    }
}
