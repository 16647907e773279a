using System;
using System.Reflection;
using DevExpress.XtraEditors;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// Shows the product name, version, copyright and description of the program, as set in the
  /// assembly's attributes.
  /// </summary>
  public partial class AboutBox : XtraForm
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="AboutBox"/> class.
    /// </summary>
    public AboutBox()
    {
      InitializeComponent();

      Assembly assembly = typeof(AboutBox).Assembly;
      string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;

      this.Text = string.Format("Over {0}", product);
      this.guiProductNameLabel.Text = product;
      this.guiVersionLabel.Text = string.Format("Versie {0}", assembly.GetName().Version);
      this.guiCopyrightLabel.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
      this.guiDescriptionLabel.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
    }
  }
}
