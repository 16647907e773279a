namespace ImageEditor.Presentation
{
    internal partial class ImageGenerationLayoutOptionsView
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
            guiLegendPositionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            guiDescriptionPositionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            guiCaptionPositionLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            guiShowLegendCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            guiShowDescriptionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            guiShowCaptionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            guiLegendWidthTextEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (guiLegendPositionLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionPositionLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionPositionLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowLegendCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowDescriptionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowCaptionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendWidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem4)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiLegendPositionLookUpEdit);
            layoutControl1.Controls.Add(guiDescriptionPositionLookUpEdit);
            layoutControl1.Controls.Add(guiCaptionPositionLookupEdit);
            layoutControl1.Controls.Add(guiShowLegendCheckEdit);
            layoutControl1.Controls.Add(guiShowDescriptionCheckEdit);
            layoutControl1.Controls.Add(guiShowCaptionCheckEdit);
            layoutControl1.Controls.Add(guiLegendWidthTextEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(667, 359);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiLegendPositionLookUpEdit
            // 
            guiLegendPositionLookUpEdit.Location = new System.Drawing.Point(128, 298);
            guiLegendPositionLookUpEdit.Name = "guiLegendPositionLookUpEdit";
            guiLegendPositionLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiLegendPositionLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Naam", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            guiLegendPositionLookUpEdit.Properties.DisplayMember = "Caption";
            guiLegendPositionLookUpEdit.Properties.ShowFooter = false;
            guiLegendPositionLookUpEdit.Properties.ShowHeader = false;
            guiLegendPositionLookUpEdit.Properties.ValueMember = "Position";
            guiLegendPositionLookUpEdit.Size = new System.Drawing.Size(228, 20);
            guiLegendPositionLookUpEdit.StyleController = layoutControl1;
            guiLegendPositionLookUpEdit.TabIndex = 17;
            // 
            // guiDescriptionPositionLookUpEdit
            // 
            guiDescriptionPositionLookUpEdit.Location = new System.Drawing.Point(128, 166);
            guiDescriptionPositionLookUpEdit.Name = "guiDescriptionPositionLookUpEdit";
            guiDescriptionPositionLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiDescriptionPositionLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Naam", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            guiDescriptionPositionLookUpEdit.Properties.DisplayMember = "Caption";
            guiDescriptionPositionLookUpEdit.Properties.ShowFooter = false;
            guiDescriptionPositionLookUpEdit.Properties.ShowHeader = false;
            guiDescriptionPositionLookUpEdit.Properties.ValueMember = "Position";
            guiDescriptionPositionLookUpEdit.Size = new System.Drawing.Size(228, 20);
            guiDescriptionPositionLookUpEdit.StyleController = layoutControl1;
            guiDescriptionPositionLookUpEdit.TabIndex = 16;
            // 
            // guiCaptionPositionLookupEdit
            // 
            guiCaptionPositionLookupEdit.Location = new System.Drawing.Point(128, 65);
            guiCaptionPositionLookupEdit.Name = "guiCaptionPositionLookupEdit";
            guiCaptionPositionLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiCaptionPositionLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Naam", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            guiCaptionPositionLookupEdit.Properties.DisplayMember = "Caption";
            guiCaptionPositionLookupEdit.Properties.ShowFooter = false;
            guiCaptionPositionLookupEdit.Properties.ShowHeader = false;
            guiCaptionPositionLookupEdit.Properties.ValueMember = "Position";
            guiCaptionPositionLookupEdit.Size = new System.Drawing.Size(228, 20);
            guiCaptionPositionLookupEdit.StyleController = layoutControl1;
            guiCaptionPositionLookupEdit.TabIndex = 15;
            // 
            // guiShowLegendCheckEdit
            // 
            guiShowLegendCheckEdit.Location = new System.Drawing.Point(17, 237);
            guiShowLegendCheckEdit.Name = "guiShowLegendCheckEdit";
            guiShowLegendCheckEdit.Properties.Caption = "Legenda weergeven";
            guiShowLegendCheckEdit.Size = new System.Drawing.Size(339, 19);
            guiShowLegendCheckEdit.StyleController = layoutControl1;
            guiShowLegendCheckEdit.TabIndex = 11;
            // 
            // guiShowDescriptionCheckEdit
            // 
            guiShowDescriptionCheckEdit.Location = new System.Drawing.Point(17, 136);
            guiShowDescriptionCheckEdit.Name = "guiShowDescriptionCheckEdit";
            guiShowDescriptionCheckEdit.Properties.Caption = "Toelichting weergeven";
            guiShowDescriptionCheckEdit.Size = new System.Drawing.Size(339, 19);
            guiShowDescriptionCheckEdit.StyleController = layoutControl1;
            guiShowDescriptionCheckEdit.TabIndex = 10;
            // 
            // guiShowCaptionCheckEdit
            // 
            guiShowCaptionCheckEdit.Location = new System.Drawing.Point(17, 35);
            guiShowCaptionCheckEdit.Name = "guiShowCaptionCheckEdit";
            guiShowCaptionCheckEdit.Properties.Caption = "Titel weergeven";
            guiShowCaptionCheckEdit.Size = new System.Drawing.Size(339, 19);
            guiShowCaptionCheckEdit.StyleController = layoutControl1;
            guiShowCaptionCheckEdit.TabIndex = 9;
            // 
            // guiLegendWidthTextEdit
            // 
            guiLegendWidthTextEdit.EditValue = new decimal(new int[] { 9999, 0, 0, 0 });
            guiLegendWidthTextEdit.Location = new System.Drawing.Point(128, 267);
            guiLegendWidthTextEdit.Name = "guiLegendWidthTextEdit";
            guiLegendWidthTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiLegendWidthTextEdit.Properties.Mask.EditMask = "d";
            guiLegendWidthTextEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            guiLegendWidthTextEdit.Properties.MinValue = new decimal(new int[] { 50, 0, 0, 0 });
            guiLegendWidthTextEdit.Size = new System.Drawing.Size(228, 20);
            guiLegendWidthTextEdit.StyleController = layoutControl1;
            guiLegendWidthTextEdit.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, layoutControlGroup4, emptySpaceItem4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(667, 359);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Titel";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, emptySpaceItem1, layoutControlItem4 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(667, 101);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Opties voor Titel";
            layoutControlGroup2.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = guiShowCaptionCheckEdit;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.MaxSize = new System.Drawing.Size(350, 30);
            layoutControlItem10.MinSize = new System.Drawing.Size(350, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(350, 30);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextToControlDistance = 0;
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(350, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(295, 61);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = guiCaptionPositionLookupEdit;
            layoutControlItem4.CustomizationFormText = "Positie van titel";
            layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            layoutControlItem4.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem4.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(350, 31);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Positie van titel";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12, emptySpaceItem3, layoutControlItem1 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 101);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(667, 101);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup3.Text = "Opties voor Toelichting";
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = guiShowDescriptionCheckEdit;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.MaxSize = new System.Drawing.Size(350, 30);
            layoutControlItem12.MinSize = new System.Drawing.Size(350, 30);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(350, 30);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "layoutControlItem12";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextToControlDistance = 0;
            layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(350, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(295, 61);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiDescriptionPositionLookUpEdit;
            layoutControlItem1.CustomizationFormText = "Positie van Toelichting";
            layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            layoutControlItem1.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 31);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Positie van Toelichting";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Legenda";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, layoutControlItem13, layoutControlItem11, layoutControlItem2 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 202);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(667, 132);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup4.Text = "Opties voor Legenda";
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(350, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(295, 92);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = guiShowLegendCheckEdit;
            layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.MaxSize = new System.Drawing.Size(350, 30);
            layoutControlItem13.MinSize = new System.Drawing.Size(350, 30);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(350, 30);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "layoutControlItem13";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextToControlDistance = 0;
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = guiLegendWidthTextEdit;
            layoutControlItem11.CustomizationFormText = "Breedte";
            layoutControlItem11.Location = new System.Drawing.Point(0, 30);
            layoutControlItem11.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem11.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(350, 31);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "Breedte van Legenda";
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem11.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = guiLegendPositionLookUpEdit;
            layoutControlItem2.CustomizationFormText = "Positie van legenda";
            layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            layoutControlItem2.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Positie van Legenda";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(106, 20);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new System.Drawing.Point(0, 334);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(667, 25);
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ImageGenerationLayoutOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImageGenerationLayoutOptionsView";
            Size = new System.Drawing.Size(667, 359);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (guiLegendPositionLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionPositionLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionPositionLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowLegendCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowDescriptionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiShowCaptionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendWidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (emptySpaceItem4)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit guiLegendWidthTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit guiShowCaptionCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit guiShowLegendCheckEdit;
        private DevExpress.XtraEditors.CheckEdit guiShowDescriptionCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit guiCaptionPositionLookupEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit guiLegendPositionLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit guiDescriptionPositionLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
