/*
 * Connects a domain document of overlay items (numbered labels, text items, arrows) to a Nevron
 * drawing view and keeps the two in step. Domain collection events drive the drawing: an added
 * numbered label is painted, and a removal renumbers the labels after it. Diagram events (node
 * inserted, removing, connected, disconnected, right click) update the domain collections and
 * arrow endpoints. InitDiagramDocument must run after ActiveView holds a document, because it
 * builds the DiagramPainter and attaches the diagram handlers. Printing, clipboard copy and image
 * export first read the diagram back into the domain document, then paint a separate print
 * document from shared, lazily created text and layout options.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Nevron.Diagram;
using Nevron.Diagram.Extensions;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Properties;
using Size = System.Drawing.Size;

namespace ImageEditor.Presentation
{
  internal partial class DiagramController
  {
    #region Constructors


    /// <summary>
    /// Subscribes to the domain document at once, while ActiveView, AppareanceOptions and
    /// DiagramPainter stay null until a view is assigned and InitDiagramDocument runs.
    /// </summary>
    public DiagramController(Document domainDocument)
    {
      DomainDocument = domainDocument;

      DomainDocument.PropertyChanged += DomainDocument_PropertyChanged;

      DomainDocument.NumberedLabels.RemovingItem += NumberedLabels_RemovingItem;
      DomainDocument.NumberedLabels.ListChanged += NumberedLabels_ListChanged;
    }

    #endregion Constructors

    #region Properties


    public event EventHandler<RequestPopupMenuEventArgs> RequestPopupMenu;

    public NDrawingDocument ActiveDocument { get { return DocumentExists ? ActiveView.Document : null; } }
    public NDrawingView ActiveView { get; set; }
    public DiagramItemAppareanceOptions AppareanceOptions { get; private set; }
    public DiagramPainter DiagramPainter { get; private set; }
    public bool DocumentExists { get { return ViewIsAssigned && ActiveView.Document != null; } }
    public Document DomainDocument { get; private set; }

    /// <summary>
    /// With nothing selected it returns the combination used for new items. With exactly one node
    /// selected it drops the first character of that shape's style sheet name and returns the
    /// default safety color set entry whose Id equals the rest. With several nodes selected it
    /// returns null.
    /// </summary>
    public ColorCombination EditorColorCombination
    {
      get
      {
        if (ActiveView == null || AppareanceOptions == null)
        {
          return null;
        }

        if (ActiveView.Selection.NodesCount == 0)
        {
          return AppareanceOptions.CurrentColorCombination;
        }

        if (ActiveView.Selection.NodesCount == 1)
        {
          return ColorSet.DefaultSafetyColorSet.First(x => x.Id == (ActiveView.Selection.Nodes[0] as NShape).StyleSheetName.Remove(0, 1));
        }

        return null;
      }
    }

    /// <summary>
    /// Created on first read and then cached. With a document, the constructor gets a fifth of the
    /// document width, so a 1000-wide document gives 200. If the first read happens before any
    /// document exists, the parameterless options stay cached.
    /// </summary>
    public PrintDocumentLayoutOptions PrintDocumentLayoutOptions
    {
      get
      {
        if (printDocumentLayoutOptions == null)
        {
          if (ActiveDocument != null)
          {
            printDocumentLayoutOptions = new PrintDocumentLayoutOptions(Convert.ToInt32(ActiveDocument.Width / 5));
          }
          else
          {
            printDocumentLayoutOptions = new PrintDocumentLayoutOptions();
          }
        }

        return printDocumentLayoutOptions;
      }
    }

    /// <summary>
    /// Cached the same way; the font name and text size come from AppareanceOptions only if it
    /// exists at the first read.
    /// </summary>
    public PrintDocumentTextOptions PrintDocumentTextOptions
    {
      get
      {
        if (printDocumentTextOptions == null)
        {
          if (AppareanceOptions != null)
          {
            printDocumentTextOptions = new PrintDocumentTextOptions(AppareanceOptions.DefaultFontName, AppareanceOptions.TextSize);
          }
          else
          {
            printDocumentTextOptions = new PrintDocumentTextOptions();
          }
        }

        return printDocumentTextOptions;
      }
    }

    public bool ViewIsAssigned { get { return ActiveView != null; } }

    #endregion Properties

    #region Public Methods


    /// <summary>
    /// For each selected numbered label (ellipse) or text shape, adds a vertical arrow in both the
    /// domain document and the drawing, with StartShapeId tying it to that shape. The arrow starts
    /// at the shape's center and ends two shape heights below it: center (100, 50) with height 20
    /// gives an end of (100, 90). Other selected nodes, such as lines, are skipped.
    /// </summary>
    public void AddArrowsToSelectedItems()
    {
      foreach (INNode node in ActiveView.Selection.Nodes)
      {
        if (node is NEllipseShape || node is NTextShape)
        {
          NShape shape = node as NShape;

          NRectangleF bounds = shape.Bounds;
          var arrow = new Arrow(new Bounds(new PointF(bounds.Center.X, shape.Bounds.Center.Y), new PointF(shape.Bounds.Center.X, (shape.Bounds.Center.Y + shape.Height) + shape.Height))) { StartShapeId = shape.UniqueId };

          DomainDocument.Arrows.Add(arrow);
          DiagramPainter.AddLine(arrow);
        }
      }
    }

    /// <summary>
    /// Writes the number text straight into the default label of the shape with that id in the
    /// active layer, then refreshes all views; the renumbering handlers call it for each label
    /// whose place or numbering changes.
    /// </summary>
    public void ChangeNumberOfNumberedLabel(Guid numberedLabelId, string text)
    {
      if (!DocumentExists)
      {
        return;
      }

      (ActiveDocument.ActiveLayer.GetChildFromUniqueId(numberedLabelId) as NShape).Labels.DefaultLabel.Text = text;

      ActiveDocument.SmartRefreshAllViews();
    }

    public void EnableLineTool()
    {
      if (ViewIsAssigned)
      {
        ActiveView.Controller.Tools.SingleEnableTools(new string[] { NDWFR.ToolCreateLine });
      }
    }

    /// <summary>
    /// Turns on the handle, move, selector, context menu, keyboard and in-place edit tools; the
    /// insert handler calls it after a text or line is created, so the view leaves the create tool.
    /// </summary>
    public void EnableSelectorTool()
    {
      if (ViewIsAssigned)
      {
        ActiveView.Controller.Tools.SingleEnableTools(new string[]
          {
            NDWFR.ToolHandle,
            NDWFR.ToolMove,
            NDWFR.ToolSelector,
            NDWFR.ToolContextMenu,
            NDWFR.ToolKeyboard,
            NDWFR.ToolInplaceEdit
          });
      }
    }

    public void EnableTextTool()
    {
      if (ViewIsAssigned)
      {
        ActiveView.Controller.Tools.SingleEnableTools(new string[] { NDWFR.ToolCreateText });
      }
    }

    /// <summary>
    /// Stretches the drawing to the view and hides the grid, rulers, ports and messages.
    /// </summary>
    public void InitView()
    {
      ActiveView.ViewLayout = ViewLayout.Stretch;
      ActiveView.Grid.Visible = false;
      ActiveView.VerticalRuler.Visible = false;
      ActiveView.HorizontalRuler.Visible = false;
      ActiveView.GlobalVisibility.ShowPorts = false;
      ActiveView.ShowMessages = false;
    }

    /// <summary>
    /// Called while a numbered label is leaving the domain collection; the shape is removed only if
    /// it is still in the active layer, otherwise nothing happens.
    /// </summary>
    public void RemoveNumberedLabelFromView(Guid numberedLabelId)
    {
      if (!DocumentExists)
      {
        return;
      }

      INElement numberedLabel = ActiveDocument.ActiveLayer.GetChildFromUniqueId(numberedLabelId);

      if (numberedLabel != null)
      {
        ActiveDocument.ActiveLayer.RemoveChild(numberedLabel);

        ActiveDocument.SmartRefreshAllViews();
      }
    }

    /// <summary>
    /// Reads the diagram back into the domain document first, so the preview and the print show the
    /// latest edits.
    /// </summary>
    public void ShowPrintPreview()
    {
      if (!DocumentExists)
      {
        return;
      }

      DiagramReader.Read(this, DomainDocument);

      var printPreviewViewModel = new PrintViewModel(this);

      using (var printPreviewView = new PrintView(printPreviewViewModel))
      using (var printPreviewContainerForm = new ContainerForm(printPreviewView, Resources.Print, new Size(800, 500), new Size(600, 450), null))
      {
        printPreviewContainerForm.ButtonOkCaption = Resources.Print;

        if (printPreviewContainerForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          printPreviewViewModel.SaveOptions();

          // Confirming without a printer only shows a warning, and the options saved just above
          // are kept.
          if (printPreviewViewModel.PrinterOptionsViewModel.SelectedPrinterSettings == null)
          {
            System.Windows.Forms.MessageBox.Show(Resources.PrintError, Resources.MessageHeaderNote, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            return;
          }

          // The layout engine and painter use the same cached options the dialog edited, and the
          // result is stretched onto one page.
          var layoutEngine = new DocumentLayoutEngine(PrintDocumentTextOptions, PrintDocumentLayoutOptions, DomainDocument);

          var printDocumentPainter = new PrintDocumentPainter(DomainDocument, layoutEngine, PrintDocumentTextOptions, PrintDocumentLayoutOptions);

          new NPrintManager(printDocumentPainter.CreateAndPaintPrintDocument())
            {
              PrinterSettings = printPreviewViewModel.PrinterOptionsViewModel.SelectedPrinterSettings,
              PageSettings = printPreviewViewModel.PrinterOptionsViewModel.PageSettings,
              PrintOnSinglePage = true,
              SinglePageLayout = CanvasLayout.Stretch
            }.Print();
        }
      }
    }


    public void WriteChangesMadeInDiagramToDocument()
    {
      DiagramReader.Read(this, DomainDocument);
    }

    #endregion Public Methods

    #region Internal Methods


    /// <summary>
    /// The bounds come from the painter, and adding to the collection raises ListChanged, whose
    /// ItemAdded branch draws the label with its number; no shape is created here.
    /// </summary>
    internal void AddNumberedLabel()
    {
      NumberedLabel numberedLabel = new NumberedLabel(DiagramPainter.CalculateBoundsForNumberedLabel());

      DomainDocument.NumberedLabels.Add(numberedLabel);
    }

    internal void CreateImageAndCopyToClipboard(bool exportFull)
    {
      if (!DocumentExists)
      {
        return;
      }

      var showCaption = PrintDocumentLayoutOptions.ShowCaption;
      var showDescription = PrintDocumentLayoutOptions.ShowDescription;
      var showLegend = PrintDocumentLayoutOptions.ShowLegend;

      // A partial export turns the caption, description and legend off only for this copy; the
      // shared options are restored afterwards, also when the copy throws.
      if (!exportFull)
      {
        PrintDocumentLayoutOptions.ShowCaption = false;
        PrintDocumentLayoutOptions.ShowDescription = false;
        PrintDocumentLayoutOptions.ShowLegend = false;
      }

      try
      {
        // Uses the shared options, so the flags switched off above take effect in this image.
        NImageExporter imageExporter = CreateImageExporter(PrintDocumentTextOptions, PrintDocumentLayoutOptions);

        imageExporter.CopyToClipboard();
      }
      finally
      {
        if (!exportFull)
        {
          PrintDocumentLayoutOptions.ShowCaption = showCaption;
          PrintDocumentLayoutOptions.ShowDescription = showDescription;
          PrintDocumentLayoutOptions.ShowLegend = showLegend;
        }
      }
    }

    /// <summary>
    /// Throws InvalidOperationException when there is no document. Each call reads the diagram into
    /// the domain document and builds a fresh layout engine and painter for the given options, so
    /// the image shows the current state.
    /// </summary>
    internal NImageExporter CreateImageExporter(PrintDocumentTextOptions textOptions, PrintDocumentLayoutOptions layoutOptions)
    {
      if (!DocumentExists)
      {
        throw new InvalidOperationException();
      }

      DiagramReader.Read(this, DomainDocument);


      DocumentLayoutEngine layoutEngine = new DocumentLayoutEngine(textOptions, layoutOptions, DomainDocument);

      PrintDocumentPainter printDocumentPainter = new PrintDocumentPainter(DomainDocument, layoutEngine, textOptions, layoutOptions);

      return new NImageExporter(printDocumentPainter.CreateAndPaintPrintDocument());
    }

    /// <summary>
    /// Does nothing without a background image. Otherwise the drawing takes the image's width and
    /// height, the appearance options are scaled from the image width, and DiagramWriter draws the
    /// existing domain items between BeginInit and EndInit.
    /// </summary>
    internal void InitDiagramDocument()
    {
      if (DomainDocument.BackgroundImage == null)
      {
        return;
      }

      ActiveDocument.AutoBoundsMode = AutoBoundsMode.ExpandOnly;

      AppareanceOptions = new DiagramItemAppareanceOptions(DomainDocument.BackgroundImage.Width);

      DiagramPainter = new DiagramPainter(ActiveDocument, AppareanceOptions);

      ActiveDocument.BeginInit();
      ActiveDocument.Width = DomainDocument.BackgroundImage.Width;
      ActiveDocument.Height = DomainDocument.BackgroundImage.Height;
      DiagramWriter.Write(DiagramPainter, DomainDocument);

      // The diagram handlers are attached only after DiagramWriter has drawn the existing items,
      // so those shapes do not pass through the insert handler that sets up new text and lines.
      ActiveDocument.EventSinkService.NodeInserted += EventSinkService_NodeInserted;
      ActiveDocument.EventSinkService.NodeRemoving += EventSinkService_NodeRemoving;

      ActiveDocument.EventSinkService.Disconnected += EventSinkService_Disconnected;
      ActiveDocument.EventSinkService.Connected += EventSinkService_Connected;
      ActiveDocument.EventSinkService.NodeMouseUp += EventSinkService_NodeMouseUp;

      ActiveDocument.EndInit();
    }

    /// <summary>
    /// Stores the combination as current for items created later, then restyles each selected node
    /// by its kind: text, line and numbered label each use their own style sheet prefix followed by
    /// the combination Id.
    /// </summary>
    internal void SetColor(ColorCombination colorCombination)
    {
      DiagramPainter.ItemAppareanceOptions.CurrentColorCombination = colorCombination;

      foreach (object item in ActiveView.Selection.Nodes)
      {
        if (item is NTextShape)
        {
          (item as NTextShape).StyleSheetName = TextItem.StrStyleSheetPrefix + colorCombination.Id;
        }
        else if (item is NLineShape)
        {
          (item as NLineShape).StyleSheetName = Arrow.StrStyleSheetPrefix + colorCombination.Id;
        }
        else if (item is NEllipseShape)
        {
          NEllipseShape shape = item as NEllipseShape;
          string name = NumberedLabel.StrStyleSheetPrefix + colorCombination.Id;

          shape.StyleSheetName = name;

          // The number labels get the same style sheet as their ellipse, so both follow the chosen
          // colors.
          foreach (NLabel label in shape.Labels)
          {
            label.StyleSheetName = name;
          }
        }
      }
    }

    /// <summary>
    /// Reads the diagram first, then shows the export options. On OK the options are saved before
    /// the file dialog opens, so they are kept even if no file is chosen.
    /// </summary>
    internal void ShowImageExporterDialog()
    {
      if (!DocumentExists)
      {
        return;
      }

      DiagramReader.Read(this, DomainDocument);

      ExporterViewModel exporterViewModel = new ExporterViewModel(this);

      using (ExporterView exporterView = new ExporterView(exporterViewModel))
      using (ContainerForm exporterContainerForm = new ContainerForm(exporterView, Resources.ExportToImageForm, new Size(800, 500), new Size(600, 450), null))
      {
        exporterContainerForm.ButtonOkCaption = Resources.Save;

        if (exporterContainerForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          exporterViewModel.SaveOptions();

          ImageSaveFormat imageSaveFormat = exporterViewModel.ExportOptionsViewModel.ImageFormatOptionsViewModel.ImageSaveFormat;

          // The filter is the format description and its extension joined by a bar, as the file
          // dialog filter syntax expects.
          string fileName = FileDialogHelper.GetImageSaveLocation(string.Format("{0}|{1}", imageSaveFormat.GetDescription(), imageSaveFormat.GetExtention()));

          if (string.IsNullOrEmpty(fileName))
          {
            return;
          }

          // Renders at the laid-out size, then resizes to the chosen output size and saves with
          // the chosen quality; any exception while resizing or saving becomes a warning that
          // names the file.
          using (Bitmap newImage = CreateImageExporter(PrintDocumentTextOptions, PrintDocumentLayoutOptions).RenderToBitmap())
          {
            try
            {
              using (var resizedImage = ImageHelper.Resize(newImage, exporterViewModel.ExportOptionsViewModel.ImageSizeOptionsViewModel.GetOutputSize()))
              {
                var quality = exporterViewModel.ExportOptionsViewModel.ImageFormatOptionsViewModel.Quality;
                ImageHelper.SaveImagesAs(resizedImage, fileName, imageSaveFormat, quality);
              }
            }
            catch
            {
              System.Windows.Forms.MessageBox.Show(string.Format(Resources.ErrorWhileSavingFile, fileName), Resources.MessageHeaderNote, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
          }
        }
      }
    }

    /// <summary>
    /// Lets the user edit the shared print and export options without printing or exporting; the
    /// changes are kept only on OK.
    /// </summary>
    internal void ShowImageGenerationOption()
    {
      if (!DocumentExists)
      {
        return;
      }

      DiagramReader.Read(this, DomainDocument);

      var printAndExporterViewModel = new PrintAndExporterViewModel(this);

      using (var printAndExporterView = new PrintAndExporterView(printAndExporterViewModel))
      {
        using (var printAndExporterContainerForm = new ContainerForm(printAndExporterView, Resources.PrintGenerationOptions, new Size(800, 500), new Size(600, 450), null))
        {
          if (printAndExporterContainerForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {
            printAndExporterViewModel.SaveOptions();
          }
        }
      }
    }

    #endregion Internal Methods

    #region Protected Methods


    /// <summary>
    /// Copying the delegate to a local first means that a handler removed between the null check
    /// and the call cannot cause a NullReferenceException.
    /// </summary>
    protected virtual void OnRequestPopupMenuRaised(RequestPopupMenuEventArgs e)
    {
      EventHandler<RequestPopupMenuEventArgs> handler = RequestPopupMenu;

      if (handler != null)
      {
        handler(this, e);
      }
    }

    #endregion Protected Methods

    #region Private Methods


    /// <summary>
    /// Removes the domain item whose Id equals the node's UniqueId; SingleOrDefault throws if two
    /// items share that id. Diagram events are paused so that collection handlers that change the
    /// drawing, such as removing a numbered label's shape, do not re-enter NodeRemoving. The
    /// finally block resumes events even if the lookup or removal throws.
    /// </summary>
    private void DeleteItemFromCollection<T>(BindableListBase<T> collection, NDiagramElement diagramNode) where T : OverlayItem
    {
      ActiveDocument.EventSinkService.Pause();

      try
      {
        T removingItem = collection.SingleOrDefault(x => x.Id == diagramNode.UniqueId);

        collection.Remove(removingItem);
      }
      finally
      {
        ActiveDocument.EventSinkService.Resume();
      }
    }

    /// <summary>
    /// Only a change of the numbering type is handled. Every label's text is recomputed inside one
    /// BeginInit/EndInit pair, and the view is refreshed at the end, also when a step fails.
    /// </summary>
    private void DomainDocument_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == Document.StrNumberedLabelsNumberingTypePropertyName)
      {
        ActiveDocument.BeginInit();

        try
        {
          foreach (NumberedLabel label in DomainDocument.NumberedLabels)
          {
            ChangeNumberOfNumberedLabel(label.Id, DomainDocument.GetNumberedLabelNumber(label));
          }
        }
        finally
        {
          ActiveDocument.EndInit();
          ActiveView.Refresh();
        }
      }
    }

    /// <summary>
    /// Brings the domain document up to date before changing an endpoint. UniqueId1 is the line's
    /// plug and UniqueId2 the port it joined; their owning shapes give the arrow id and the target
    /// shape id. A start plug sets StartShapeId and an end plug sets EndShapeId.
    /// </summary>
    private void EventSinkService_Connected(NConnectionEventArgs args)
    {
      DiagramReader.Read(this, DomainDocument);

      INElement plug = ActiveDocument.GetDescendantFromUniqueId(args.UniqueId1, -1);
      NShape connectingShape = (plug as NShapePoint).Shape;

      INElement port = ActiveDocument.GetDescendantFromUniqueId(args.UniqueId2, -1);
      NShape shape = (port as NShapePoint).Shape;

      Arrow arrow = DomainDocument.Arrows.Single(a => a.Id == connectingShape.UniqueId);

      if (plug is NStartPlug)
      {
        arrow.StartShapeId = shape.UniqueId;
      }
      else if (plug is NEndPlug)
      {
        arrow.EndShapeId = shape.UniqueId;
      }
    }

    /// <summary>
    /// Uses the same lookup as the connect handler; the freed end is set to Guid.Empty.
    /// </summary>
    private void EventSinkService_Disconnected(NConnectionEventArgs args)
    {
      DiagramReader.Read(this, DomainDocument);

      INElement plug = ActiveDocument.GetDescendantFromUniqueId(args.UniqueId1, -1);
      NShape connectingShape = (plug as NShapePoint).Shape;

      Arrow arrow = DomainDocument.Arrows.Single(a => a.Id == connectingShape.UniqueId);

      if (plug is NStartPlug)
      {
        arrow.StartShapeId = Guid.Empty;
      }
      else if (plug is NEndPlug)
      {
        arrow.EndShapeId = Guid.Empty;
      }
    }

    /// <summary>
    /// Runs only for shapes added after the handlers were attached. New text gets protection, ports
    /// and a style sheet before editing starts, and new lines get protection and a style sheet.
    /// Both cases then switch back to the selector tools, so one use of a create tool makes one
    /// item.
    /// </summary>
    private void EventSinkService_NodeInserted(NChildNodeEventArgs args)
    {
      if (args.Child is NTextShape)
      {
        NTextShape textShape = args.Child as NTextShape;

        DiagramPainter.SetTextProtection(textShape);
        DiagramPainter.SetTextPorts(textShape);
        DiagramPainter.SetTextStyleSheet(textShape);

        StartInplaceEdit(args.Child as NShape);

        EnableSelectorTool();
      }
      else if (args.Child is NLineShape)
      {
        NLineShape lineShape = args.Child as NLineShape;

        DiagramPainter.SetLineProtection(lineShape);
        DiagramPainter.SetLineStyleSheet(lineShape);

        EnableSelectorTool();
      }
    }

    /// <summary>
    /// Reacts only to a right click on a numbered label or a text. A node that is not yet selected
    /// is added to the selection, which keeps the other selected nodes. The popup request carries
    /// the click point in screen coordinates.
    /// </summary>
    private void EventSinkService_NodeMouseUp(NNodeMouseEventArgs args)
    {
      if (args.Button != System.Windows.Forms.MouseButtons.Right || args.Node == null)
      {
        return;
      }

      if (args.Node is NEllipseShape || args.Node is NTextShape)
      {
        if (!ActiveView.Selection.Contains(args.Node))
        {
          ActiveView.Selection.MultiSelect(args.Node);
        }

        OnRequestPopupMenuRaised(new RequestPopupMenuEventArgs(ActiveView.PointToScreen(args.Location)));
      }
    }

    /// <summary>
    /// For a numbered label the diagram removal is cancelled and the label is deleted from the
    /// domain collection instead. The collection's RemovingItem handler then removes the shape, and
    /// ListChanged renumbers the labels after it. Text items and lines are removed by the diagram
    /// itself once their domain items are gone, and lines disconnect their plugs first.
    /// </summary>
    private void EventSinkService_NodeRemoving(NChildNodeCancelEventArgs args)
    {
      if (args.Child == null)
      {
        return;
      }

      if (args.Child is NEllipseShape)
      {
        args.Cancel = true;

        DeleteItemFromCollection(DomainDocument.NumberedLabels, args.Child as NDiagramElement);
      }
      else if (args.Child is NTextShape)
      {
        DeleteItemFromCollection(DomainDocument.TextItems, args.Child as NDiagramElement);
      }
      else if (args.Child is NLineShape)
      {
        NLineShape lineShape = args.Child as NLineShape;

        foreach (NPlug plug in lineShape.Plugs)
        {
          plug.Disconnect();
        }

        DeleteItemFromCollection(DomainDocument.Arrows, args.Child as NDiagramElement);
      }
    }

    /// <summary>
    /// ItemAdded draws the new label and first gives it painter-computed bounds if it has none;
    /// ItemMoved renumbers only the label now at NewIndex.
    /// </summary>
    private void NumberedLabels_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
    {
      switch (e.ListChangedType)
      {
        case System.ComponentModel.ListChangedType.ItemAdded:
          {
            NumberedLabel addedLabel = DomainDocument.NumberedLabels[e.NewIndex];

            if (addedLabel.Bounds.IsEmpty)
            {
              Bounds bounds = DiagramPainter.CalculateBoundsForNumberedLabel();
              addedLabel.Bounds.Start = bounds.Start;
              addedLabel.Bounds.End = bounds.End;
            }

            DiagramPainter.AddNumberedLabel(addedLabel, DomainDocument.GetNumberedLabelNumber(addedLabel));
            break;
          }
        case System.ComponentModel.ListChangedType.ItemMoved:
          {
            NumberedLabel numberedLabel = DomainDocument.NumberedLabels[e.NewIndex];
            ChangeNumberOfNumberedLabel(numberedLabel.Id, DomainDocument.GetNumberedLabelNumber(numberedLabel));
            break;
          }
        // Every label after a removed one moves up a place, so its number is recomputed.
        case System.ComponentModel.ListChangedType.ItemDeleted:
          {
            // For example, removing index 1 from four labels leaves three, and the loop renumbers
            // the new indexes 1 and 2, which were 2 and 3.
            for (int index = e.NewIndex; index < DomainDocument.NumberedLabels.Count; index++)
            {
              NumberedLabel numberedLabel = DomainDocument.NumberedLabels[index];
              ChangeNumberOfNumberedLabel(numberedLabel.Id, DomainDocument.GetNumberedLabelNumber(numberedLabel));
            }
            break;
          }
      }
    }

    /// <summary>
    /// Runs before the item leaves the collection, so its shape is removed from the drawing while
    /// the id is still at hand.
    /// </summary>
    private void NumberedLabels_RemovingItem(object sender, RemoveItemEventArgs e)
    {
      RemoveNumberedLabelFromView((e.RemovedItem as NumberedLabel).Id);
    }

    #endregion Private Methods

    #region Fields


    /// <summary>
    /// Backing fields for the lazily created option properties; once set, they are shared by the
    /// print, clipboard and export paths.
    /// </summary>
    private PrintDocumentLayoutOptions printDocumentLayoutOptions;
    private PrintDocumentTextOptions printDocumentTextOptions;

    #endregion Fields
  }
}
