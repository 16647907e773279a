namespace ImageEditor.Presentation
{
    internal partial class PropertiesView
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
            this.guiCaptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.guiCaptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.guiDescriptionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.guiDescriptionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.guiNumberingTypeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.guiNumberingTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.guiNumberedLabelsLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.guiNumberedLabelsDataGridView = new System.Windows.Forms.DataGridView();
            this.guiNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guiTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guiMoveDownSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiMoveUpSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.guiNumberedLabelsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // guiCaptionLabelControl
            // 
            this.guiCaptionLabelControl.Location = new System.Drawing.Point(8, 8);
            this.guiCaptionLabelControl.Name = "guiCaptionLabelControl";
            this.guiCaptionLabelControl.Size = new System.Drawing.Size(234, 13);
            this.guiCaptionLabelControl.TabIndex = 0;
            this.guiCaptionLabelControl.Text = "Titel";
            // 
            // guiCaptionTextEdit
            // 
            this.guiCaptionTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guiCaptionTextEdit.Location = new System.Drawing.Point(8, 26);
            this.guiCaptionTextEdit.Name = "guiCaptionTextEdit";
            this.guiCaptionTextEdit.Size = new System.Drawing.Size(234, 20);
            this.guiCaptionTextEdit.TabIndex = 1;
            // 
            // guiDescriptionLabelControl
            // 
            this.guiDescriptionLabelControl.Location = new System.Drawing.Point(8, 54);
            this.guiDescriptionLabelControl.Name = "guiDescriptionLabelControl";
            this.guiDescriptionLabelControl.Size = new System.Drawing.Size(234, 13);
            this.guiDescriptionLabelControl.TabIndex = 2;
            this.guiDescriptionLabelControl.Text = "Omschrijving";
            // 
            // guiDescriptionMemoEdit
            // 
            this.guiDescriptionMemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guiDescriptionMemoEdit.Location = new System.Drawing.Point(8, 72);
            this.guiDescriptionMemoEdit.Name = "guiDescriptionMemoEdit";
            this.guiDescriptionMemoEdit.Size = new System.Drawing.Size(234, 80);
            this.guiDescriptionMemoEdit.TabIndex = 3;
            // 
            // guiNumberingTypeLabelControl
            // 
            this.guiNumberingTypeLabelControl.Location = new System.Drawing.Point(8, 160);
            this.guiNumberingTypeLabelControl.Name = "guiNumberingTypeLabelControl";
            this.guiNumberingTypeLabelControl.Size = new System.Drawing.Size(234, 13);
            this.guiNumberingTypeLabelControl.TabIndex = 4;
            this.guiNumberingTypeLabelControl.Text = "Nummering";
            // 
            // guiNumberingTypeLookUpEdit
            // 
            this.guiNumberingTypeLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guiNumberingTypeLookUpEdit.Location = new System.Drawing.Point(8, 178);
            this.guiNumberingTypeLookUpEdit.Name = "guiNumberingTypeLookUpEdit";
            this.guiNumberingTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.guiNumberingTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Naam", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None) });
            this.guiNumberingTypeLookUpEdit.Properties.DisplayMember = "Caption";
            this.guiNumberingTypeLookUpEdit.Properties.ShowFooter = false;
            this.guiNumberingTypeLookUpEdit.Properties.ShowHeader = false;
            this.guiNumberingTypeLookUpEdit.Properties.ValueMember = "NumberingType";
            this.guiNumberingTypeLookUpEdit.Size = new System.Drawing.Size(234, 20);
            this.guiNumberingTypeLookUpEdit.TabIndex = 5;
            // 
            // guiNumberedLabelsLabelControl
            // 
            this.guiNumberedLabelsLabelControl.Location = new System.Drawing.Point(8, 206);
            this.guiNumberedLabelsLabelControl.Name = "guiNumberedLabelsLabelControl";
            this.guiNumberedLabelsLabelControl.Size = new System.Drawing.Size(234, 13);
            this.guiNumberedLabelsLabelControl.TabIndex = 6;
            this.guiNumberedLabelsLabelControl.Text = "Labels";
            // 
            // guiNumberedLabelsDataGridView
            // 
            this.guiNumberedLabelsDataGridView.AllowUserToAddRows = false;
            this.guiNumberedLabelsDataGridView.AllowUserToDeleteRows = false;
            this.guiNumberedLabelsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guiNumberedLabelsDataGridView.AutoGenerateColumns = false;
            this.guiNumberedLabelsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.guiNumberColumn, this.guiTextColumn });
            this.guiNumberedLabelsDataGridView.Location = new System.Drawing.Point(8, 224);
            this.guiNumberedLabelsDataGridView.MultiSelect = false;
            this.guiNumberedLabelsDataGridView.Name = "guiNumberedLabelsDataGridView";
            this.guiNumberedLabelsDataGridView.RowHeadersVisible = false;
            this.guiNumberedLabelsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.guiNumberedLabelsDataGridView.Size = new System.Drawing.Size(234, 254);
            this.guiNumberedLabelsDataGridView.TabIndex = 7;
            // 
            // guiNumberColumn
            // 
            this.guiNumberColumn.HeaderText = "Nr.";
            this.guiNumberColumn.Name = "guiNumberColumn";
            this.guiNumberColumn.ReadOnly = true;
            this.guiNumberColumn.Width = 40;
            // 
            // guiTextColumn
            // 
            this.guiTextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.guiTextColumn.DataPropertyName = "Text";
            this.guiTextColumn.HeaderText = "Tekst";
            this.guiTextColumn.Name = "guiTextColumn";
            // 
            // guiMoveDownSimpleButton
            // 
            this.guiMoveDownSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guiMoveDownSimpleButton.Location = new System.Drawing.Point(8, 486);
            this.guiMoveDownSimpleButton.Name = "guiMoveDownSimpleButton";
            this.guiMoveDownSimpleButton.Size = new System.Drawing.Size(113, 23);
            this.guiMoveDownSimpleButton.TabIndex = 8;
            this.guiMoveDownSimpleButton.Text = "Lager nummer";
            // 
            // guiMoveUpSimpleButton
            // 
            this.guiMoveUpSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.guiMoveUpSimpleButton.Location = new System.Drawing.Point(129, 486);
            this.guiMoveUpSimpleButton.Name = "guiMoveUpSimpleButton";
            this.guiMoveUpSimpleButton.Size = new System.Drawing.Size(113, 23);
            this.guiMoveUpSimpleButton.TabIndex = 9;
            this.guiMoveUpSimpleButton.Text = "Hoger nummer";
            // 
            // PropertiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.guiCaptionLabelControl);
            this.Controls.Add(this.guiCaptionTextEdit);
            this.Controls.Add(this.guiDescriptionLabelControl);
            this.Controls.Add(this.guiDescriptionMemoEdit);
            this.Controls.Add(this.guiNumberingTypeLabelControl);
            this.Controls.Add(this.guiNumberingTypeLookUpEdit);
            this.Controls.Add(this.guiNumberedLabelsLabelControl);
            this.Controls.Add(this.guiNumberedLabelsDataGridView);
            this.Controls.Add(this.guiMoveDownSimpleButton);
            this.Controls.Add(this.guiMoveUpSimpleButton);
            this.MinimumSize = new System.Drawing.Size(250, 360);
            this.Name = "PropertiesView";
            this.Size = new System.Drawing.Size(250, 517);
            ((System.ComponentModel.ISupportInitialize)(this.guiNumberedLabelsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl guiCaptionLabelControl;
        private DevExpress.XtraEditors.TextEdit guiCaptionTextEdit;
        private DevExpress.XtraEditors.LabelControl guiDescriptionLabelControl;
        private DevExpress.XtraEditors.MemoEdit guiDescriptionMemoEdit;
        private DevExpress.XtraEditors.LabelControl guiNumberingTypeLabelControl;
        private DevExpress.XtraEditors.LookUpEdit guiNumberingTypeLookUpEdit;
        private DevExpress.XtraEditors.LabelControl guiNumberedLabelsLabelControl;
        private System.Windows.Forms.DataGridView guiNumberedLabelsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn guiNumberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guiTextColumn;
        private DevExpress.XtraEditors.SimpleButton guiMoveDownSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiMoveUpSimpleButton;
    }
}
