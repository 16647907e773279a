namespace ImageEditor.Presentation
{
    internal partial class MarginOptionsView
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
            guiMarginSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (guiMarginSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add(guiMarginSpinEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(330, 81);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // guiMarginSpinEdit
            // 
            guiMarginSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            guiMarginSpinEdit.Location = new System.Drawing.Point(128, 35);
            guiMarginSpinEdit.Name = "guiMarginSpinEdit";
            guiMarginSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            guiMarginSpinEdit.Properties.Mask.EditMask = "d";
            guiMarginSpinEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            guiMarginSpinEdit.Properties.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            guiMarginSpinEdit.Size = new System.Drawing.Size(168, 20);
            guiMarginSpinEdit.StyleController = layoutControl1;
            guiMarginSpinEdit.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = guiMarginSpinEdit;
            layoutControlItem1.CustomizationFormText = "Marge (pixels)";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(290, 31);
            layoutControlItem1.MinSize = new System.Drawing.Size(290, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(290, 31);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Marge (pixels)";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(106, 20);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Marge";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(330, 71);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Text = "Marge rond de afbeelding";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(330, 81);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // MarginOptionsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "MarginOptionsView";
            Size = new System.Drawing.Size(330, 81);
            ((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (guiMarginSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit guiMarginSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
