namespace ImageEditor.Presentation
{
    partial class ImageViewer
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
            // The view's document holds the copy of the picture it shows.
            if (disposing && (guiDrawingView.Document != null))
            {
                guiDrawingView.Document.Dispose();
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
            this.guiDrawingView = new Nevron.Diagram.WinForm.NDrawingView();
            this.SuspendLayout();
            // 
            // guiDrawingView
            // 
            this.guiDrawingView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiDrawingView.Location = new System.Drawing.Point(0, 0);
            this.guiDrawingView.Name = "guiDrawingView";
            this.guiDrawingView.Size = new System.Drawing.Size(400, 300);
            this.guiDrawingView.TabIndex = 0;
            // 
            // ImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.guiDrawingView);
            this.Name = "ImageViewer";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);

        }

        #endregion

        private Nevron.Diagram.WinForm.NDrawingView guiDrawingView;
    }
}
