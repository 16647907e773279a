using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// Shows the program's name and the licence holder from the start of the program until the main
  /// window is shown. It runs on the UI thread, as Mono's Windows Forms has only one.
  /// </summary>
  public class SplashScreen : XtraForm
  {
    private static SplashScreen splashScreen;
    private static string licenceHolder;
    private static Form formToActivate;

    private SplashScreen()
    {
      InitializeComponent();
      this.guiProductNameLabel.Text = Application.ProductName;
      this.guiLicenceHolderLabel.Text = licenceHolder;
    }

    /// <summary>
    /// Sets the licence holder text shown on the splash screen.
    /// </summary>
    /// <param name="text">The licence holder text.</param>
    public static void SetLicenceHolder(string text)
    {
      licenceHolder = text;
    }

    /// <summary>
    /// Shows the splash screen without blocking and lets it paint before the caller continues.
    /// </summary>
    public static void ShowSplashScreen()
    {
      splashScreen = new SplashScreen();
      splashScreen.Show();
      splashScreen.Refresh();
      Application.DoEvents();
    }

    /// <summary>
    /// Sets the form that is activated when the splash screen closes.
    /// </summary>
    /// <param name="form">The form to activate.</param>
    public static void SetFormToActivateWhenClosed(Form form)
    {
      formToActivate = form;
    }

    /// <summary>
    /// Closes the splash screen, if shown, and activates the form set by
    /// <see cref="SetFormToActivateWhenClosed"/>.
    /// </summary>
    public static void CloseForm()
    {
      if (splashScreen != null)
      {
        splashScreen.Close();
        splashScreen = null;
      }

      if (formToActivate != null)
      {
        formToActivate.Activate();
      }
    }

    private void InitializeComponent()
    {
      this.guiProductNameLabel = new DevExpress.XtraEditors.LabelControl();
      this.guiLicenceHolderLabel = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      // 
      // guiProductNameLabel
      // 
      this.guiProductNameLabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
      this.guiProductNameLabel.Location = new System.Drawing.Point(20, 40);
      this.guiProductNameLabel.Name = "guiProductNameLabel";
      this.guiProductNameLabel.Size = new System.Drawing.Size(360, 36);
      this.guiProductNameLabel.TabIndex = 0;
      // 
      // guiLicenceHolderLabel
      // 
      this.guiLicenceHolderLabel.Location = new System.Drawing.Point(20, 110);
      this.guiLicenceHolderLabel.Name = "guiLicenceHolderLabel";
      this.guiLicenceHolderLabel.Size = new System.Drawing.Size(360, 16);
      this.guiLicenceHolderLabel.TabIndex = 1;
      // 
      // SplashScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(400, 160);
      this.Controls.Add(this.guiProductNameLabel);
      this.Controls.Add(this.guiLicenceHolderLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.ControlBox = false;
      this.Name = "SplashScreen";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.LabelControl guiProductNameLabel;
    private DevExpress.XtraEditors.LabelControl guiLicenceHolderLabel;
  }
}
