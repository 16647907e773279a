using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    internal partial class MarginOptionsView : UserControl
    {
        public MarginOptionsView(MarginOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // The editors are created here, so every binding below must come after this call.
            InitializeComponent();

            // DataBindings
            // The designer limits this editor to whole numbers from 0 up. The margin is written on
            // every change, so OK takes it even while the editor still has the focus.
            guiMarginSpinEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel, MarginOptionsViewModel.StrMarginPropertyName, true, DataSourceUpdateMode.OnPropertyChanged));
        }

        private const string StrEditValuePropertyName = "EditValue";
    }
}
