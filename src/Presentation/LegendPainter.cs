using System;
using Nevron.Diagram;
using Nevron.Diagram.DataStructures;
using Nevron.Diagram.Filters;
using Nevron.Diagram.Layout;
using Nevron.Diagram.Batches;
using ImageEditor.Model;
using Nevron.Dom;
using System.Drawing;
using Nevron.GraphicsCore;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// A class for painting the diagram and its legend on nevron.
  /// </summary>
  internal class LegendPainter
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="diagramPainter">The diagram painter whose document holds the legend layer.</param>
    /// <param name="domainDocument">The domain document.</param>

    public LegendPainter(DiagramPainter diagramPainter, Model.Document domainDocument)
    {
      DiagramPainter = diagramPainter;
      DomainDocument = domainDocument;
    }

    /// <summary>
    /// Gets or sets diagram painter.
    /// </summary>
    private DiagramPainter DiagramPainter
    {
      get;
      set;
    }

    /// <summary>
    /// Gets the domain document.
    /// </summary>
    private Model.Document DomainDocument
    {
      get;
      set;
    }

    /// <summary>
    /// Paints the legend within the parameters on the legend layer of the diagramdocument.
    /// </summary>
    /// <param name="bounds">The maximum bounds for the legend in nevron coordinates.</param>
    /// <param name="legendFont">The font of the legend.</param>
    /// <param name="legendColor">The color of the legend.</param>
    public void PaintLegend(ImageEditor.Model.Bounds bounds, Font legendFont, Color legendColor)
    {
      // With no numbered labels the legend layer is only emptied, so no legend painted earlier
      // stays visible.
      if (DomainDocument.NumberedLabels.Count > 0)
      {
        // Events are paused while many shapes are added and moved, and resumed at the end; an
        // exception before the resume leaves them paused.
        DiagramPainter.DiagramDocument.EventSinkService.Pause();

        NLayer layer = DiagramPainter.GetLayerByName(STR_LegendLayerName);
        // The legend is rebuilt from scratch on every call.
        layer.RemoveAllChildren();

        // Measuring a two-digit number gives the width of the number column, e.g. about 14 pixels
        // for a 9 point font.
        int numberWidth = Convert.ToInt32(MeasureSizeOfString(STR_DummyTextToCalculateWidth, 100, legendFont).Width);

        // The text column takes the rest of the bounds, e.g. 250 wide minus 14 gives 236; this
        // uses the measured width before the minimum below is applied.
        int textWidth = Convert.ToInt32(bounds.End.X - bounds.Start.X - numberWidth);

        if (numberWidth < 1)
        {
          numberWidth = 10;
        }

        foreach (var numberedLabel in DomainDocument.NumberedLabels)
        {
          // Labels without text add no row, so numbers in the legend can skip values.
          if (!string.IsNullOrEmpty(numberedLabel.Text))
          {
            // Number and text are added in pairs, so the two-column flow layout puts each number
            // beside its own text.
            layer.AddChild(CreateLegendItemText(DomainDocument.GetNumberedLabelNumber(numberedLabel), numberWidth, legendFont, legendColor));
            layer.AddChild(CreateLegendItemText(numberedLabel.Text, textWidth, legendFont, legendColor));
          }
        }

        // MaxOrdinal 2 wraps after every second shape, making one row per label with 3 units
        // between rows.
        var cellLayout = new NFlowLayout()
                          {
                            Direction = LayoutDirection.Horizontal,
                            MaxOrdinal = 2,
                            ConstrainMode = CellConstrainMode.Rows,
                            HorizontalContentPlacement = ContentPlacement.Near,
                            VerticalContentPlacement = ContentPlacement.Near,
                            VerticalSpacing = 3,
                            HorizontalSpacing = 0
                          };

        NNodeList list = layer.Children(NFilters.Shape2D);

        NLayoutContext context = new NLayoutContext();
        context.GraphAdapter = new NShapeGraphAdapter();
        context.BodyAdapter = new NShapeBodyAdapter(DiagramPainter.DiagramDocument);
        context.BodyContainerAdapter = new NDrawingBodyContainerAdapter(DiagramPainter.DiagramDocument);

        if (cellLayout != null)
          cellLayout.Layout(list, context);

        NBatchTranslate batchTranslate = new NBatchTranslate(DiagramPainter.DiagramDocument);
        batchTranslate.Build(list);
        // The finished block is moved to the bounds origin, shifted 5 units left; it stays where
        // the layout left it if the move is refused.
        if (batchTranslate.CanTranslate(bounds.Start.X - 5, bounds.Start.Y, true, true))
        {
          batchTranslate.Translate(bounds.Start.X - 5, bounds.Start.Y, true, true);
        }

        DiagramPainter.DiagramDocument.EventSinkService.Resume();
      }
      else
      {
        DiagramPainter.GetLayerByName(STR_LegendLayerName).RemoveAllChildren();
      }
    }

    /// <summary>
    /// Creates a labels with the given parameters.
    /// </summary>
    /// <param name="text">The text/number of the label.</param>
    /// <param name="width">The width (maximum !) of the label.</param>
    /// <param name="legendFont">The font of the label.</param>
    /// <param name="legendColor">The color of the font.</param>
    /// <returns></returns>
    private static NTextShape CreateLegendItemText(string text, int width, Font legendFont, Color legendColor)
    {
      NPointF relPos = new NPointF(0, 0);

      NTextShape textShape = new NTextShape(text, relPos,
                                            new NPointF(width, MeasureSizeOfString(text, width, legendFont).Height));

      textShape.Style.TextStyle = new NTextStyle(legendFont, legendColor);
      textShape.Style.TextStyle.StringFormatStyle.VertAlign = VertAlign.Near;
      textShape.Style.TextStyle.StringFormatStyle.HorzAlign = HorzAlign.Near;
      // The layout keeps the measured height instead of resizing the shape.
      textShape.LayoutData.UseShapeHeight = true;

      return textShape;
    }

    /// <summary>
    /// Measures the string in relation to the given maximal width and returns a SizeF object (.NET) representing the size.
    /// </summary>
    /// <param name="measureString">The text which is measured.</param>
    /// <param name="maxWidth">The maximum width of the string. Either this is not enough and it's truncated into multiple lines or its size is shrunk to this width.</param>
    /// <param name="legendFont">The font of the given text.</param>
    /// <returns>.NET SizeF object</returns>
    private static SizeF MeasureSizeOfString(string measureString, int maxWidth, Font legendFont)
    {
      // A 1x1 bitmap only supplies a Graphics to measure with; nothing is drawn on it.
      using (Bitmap b = new Bitmap(1, 1))
      {
        using (Graphics g = Graphics.FromImage(b))
        {
          g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

          // Text wider than maxWidth wraps, so the returned height grows with the number of lines.
          SizeF size = g.MeasureString(measureString, legendFont, maxWidth);

          return size;
        }
      }
    }

    private const string STR_LegendLayerName = "LegendLayer";
    private const string STR_DummyTextToCalculateWidth = "99";
  }
}
