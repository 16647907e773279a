using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;

namespace ImageEditor.Presentation
{
    partial class DocumentView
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
            this.guiDocumentSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.guiDocumentSplitContainerControl)).BeginInit();
            this.guiDocumentSplitContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // guiDocumentSplitContainerControl
            // 
            this.guiDocumentSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiDocumentSplitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.guiDocumentSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.guiDocumentSplitContainerControl.Name = "guiDocumentSplitContainerControl";
            // 
            // guiDocumentSplitContainerControl.Panel1
            // 
            this.guiDocumentSplitContainerControl.Panel1.Text = "Panel1";
            // 
            // guiDocumentSplitContainerControl.Panel2
            // 
            this.guiDocumentSplitContainerControl.Panel2.Text = "Panel2";
            this.guiDocumentSplitContainerControl.Size = new System.Drawing.Size(581, 517);
            this.guiDocumentSplitContainerControl.SplitterPosition = 250;
            this.guiDocumentSplitContainerControl.TabIndex = 0;
            this.guiDocumentSplitContainerControl.Text = "splitContainerControl1";
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.guiDocumentSplitContainerControl);
            this.Name = "DocumentView";
            this.Size = new System.Drawing.Size(581, 517);
            ((System.ComponentModel.ISupportInitialize)(this.guiDocumentSplitContainerControl)).EndInit();
            this.guiDocumentSplitContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SplitContainerControl guiDocumentSplitContainerControl;
        private DevExpress.XtraBars.BarManager barManager;
    }
}
