namespace ImageEditor.Presentation
{
    internal partial class ImageFormatOptionsView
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
            guiImageFormatLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            guiQualitySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiImageFormatLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiQualitySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiImageFormatLookUpEdit);
            layoutControl1.Controls.Add(guiQualitySpinEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(391, 112);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiImageFormatLookUpEdit
            // 
            guiImageFormatLookUpEdit.Location = new System.Drawing.Point(128, 35);
            guiImageFormatLookUpEdit.Name = "guiImageFormatLookUpEdit";
            guiImageFormatLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            guiImageFormatLookUpEdit.Properties.ShowFooter = false;
            guiImageFormatLookUpEdit.Properties.ShowHeader = false;
            guiImageFormatLookUpEdit.Size = new System.Drawing.Size(228, 20);
            guiImageFormatLookUpEdit.StyleController = layoutControl1;
            guiImageFormatLookUpEdit.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiImageFormatLookUpEdit;
            layoutControlItem1.CustomizationFormText = "Bestandsformaat";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(350, 31);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Bestandsformaat";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            // 
            // guiQualitySpinEdit
            // 
            guiQualitySpinEdit.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            guiQualitySpinEdit.Location = new System.Drawing.Point(128, 66);
            guiQualitySpinEdit.Name = "guiQualitySpinEdit";
            guiQualitySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiQualitySpinEdit.Properties.Mask.EditMask = "d";
            guiQualitySpinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            guiQualitySpinEdit.Properties.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            guiQualitySpinEdit.Size = new System.Drawing.Size(228, 20);
            guiQualitySpinEdit.StyleController = layoutControl1;
            guiQualitySpinEdit.TabIndex = 2;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = guiQualitySpinEdit;
            layoutControlItem2.CustomizationFormText = "Kwaliteit";
            layoutControlItem2.Location = new System.Drawing.Point(0, 31);
            layoutControlItem2.MaxSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.MinSize = new System.Drawing.Size(350, 31);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(350, 31);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Kwaliteit";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Formaat";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(391, 102);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Formaat";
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
            // ImageFormatOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ImageFormatOptionsView";
            Size = new System.Drawing.Size(391, 112);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiImageFormatLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiQualitySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem2)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LookUpEdit guiImageFormatLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit guiQualitySpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
