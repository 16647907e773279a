namespace ImageEditor.Presentation
{
    internal partial class ImageGenerationTextOptionsView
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
            guiCaptionFontEdit = new DevExpress.XtraEditors.FontEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            guiCaptionFontSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            guiCaptionColorEdit = new DevExpress.XtraEditors.ColorEdit();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            guiDescriptionFontEdit = new DevExpress.XtraEditors.FontEdit();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            guiDescriptionFontSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            guiDescriptionColorEdit = new DevExpress.XtraEditors.ColorEdit();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            guiLegendFontEdit = new DevExpress.XtraEditors.FontEdit();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            guiLegendFontSizeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            guiLegendColorEdit = new DevExpress.XtraEditors.ColorEdit();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionFontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionFontSizeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionFontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionFontSizeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendFontEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendFontSizeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem9)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiCaptionFontEdit);
            layoutControl1.Controls.Add(guiCaptionFontSizeSpinEdit);
            layoutControl1.Controls.Add(guiCaptionColorEdit);
            layoutControl1.Controls.Add(guiDescriptionFontEdit);
            layoutControl1.Controls.Add(guiDescriptionFontSizeSpinEdit);
            layoutControl1.Controls.Add(guiDescriptionColorEdit);
            layoutControl1.Controls.Add(guiLegendFontEdit);
            layoutControl1.Controls.Add(guiLegendFontSizeSpinEdit);
            layoutControl1.Controls.Add(guiLegendColorEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(391, 413);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiCaptionFontEdit
            // 
            guiCaptionFontEdit.Location = new System.Drawing.Point(128, 35);
            guiCaptionFontEdit.Name = "guiCaptionFontEdit";
            guiCaptionFontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiCaptionFontEdit.Size = new System.Drawing.Size(228, 20);
            guiCaptionFontEdit.StyleController = layoutControl1;
            guiCaptionFontEdit.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiCaptionFontEdit;
            layoutControlItem1.CustomizationFormText = "Lettertype";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 31);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Lettertype";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiCaptionFontSizeSpinEdit
            // 
            guiCaptionFontSizeSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiCaptionFontSizeSpinEdit.Location = new System.Drawing.Point(128, 66);
            guiCaptionFontSizeSpinEdit.Name = "guiCaptionFontSizeSpinEdit";
            guiCaptionFontSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiCaptionFontSizeSpinEdit.Properties.Mask.EditMask = "d";
            guiCaptionFontSizeSpinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            guiCaptionFontSizeSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiCaptionFontSizeSpinEdit.Size = new System.Drawing.Size(228, 20);
            guiCaptionFontSizeSpinEdit.StyleController = layoutControl1;
            guiCaptionFontSizeSpinEdit.TabIndex = 2;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = guiCaptionFontSizeSpinEdit;
            layoutControlItem2.CustomizationFormText = "Lettergrootte";
            layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            layoutControlItem2.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Lettergrootte";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiCaptionColorEdit
            // 
            guiCaptionColorEdit.Location = new System.Drawing.Point(128, 97);
            guiCaptionColorEdit.Name = "guiCaptionColorEdit";
            guiCaptionColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiCaptionColorEdit.Size = new System.Drawing.Size(228, 20);
            guiCaptionColorEdit.StyleController = layoutControl1;
            guiCaptionColorEdit.TabIndex = 3;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = guiCaptionColorEdit;
            layoutControlItem3.CustomizationFormText = "Kleur";
            layoutControlItem3.Location = new System.Drawing.Point(0, 62);
            layoutControlItem3.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem3.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(350, 31);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Kleur";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Opties voor Titel";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(391, 133);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Opties voor Titel";
            // 
            // guiDescriptionFontEdit
            // 
            guiDescriptionFontEdit.Location = new System.Drawing.Point(128, 168);
            guiDescriptionFontEdit.Name = "guiDescriptionFontEdit";
            guiDescriptionFontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiDescriptionFontEdit.Size = new System.Drawing.Size(228, 20);
            guiDescriptionFontEdit.StyleController = layoutControl1;
            guiDescriptionFontEdit.TabIndex = 4;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = guiDescriptionFontEdit;
            layoutControlItem4.CustomizationFormText = "Lettertype";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem4.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(350, 31);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Lettertype";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiDescriptionFontSizeSpinEdit
            // 
            guiDescriptionFontSizeSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiDescriptionFontSizeSpinEdit.Location = new System.Drawing.Point(128, 199);
            guiDescriptionFontSizeSpinEdit.Name = "guiDescriptionFontSizeSpinEdit";
            guiDescriptionFontSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiDescriptionFontSizeSpinEdit.Properties.Mask.EditMask = "d";
            guiDescriptionFontSizeSpinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            guiDescriptionFontSizeSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiDescriptionFontSizeSpinEdit.Size = new System.Drawing.Size(228, 20);
            guiDescriptionFontSizeSpinEdit.StyleController = layoutControl1;
            guiDescriptionFontSizeSpinEdit.TabIndex = 5;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = guiDescriptionFontSizeSpinEdit;
            layoutControlItem5.CustomizationFormText = "Lettergrootte";
            layoutControlItem5.Location = new System.Drawing.Point(0, 31);
            layoutControlItem5.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem5.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(350, 31);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Lettergrootte";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem5.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiDescriptionColorEdit
            // 
            guiDescriptionColorEdit.Location = new System.Drawing.Point(128, 230);
            guiDescriptionColorEdit.Name = "guiDescriptionColorEdit";
            guiDescriptionColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiDescriptionColorEdit.Size = new System.Drawing.Size(228, 20);
            guiDescriptionColorEdit.StyleController = layoutControl1;
            guiDescriptionColorEdit.TabIndex = 6;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = guiDescriptionColorEdit;
            layoutControlItem6.CustomizationFormText = "Kleur";
            layoutControlItem6.Location = new System.Drawing.Point(0, 62);
            layoutControlItem6.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem6.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(350, 31);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Kleur";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem6.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Opties voor Toelichting";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 133);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(391, 133);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup3.Text = "Opties voor Toelichting";
            // 
            // guiLegendFontEdit
            // 
            guiLegendFontEdit.Location = new System.Drawing.Point(128, 301);
            guiLegendFontEdit.Name = "guiLegendFontEdit";
            guiLegendFontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiLegendFontEdit.Size = new System.Drawing.Size(228, 20);
            guiLegendFontEdit.StyleController = layoutControl1;
            guiLegendFontEdit.TabIndex = 7;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = guiLegendFontEdit;
            layoutControlItem7.CustomizationFormText = "Lettertype";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem7.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(350, 31);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Lettertype";
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem7.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiLegendFontSizeSpinEdit
            // 
            guiLegendFontSizeSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiLegendFontSizeSpinEdit.Location = new System.Drawing.Point(128, 332);
            guiLegendFontSizeSpinEdit.Name = "guiLegendFontSizeSpinEdit";
            guiLegendFontSizeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiLegendFontSizeSpinEdit.Properties.Mask.EditMask = "d";
            guiLegendFontSizeSpinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            guiLegendFontSizeSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiLegendFontSizeSpinEdit.Size = new System.Drawing.Size(228, 20);
            guiLegendFontSizeSpinEdit.StyleController = layoutControl1;
            guiLegendFontSizeSpinEdit.TabIndex = 8;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = guiLegendFontSizeSpinEdit;
            layoutControlItem8.CustomizationFormText = "Lettergrootte";
            layoutControlItem8.Location = new System.Drawing.Point(0, 31);
            layoutControlItem8.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem8.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(350, 31);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Lettergrootte";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem8.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiLegendColorEdit
            // 
            guiLegendColorEdit.Location = new System.Drawing.Point(128, 363);
            guiLegendColorEdit.Name = "guiLegendColorEdit";
            guiLegendColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiLegendColorEdit.Size = new System.Drawing.Size(228, 20);
            guiLegendColorEdit.StyleController = layoutControl1;
            guiLegendColorEdit.TabIndex = 9;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = guiLegendColorEdit;
            layoutControlItem9.CustomizationFormText = "Kleur";
            layoutControlItem9.Location = new System.Drawing.Point(0, 62);
            layoutControlItem9.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem9.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(350, 31);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "Kleur";
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem9.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Opties voor Legenda";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, layoutControlItem8, layoutControlItem9 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 266);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(391, 133);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup4.Text = "Opties voor Legenda";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, layoutControlGroup4 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(391, 413);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // ImageGenerationTextOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImageGenerationTextOptionsView";
            Size = new System.Drawing.Size(391, 413);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionFontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionFontSizeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiCaptionColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionFontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionFontSizeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiDescriptionColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendFontEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendFontSizeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiLegendColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem9)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.FontEdit guiCaptionFontEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit guiCaptionFontSizeSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ColorEdit guiCaptionColorEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.FontEdit guiDescriptionFontEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit guiDescriptionFontSizeSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ColorEdit guiDescriptionColorEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.FontEdit guiLegendFontEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit guiLegendFontSizeSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ColorEdit guiLegendColorEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
