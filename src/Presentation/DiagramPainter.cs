using System;
using System.Drawing;
using System.Linq;
using ImageEditor.Model;
using Nevron.Diagram;
using Nevron.GraphicsCore;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// Paints the domain items as shapes on a diagram document. Every shape carries its item's id as
  /// its UniqueId, and items are placed relative to <see cref="Origin"/>.
  /// </summary>
  internal class DiagramPainter
  {
    #region Constructors


    /// <summary>
    /// Adds to the document a style sheet per colour combination and kind of item: "T" + Id for
    /// text, "L" + Id for lines and "N" + Id for numbered labels.
    /// </summary>
    public DiagramPainter(NDrawingDocument diagramDocument, DiagramItemAppareanceOptions itemAppareanceOptions)
    {
      DiagramDocument = diagramDocument;
      ItemAppareanceOptions = itemAppareanceOptions;

      CreateStyleSheets();
    }

    #endregion Constructors

    #region Properties


    public NDrawingDocument DiagramDocument { get; private set; }

    public DiagramItemAppareanceOptions ItemAppareanceOptions { get; private set; }

    public PointF Origin { get; set; }

    #endregion Properties

    #region Public Methods


    /// <summary>
    /// The picture at the origin, behind every other shape; it cannot be selected, moved, deleted
    /// or edited. The shape takes over the image.
    /// </summary>
    public void AddBackgroundImage(Image image)
    {
      var shape = new NRectangleShape(Origin.X, Origin.Y, image.Width, image.Height);
      shape.Style.FillStyle = new NImageFillStyle(image);
      shape.Protection = NAbilities.Select | NAbilities.Move | NAbilities.Delete | NAbilities.InplaceEdit;

      DiagramDocument.ActiveLayer.InsertChild(0, shape);
    }

    /// <summary>
    /// A line with an arrowhead at its end; each end is connected to the shape whose id the arrow
    /// holds for it.
    /// </summary>
    public void AddLine(Arrow arrow)
    {
      var shape = new NLineShape(ToDiagramPoint(arrow.Bounds.Start), ToDiagramPoint(arrow.Bounds.End)) { UniqueId = arrow.Id };

      SetLineProtection(shape);
      shape.StyleSheetName = Arrow.StrStyleSheetPrefix + GetColorSetId(arrow.Style);

      DiagramDocument.ActiveLayer.AddChild(shape);

      Connect(shape.StartPlug, arrow.StartShapeId);
      Connect(shape.EndPlug, arrow.EndShapeId);
    }

    /// <summary>
    /// An ellipse of NumberedLabelSize at the label's start point, showing the number.
    /// </summary>
    public void AddNumberedLabel(NumberedLabel numberedLabel, string number)
    {
      float size = ItemAppareanceOptions.NumberedLabelSize;
      NPointF start = ToDiagramPoint(numberedLabel.Bounds.Start);
      string styleSheetName = NumberedLabel.StrStyleSheetPrefix + GetColorSetId(numberedLabel.Style);

      var shape = new NEllipseShape(start.X, start.Y, size, size) { UniqueId = numberedLabel.Id };
      shape.StyleSheetName = styleSheetName;
      shape.Labels.DefaultLabel.Text = number;
      shape.Labels.DefaultLabel.StyleSheetName = styleSheetName;
      // The number follows from the label's place in the list, so it is not typed over.
      shape.Protection = NAbilities.InplaceEdit;
      shape.Ports.Add(new NPort());

      DiagramDocument.ActiveLayer.AddChild(shape);
    }

    /// <summary>
    /// A text in its own font and colour, without a box, such as a caption.
    /// </summary>
    public void AddText(Guid id, float x1, float y1, float x2, float y2, string text, Font font, Color color)
    {
      var shape = new NTextShape(text, ToDiagramPoint(new PointF(x1, y1)), ToDiagramPoint(new PointF(x2, y2))) { UniqueId = id };
      shape.Style.TextStyle = new NTextStyle(font, color);

      DiagramDocument.ActiveLayer.AddChild(shape);
    }

    public void AddTextBox(TextItem textItem)
    {
      var shape = new NTextShape(textItem.Text, ToDiagramPoint(textItem.Bounds.Start), ToDiagramPoint(textItem.Bounds.End)) { UniqueId = textItem.Id };

      SetTextProtection(shape);
      SetTextPorts(shape);
      shape.StyleSheetName = TextItem.StrStyleSheetPrefix + GetColorSetId(textItem.Style);

      DiagramDocument.ActiveLayer.AddChild(shape);
    }

    /// <summary>
    /// Where a new numbered label goes: the first free place, left to right and top to bottom, on a
    /// grid with half a label between labels, that no label on the diagram covers. When the
    /// picture is full, the first place of the grid.
    /// </summary>
    public Bounds CalculateBoundsForNumberedLabel()
    {
      float size = ItemAppareanceOptions.NumberedLabelSize;
      float step = size * 1.5f;

      var takenAreas = DiagramDocument.ActiveLayer.OfType<NEllipseShape>()
                                      .Select(x => new RectangleF(x.Bounds.X - Origin.X, x.Bounds.Y - Origin.Y, x.Bounds.Width, x.Bounds.Height))
                                      .ToList();

      for (float y = size / 2; y + size <= DiagramDocument.Height; y += step)
      {
        for (float x = size / 2; x + size <= DiagramDocument.Width; x += step)
        {
          var area = new RectangleF(x, y, size, size);

          if (!takenAreas.Any(taken => taken.IntersectsWith(area)))
          {
            return new Bounds(new PointF(x, y), new PointF(x + size, y + size));
          }
        }
      }

      return new Bounds(new PointF(size / 2, size / 2), new PointF(size * 1.5f, size * 1.5f));
    }

    public void EndPainting()
    {
      DiagramDocument.EndInit();
    }

    /// <summary>
    /// The layer with the name; a new layer, drawn over the others, when there is none.
    /// </summary>
    public NLayer GetLayerByName(string name)
    {
      NLayer layer = DiagramDocument.Layers.FirstOrDefault(x => x.Name == name);

      if (layer == null)
      {
        layer = new NLayer { Name = name };
        DiagramDocument.Layers.Add(layer);
      }

      return layer;
    }

    public void ResetOrigin()
    {
      Origin = PointF.Empty;
    }

    /// <summary>
    /// A line carries no text to edit in place.
    /// </summary>
    public void SetLineProtection(NLineShape lineShape)
    {
      lineShape.Protection = NAbilities.InplaceEdit;
    }

    public void SetLineStyleSheet(NLineShape lineShape)
    {
      lineShape.StyleSheetName = Arrow.StrStyleSheetPrefix + ItemAppareanceOptions.CurrentColorCombination.Id;
    }

    /// <summary>
    /// A text box may be selected, moved, deleted and edited in place.
    /// </summary>
    public void SetTextProtection(NTextShape textShape)
    {
      textShape.Protection = NAbilities.None;
    }

    /// <summary>
    /// Gives the text box a port, so arrows can be connected to it.
    /// </summary>
    public void SetTextPorts(NTextShape textShape)
    {
      textShape.Ports.Add(new NPort());
    }

    public void SetTextStyleSheet(NTextShape textShape)
    {
      textShape.StyleSheetName = TextItem.StrStyleSheetPrefix + ItemAppareanceOptions.CurrentColorCombination.Id;
    }

    /// <summary>
    /// Shapes added until <see cref="EndPainting"/> are shown together.
    /// </summary>
    public void StartPainting()
    {
      DiagramDocument.BeginInit();
    }

    #endregion Public Methods

    #region Private Methods


    private void Connect(NPlug plug, Guid shapeId)
    {
      NShape shape = DiagramDocument.ActiveLayer.GetChildFromUniqueId(shapeId) as NShape;

      if (shape != null && shape.Ports.Count > 0)
      {
        plug.Connect(shape.Ports[0]);
      }
    }

    /// <summary>
    /// Text boxes and labels are filled with the first colour of the combination and written in
    /// the second, labels with a border in the second; lines and their arrowheads are drawn in the
    /// first.
    /// </summary>
    private void CreateStyleSheets()
    {
      foreach (ColorCombination colorCombination in ItemAppareanceOptions.ColorSet)
      {
        var textStyleSheet = new NStyleSheet(TextItem.StrStyleSheetPrefix + colorCombination.Id);
        textStyleSheet.Style.FillStyle = new NColorFillStyle(colorCombination.Color1);
        textStyleSheet.Style.TextStyle = new NTextStyle(new Font(ItemAppareanceOptions.DefaultFontName, ItemAppareanceOptions.TextSize, GraphicsUnit.Pixel),
                                                        colorCombination.Color2);

        var lineStyleSheet = new NStyleSheet(Arrow.StrStyleSheetPrefix + colorCombination.Id);
        lineStyleSheet.Style.StrokeStyle = new NStrokeStyle(ItemAppareanceOptions.LineWidth, colorCombination.Color1);
        lineStyleSheet.Style.EndArrowheadStyle = new NArrowheadStyle(ItemAppareanceOptions.ArrowSize);

        var labelStyleSheet = new NStyleSheet(NumberedLabel.StrStyleSheetPrefix + colorCombination.Id);
        labelStyleSheet.Style.FillStyle = new NColorFillStyle(colorCombination.Color1);
        labelStyleSheet.Style.StrokeStyle = new NStrokeStyle(ItemAppareanceOptions.NumberedLabelBorderThickness, colorCombination.Color2);
        labelStyleSheet.Style.TextStyle = new NTextStyle(new Font(ItemAppareanceOptions.DefaultFontName, ItemAppareanceOptions.NumberedLabelSize / 2, FontStyle.Bold, GraphicsUnit.Pixel),
                                                         colorCombination.Color2);

        DiagramDocument.StyleSheets.Add(textStyleSheet);
        DiagramDocument.StyleSheets.Add(lineStyleSheet);
        DiagramDocument.StyleSheets.Add(labelStyleSheet);
      }
    }

    /// <summary>
    /// The colour combination of the item's style, or the current one for an item without a style.
    /// </summary>
    private string GetColorSetId(Style style)
    {
      return style != null ? style.ColorSetId : ItemAppareanceOptions.CurrentColorCombination.Id;
    }

    private NPointF ToDiagramPoint(PointF point)
    {
      return new NPointF(Origin.X + point.X, Origin.Y + point.Y);
    }

    #endregion Private Methods
  }
}
