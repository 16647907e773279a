namespace ImageEditor.Presentation
{
    internal partial class ImageSizeOptionsView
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
            guiConstrainWidthCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            guiMaximumWidthSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            guiConstrainHeightCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            guiMaximumHeightSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            guiOutputSizeLabelControl = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiConstrainWidthCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiMaximumWidthSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiConstrainHeightCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiMaximumHeightSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiConstrainWidthCheckEdit);
            layoutControl1.Controls.Add(guiMaximumWidthSpinEdit);
            layoutControl1.Controls.Add(guiConstrainHeightCheckEdit);
            layoutControl1.Controls.Add(guiMaximumHeightSpinEdit);
            layoutControl1.Controls.Add(guiOutputSizeLabelControl);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(330, 202);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiConstrainWidthCheckEdit
            // 
            guiConstrainWidthCheckEdit.Location = new System.Drawing.Point(17, 35);
            guiConstrainWidthCheckEdit.Name = "guiConstrainWidthCheckEdit";
            guiConstrainWidthCheckEdit.Properties.Caption = "Breedte beperken";
            guiConstrainWidthCheckEdit.Size = new System.Drawing.Size(290, 19);
            guiConstrainWidthCheckEdit.StyleController = layoutControl1;
            guiConstrainWidthCheckEdit.TabIndex = 1;
            // 
            // guiMaximumWidthSpinEdit
            // 
            guiMaximumWidthSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiMaximumWidthSpinEdit.Location = new System.Drawing.Point(128, 65);
            guiMaximumWidthSpinEdit.Name = "guiMaximumWidthSpinEdit";
            guiMaximumWidthSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiMaximumWidthSpinEdit.Properties.Mask.EditMask = "d";
            guiMaximumWidthSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiMaximumWidthSpinEdit.Size = new System.Drawing.Size(179, 20);
            guiMaximumWidthSpinEdit.StyleController = layoutControl1;
            guiMaximumWidthSpinEdit.TabIndex = 2;
            // 
            // guiConstrainHeightCheckEdit
            // 
            guiConstrainHeightCheckEdit.Location = new System.Drawing.Point(17, 96);
            guiConstrainHeightCheckEdit.Name = "guiConstrainHeightCheckEdit";
            guiConstrainHeightCheckEdit.Properties.Caption = "Hoogte beperken";
            guiConstrainHeightCheckEdit.Size = new System.Drawing.Size(290, 19);
            guiConstrainHeightCheckEdit.StyleController = layoutControl1;
            guiConstrainHeightCheckEdit.TabIndex = 3;
            // 
            // guiMaximumHeightSpinEdit
            // 
            guiMaximumHeightSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiMaximumHeightSpinEdit.Location = new System.Drawing.Point(128, 126);
            guiMaximumHeightSpinEdit.Name = "guiMaximumHeightSpinEdit";
            guiMaximumHeightSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiMaximumHeightSpinEdit.Properties.Mask.EditMask = "d";
            guiMaximumHeightSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            guiMaximumHeightSpinEdit.Size = new System.Drawing.Size(179, 20);
            guiMaximumHeightSpinEdit.StyleController = layoutControl1;
            guiMaximumHeightSpinEdit.TabIndex = 4;
            // 
            // guiOutputSizeLabelControl
            // 
            guiOutputSizeLabelControl.Location = new System.Drawing.Point(17, 157);
            guiOutputSizeLabelControl.Name = "guiOutputSizeLabelControl";
            guiOutputSizeLabelControl.Text = "Grootte van de uitvoer";
            guiOutputSizeLabelControl.Size = new System.Drawing.Size(290, 20);
            guiOutputSizeLabelControl.StyleController = layoutControl1;
            guiOutputSizeLabelControl.TabIndex = 5;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiConstrainWidthCheckEdit;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(290, 30);
            layoutControlItem1.MinSize = new System.Drawing.Size(290, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(290, 30);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = guiMaximumWidthSpinEdit;
            layoutControlItem2.CustomizationFormText = "Maximale breedte";
            layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            layoutControlItem2.MaxSize = new System.Drawing.Size(290, 31);
            layoutControlItem2.MinSize = new System.Drawing.Size(290, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(290, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Maximale breedte";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = guiConstrainHeightCheckEdit;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 61);
            layoutControlItem3.MaxSize = new System.Drawing.Size(290, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(290, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(290, 30);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = guiMaximumHeightSpinEdit;
            layoutControlItem4.CustomizationFormText = "Maximale hoogte";
            layoutControlItem4.Location = new System.Drawing.Point(0, 91);
            layoutControlItem4.MaxSize = new System.Drawing.Size(290, 31);
            layoutControlItem4.MinSize = new System.Drawing.Size(290, 31);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(290, 31);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Maximale hoogte";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = guiOutputSizeLabelControl;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 122);
            layoutControlItem5.MaxSize = new System.Drawing.Size(290, 30);
            layoutControlItem5.MinSize = new System.Drawing.Size(290, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(290, 30);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Afmetingen";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(330, 192);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Afmetingen";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(330, 202);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // ImageSizeOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImageSizeOptionsView";
            Size = new System.Drawing.Size(330, 202);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiConstrainWidthCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiMaximumWidthSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiConstrainHeightCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiMaximumHeightSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckEdit guiConstrainWidthCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit guiMaximumWidthSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit guiConstrainHeightCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit guiMaximumHeightSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl guiOutputSizeLabelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
