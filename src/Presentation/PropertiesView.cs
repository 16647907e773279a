using System;
using System.Windows.Forms;
using ImageEditor.Model;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// The panel beside the picture: the document's caption and description, the numbering type and
    /// the numbered labels with their texts.
    /// </summary>
    internal partial class PropertiesView : UserControl
    {
        public PropertiesView(PropertiesViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            this.viewModel = viewModel;

            // The editors are created here, so every binding below must come after this call.
            InitializeComponent();

            // DataBindings
            // Written back on every change rather than on leaving the editor, because a toolbar
            // click (Opslaan) takes no focus and would otherwise save without the last edit.
            guiCaptionTextEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.GeneralInfoViewModel.Document, Document.StrCaptionPropertyName, false, DataSourceUpdateMode.OnPropertyChanged));
            guiDescriptionMemoEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.GeneralInfoViewModel.Document, Document.StrDescriptionPropertyName, false, DataSourceUpdateMode.OnPropertyChanged));

            guiNumberingTypeLookUpEdit.Properties.DataSource = new[]
            {
                new { Caption = "1, 2, 3", NumberingType = NumberedLabelNumberingType.Decimal },
                new { Caption = "A, B, C", NumberingType = NumberedLabelNumberingType.UpperAlpha }
            };
            guiNumberingTypeLookUpEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.NumberedLabelViewModel, NumberedLabelViewModel.StrLabelNumberingTypePropertyName, false, DataSourceUpdateMode.OnPropertyChanged));

            // The grid shares the binding source's position, so its current row is the label that
            // the move buttons act on.
            guiNumberedLabelsDataGridView.DataSource = viewModel.NumberedLabelViewModel.NumberedLabelItems;
            guiNumberedLabelsDataGridView.CellFormatting += guiNumberedLabelsDataGridView_CellFormatting;

            guiMoveUpSimpleButton.Click += guiMoveUpSimpleButton_Click;
            guiMoveDownSimpleButton.Click += guiMoveDownSimpleButton_Click;

            viewModel.NumberedLabelViewModel.NumberedLabelItemMovedUp += NumberedLabelViewModel_NumberedLabelItemMoved;
            viewModel.NumberedLabelViewModel.NumberedLabelItemMovedDown += NumberedLabelViewModel_NumberedLabelItemMoved;
            viewModel.NumberedLabelViewModel.NumberedLabelItemsNumberingChanged += NumberedLabelViewModel_NumberedLabelItemsNumberingChanged;
        }

        private const string StrEditValuePropertyName = "EditValue";

        private PropertiesViewModel viewModel;
        private NumberedLabel movingLabel;

        private void guiMoveUpSimpleButton_Click(object sender, EventArgs e)
        {
            movingLabel = viewModel.NumberedLabelViewModel.NumberedLabelItems.Current as NumberedLabel;
            viewModel.NumberedLabelViewModel.MoveCurrentLabelItemUpInList();
        }

        private void guiMoveDownSimpleButton_Click(object sender, EventArgs e)
        {
            movingLabel = viewModel.NumberedLabelViewModel.NumberedLabelItems.Current as NumberedLabel;
            viewModel.NumberedLabelViewModel.MoveCurrentLabelItemDownInList();
        }

        /// <summary>
        /// The number column is not bound: it shows each label's number as the document gives it.
        /// </summary>
        private void guiNumberedLabelsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != guiNumberColumn.Index || e.RowIndex < 0)
            {
                return;
            }

            var label = guiNumberedLabelsDataGridView.Rows[e.RowIndex].DataBoundItem as NumberedLabel;

            if (label != null)
            {
                e.Value = viewModel.NumberedLabelViewModel.GetLabelNumber(label);
                e.FormattingApplied = true;
            }
        }

        private void NumberedLabelViewModel_NumberedLabelItemMoved(object sender, EventArgs e)
        {
            // The selection stays on the moved label, so pressing a button again moves it further,
            // and the numbers of the rows it passed are shown again.
            if (movingLabel != null)
            {
                viewModel.NumberedLabelViewModel.NumberedLabelItems.Position = viewModel.NumberedLabelViewModel.NumberedLabelItems.IndexOf(movingLabel);
            }

            guiNumberedLabelsDataGridView.Invalidate();
        }

        private void NumberedLabelViewModel_NumberedLabelItemsNumberingChanged(object sender, EventArgs e)
        {
            guiNumberedLabelsDataGridView.Invalidate();
        }
    }
}
