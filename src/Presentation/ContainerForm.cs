/*
 * Hosts any user control in a dialog form, docking it to fill the space above a bottom strip
 * holding OK and Cancel buttons. The buttons carry DialogResult OK and Cancel, so a modally shown
 * form closes with that result when either is clicked. The constructors build the designer layout
 * first, then apply caption, size, minimum size and optional icon, and the caption properties let
 * callers relabel the buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// A user control container form.
  /// </summary>
  public class ContainerForm : XtraForm
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="userControl">A user control.</param>
    /// <param name="caption">The long form caption.</param>
    /// <param name="size">The initial form size.</param>
    public ContainerForm(UserControl userControl, string caption, Size size)
      : this(userControl, caption, size, Size.Empty, null)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="userControl">A user control.</param>
    /// <param name="caption">The long form caption.</param>
    /// <param name="size">The initial form size.</param>
    /// <param name="minimumSize">The minimum size.</param>
    /// <param name="icon">The icon.</param>
    public ContainerForm(UserControl userControl, string caption, Size size,
                         Size minimumSize, Icon icon)
    {
      // Must run first, since it creates the buttons and the bottom layout strip that the docking
      // below and the caption properties rely on.
      InitializeComponent();

      this.Text = caption;
      Size = size;
      // The three-argument constructor passes Size.Empty here, which leaves the form without a
      // minimum size.
      MinimumSize = minimumSize;

      // A null icon hides the form icon instead of showing the default one; the three-argument
      // constructor always takes this path.
      if (icon == null)
      {
        ShowIcon = false;
      }
      else
      {
        ShowIcon = true;
        Icon = icon;
      }

      userControl.Dock = DockStyle.Fill;
      Controls.Add(userControl);
      // BringToFront makes the fill-docked control dock after the bottom strip, so it takes only
      // the space left above the buttons.
      userControl.BringToFront();
    }

    /// <summary>
    /// Gets or sets the caption of the Cancel button.
    /// </summary>
    public string ButtonCancelCaption
    {
      get { return guiCancelButton.Text; }
      set { guiCancelButton.Text = value; }
    }

    /// <summary>
    /// Gets or sets the caption of the Ok button.
    /// </summary>
    public string ButtonOkCaption
    {
      get { return guiOkButton.Text; }
      set { guiOkButton.Text = value; }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.guiCancelButton = new DevExpress.XtraEditors.SimpleButton();
      this.guiOkButton = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomizationMenu = false;
      this.layoutControl1.Controls.Add(this.guiCancelButton);
      this.layoutControl1.Controls.Add(this.guiOkButton);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.layoutControl1.Location = new System.Drawing.Point(0, 325);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(466, 33);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // guiCancelButton
      // 
      this.guiCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.guiCancelButton.Location = new System.Drawing.Point(357, 6);
      this.guiCancelButton.Name = "guiCancelButton";
      this.guiCancelButton.Size = new System.Drawing.Size(104, 22);
      this.guiCancelButton.StyleController = this.layoutControl1;
      this.guiCancelButton.TabIndex = 5;
      this.guiCancelButton.Text = "Annuleren";
      // 
      // guiOkButton
      // 
      this.guiOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.guiOkButton.Location = new System.Drawing.Point(257, 6);
      this.guiOkButton.Name = "guiOkButton";
      this.guiOkButton.Size = new System.Drawing.Size(89, 22);
      this.guiOkButton.StyleController = this.layoutControl1;
      this.guiOkButton.TabIndex = 4;
      this.guiOkButton.Text = "OK";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(466, 33);
      this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.guiOkButton;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(251, 0);
      this.layoutControlItem1.MaxSize = new System.Drawing.Size(100, 33);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(100, 33);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(100, 33);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.guiCancelButton;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(351, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(115, 33);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(115, 33);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(115, 33);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(251, 33);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // ContainerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(466, 358);
      this.Controls.Add(this.layoutControl1);
      this.LookAndFeel.SkinName = "McSkin";
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.Name = "ContainerForm";
      this.ShowInTaskbar = false;
      this.Text = "ContainerForm";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SimpleButton guiCancelButton;
    private DevExpress.XtraEditors.SimpleButton guiOkButton;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private IContainer components;
  }
}
