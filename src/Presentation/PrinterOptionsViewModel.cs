/*
 * Lists the installed printers whose settings are valid, and selects the system default printer if
 * it is in that list. Choosing a printer replaces PageSettings with that printer's default page
 * settings forced to landscape. Clearing the selection sets PageSettings to null, which turns
 * CanShowPageSetupDialog off. ShowPageSetupDialog edits a landscape copy of the current page
 * settings and keeps the copy only when the user confirms with OK. The constructor fills the list
 * before choosing the default, because the default is looked up in that list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    public class PrinterOptionsViewModel
    {
        #region Constants

        public const string StrAvailablePrintersPropertyName = "AvailablePrinters";
        public const string StrCanShowPageSetupDialogPropertyName = "CanShowPageSetupDialog";
        public const string StrSelectedPrinterPropertyName = "SelectedPrinterSettings";

        #endregion

        #region Fields

        private System.Drawing.Printing.PrinterSettings selectedPrinterSettings = null;

        #endregion

        #region Ctors

        public PrinterOptionsViewModel()
        {
            FillListWithAvailablePrinters();

            SetSelectedPrinterToDefaultPrinter();
        }

        #endregion

        #region Properties

        public IList<PrinterSettingsOption> AvailablePrinters
        {
            get;
            private set;
        }

        public bool CanShowPageSetupDialog
        {
            get
            {
                return (PageSettings != null);
            }

        }

        public System.Drawing.Printing.PageSettings PageSettings
        {
            get;
            private set;
        }

        public System.Drawing.Printing.PrinterSettings SelectedPrinterSettings
        {
            get 
            {
                return this.selectedPrinterSettings;
            }
            set
            {
                this.selectedPrinterSettings = value;

                if(SelectedPrinterSettings != null)
                {
                    // Each new selection starts from the printer's default page settings in
                    // landscape, so edits made earlier through the page setup dialog are
                    // discarded.
                    PageSettings = SelectedPrinterSettings.DefaultPageSettings;
                    PageSettings.Landscape = true;
                }
                else
                {
                    PageSettings = null;
                }
            }
        }

        #endregion

        #region Methods

        public void ShowPageSetupDialog()
        {
            if(PageSettings == null)
            {
                return;
            }

            // Working on a clone leaves PageSettings untouched if the dialog is cancelled.
            // Landscape is set again, so every opening starts in landscape even if the user chose
            // portrait the last time.
            System.Drawing.Printing.PageSettings pageSettings = (System.Drawing.Printing.PageSettings) PageSettings.Clone();
            pageSettings.Landscape = true;

            using(PageSetupDialog pageSetupDialog = new PageSetupDialog() { PageSettings = pageSettings})
            {
                if (pageSetupDialog.ShowDialog() == DialogResult.OK)
                {
                    // On OK the edited copy replaces PageSettings, and later dialog openings start
                    // from it.
                    PageSettings = pageSetupDialog.PageSettings;
                }
            }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Fill the list with the available printers.
        /// </summary>
        private void FillListWithAvailablePrinters()
        {
            string[] availablePrinters = null;

            try
            {
                // Enumerating installed printers can throw Win32Exception. The catch treats that
                // as an empty list, so the view model is still built, just with no printers.
                availablePrinters = (from string printer
                                     in System.Drawing.Printing.PrinterSettings.InstalledPrinters
                                     select printer).ToArray();   
            }
            catch (System.ComponentModel.Win32Exception)
            {
                availablePrinters = new string[0];
            }
            

            this.AvailablePrinters = new List<PrinterSettingsOption>();
            foreach (string availablePrinter in availablePrinters)
            {
                // Assigning PrinterName points these settings at that printer. IsValid then
                // removes names that do not resolve to a usable printer, so AvailablePrinters can
                // be shorter than the installed list.
                var printerSettings = new System.Drawing.Printing.PrinterSettings()
                {
                    PrinterName = availablePrinter
                };
                
                if ((printerSettings != null) && (printerSettings.IsValid))
                {
                    this.AvailablePrinters.Add(new PrinterSettingsOption(availablePrinter, printerSettings));
                }
            }
        }

        private void SetSelectedPrinterToDefaultPrinter()
        {
            // A new PrinterSettings refers to the system default printer. If it is not valid,
            // nothing is assigned and SelectedPrinterSettings stays null. The selection takes the
            // Settings object from the matching list entry, not this instance.
            var defaultPrinterSettings = new System.Drawing.Printing.PrinterSettings();

            if ((defaultPrinterSettings != null) && (defaultPrinterSettings.IsValid))
            {
                // A default printer that was dropped as invalid above, or is missing from the
                // list, leaves no printer selected.
                SelectedPrinterSettings = this.AvailablePrinters.FirstOrDefault(x => x.Name == defaultPrinterSettings.PrinterName)?.Settings;
            }
        }

        #endregion
    }
}
