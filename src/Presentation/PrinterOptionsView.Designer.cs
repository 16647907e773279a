namespace ImageEditor.Presentation
{
    internal partial class PrinterOptionsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            guiPrinterLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            guiPageSetupSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiPrinterLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiPrinterLookUpEdit);
            layoutControl1.Controls.Add(guiPageSetupSimpleButton);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(391, 112);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiPrinterLookUpEdit
            // 
            guiPrinterLookUpEdit.Location = new System.Drawing.Point(128, 35);
            guiPrinterLookUpEdit.Name = "guiPrinterLookUpEdit";
            guiPrinterLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiPrinterLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Naam", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            guiPrinterLookUpEdit.Properties.DisplayMember = "Name";
            guiPrinterLookUpEdit.Properties.ShowFooter = false;
            guiPrinterLookUpEdit.Properties.ShowHeader = false;
            guiPrinterLookUpEdit.Properties.ValueMember = "Settings";
            guiPrinterLookUpEdit.Size = new System.Drawing.Size(228, 20);
            guiPrinterLookUpEdit.StyleController = layoutControl1;
            guiPrinterLookUpEdit.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiPrinterLookUpEdit;
            layoutControlItem1.CustomizationFormText = "Printer";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 31);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Printer";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiPageSetupSimpleButton
            // 
            guiPageSetupSimpleButton.Location = new System.Drawing.Point(17, 66);
            guiPageSetupSimpleButton.Name = "guiPageSetupSimpleButton";
            guiPageSetupSimpleButton.Text = "Pagina-instelling...";
            guiPageSetupSimpleButton.Size = new System.Drawing.Size(339, 22);
            guiPageSetupSimpleButton.StyleController = layoutControl1;
            guiPageSetupSimpleButton.TabIndex = 2;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = guiPageSetupSimpleButton;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            layoutControlItem2.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Printer";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(391, 102);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Printer";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(391, 112);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // PrinterOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PrinterOptionsView";
            Size = new System.Drawing.Size(391, 112);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiPrinterLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LookUpEdit guiPrinterLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton guiPageSetupSimpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
