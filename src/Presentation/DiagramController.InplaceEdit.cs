using Nevron.Diagram;

namespace ImageEditor.Presentation
{
  internal partial class DiagramController
  {
    #region Private Methods


    /// <summary>
    /// Opens in-place text editing on the shape in the view; the text is written to the shape as it
    /// is typed.
    /// </summary>
    private void StartInplaceEdit(NShape shape)
    {
      ActiveView.BeginInplaceEdit(shape);
    }

    #endregion Private Methods
  }
}
