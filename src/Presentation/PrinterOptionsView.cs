using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    internal partial class PrinterOptionsView : UserControl
    {
        public PrinterOptionsView(PrinterOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // The editors are created here, so every binding below must come after this call.
            InitializeComponent();

            // DataBindings
            // The stored value is the chosen printer's Settings, per the designer's ValueMember.
            guiPrinterLookUpEdit.Properties.DataSource = viewModel.AvailablePrinters;
            Binding printerBinding = guiPrinterLookUpEdit.DataBindings.Add(StrEditValuePropertyName, viewModel, PrinterOptionsViewModel.StrSelectedPrinterPropertyName);

            // The view model raises no change notifications, so the printer is written at once and
            // the page setup button follows whether the chosen printer has page settings.
            guiPageSetupSimpleButton.Enabled = viewModel.CanShowPageSetupDialog;
            guiPrinterLookUpEdit.EditValueChanged += (sender, e) =>
            {
                printerBinding.WriteValue();
                guiPageSetupSimpleButton.Enabled = viewModel.CanShowPageSetupDialog;
            };
            guiPageSetupSimpleButton.Click += (sender, e) => viewModel.ShowPageSetupDialog();
        }

        private const string StrEditValuePropertyName = "EditValue";
    }
}
