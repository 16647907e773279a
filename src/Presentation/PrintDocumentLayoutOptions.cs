using System;
using System.Linq;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// Layout options, dependent on the current print document.
  /// </summary>
  internal class PrintDocumentLayoutOptions : OptionsBase
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="options">A print layout object storing an initial set of layout options.</param>
    public PrintDocumentLayoutOptions(PrintDocumentLayoutOptions options)
    {
      // Fails fast, because AssignFrom reads every property of the source and would otherwise
      // throw midway.
      if (options == null)
      {
        throw new ArgumentNullException("options", "options is null.");
      }

      AssignFrom(options);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public PrintDocumentLayoutOptions()
      : this(Default_LegendWidth)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="legendWidth">A default legend width.</param>
    public PrintDocumentLayoutOptions(int legendWidth)
    {
      // Every setter below raises a change notification, but nothing can be listening yet during
      // construction.
      LegendWidth = legendWidth;

      ShowCaption = true;
      ShowDescription = true;
      ShowLegend = true;

      CaptionVerticalPosition = LayoutVerticalPosition.Top;
      DescriptionVerticalPosition = LayoutVerticalPosition.Top;
      LegendHorizontalPosition = LayoutHorizontalPosition.Right;
    }

    /// <summary>
    /// Gets or sets the vertical position of the caption.
    /// </summary>
    public LayoutVerticalPosition CaptionVerticalPosition
    {
      get
      {
        return captionVerticalPosition;
      }

      set
      {
        // Skips the notification when the value is unchanged, so listeners only react to real
        // changes; the same rule holds for every setter here.
        if (captionVerticalPosition == value)
        {
          return;
        }

        captionVerticalPosition = value;
        NotifyPropertyChanged(StrCaptionVerticalPositionPropertyName);
      }
    }

    /// <summary>
    /// Gets or sets the vertical position of the description.
    /// </summary>
    public LayoutVerticalPosition DescriptionVerticalPosition
    {
      get
      {
        return descriptionVerticalPosition;
      }

      set
      {
        if (descriptionVerticalPosition == value)
        {
          return;
        }

        descriptionVerticalPosition = value;
        NotifyPropertyChanged(StrDescriptionVerticalPositionPropertyName);
      }
    }

    /// <summary>
    /// Gets or sets the horizontal position of the legend.
    /// </summary>
    public LayoutHorizontalPosition LegendHorizontalPosition
    {
      get
      {
        return legendHorizontalPosition;
      }

      set
      {
        if (legendHorizontalPosition == value)
        {
          return;
        }

        legendHorizontalPosition = value;
        NotifyPropertyChanged(StrLegendHorizontalPositionPropertyName);
      }
    }

    /// <summary>
    /// Gets or sets the legend width.
    /// </summary>
    public int LegendWidth
    {
      get
      {
        return legendWidth;
      }

      set
      {
        if (legendWidth == value)
        {
          return;
        }

        legendWidth = value;
        NotifyPropertyChanged(StrLegendWidthPropertyName);
      }
    }

    /// <summary>
    /// Determines whether to show the caption.
    /// </summary>
    public bool ShowCaption
    {
      get
      {
        return showCaption;
      }

      set
      {
        if (showCaption == value)
        {
          return;
        }

        showCaption = value;
        NotifyPropertyChanged(StrShowCaptionPropertyName);
      }
    }

    /// <summary>
    /// Determines whether to show the description.
    /// </summary>
    public bool ShowDescription
    {
      get
      {
        return showDescription;
      }

      set
      {
        if (showDescription == value)
        {
          return;
        }

        showDescription = value;
        NotifyPropertyChanged(StrShowDescriptionPropertyName);
      }
    }

    /// <summary>
    /// Determines whether to show the legend.
    /// </summary>
    public bool ShowLegend
    {
      get
      {
        return showLegend;
      }

      set
      {
        if (showLegend == value)
        {
          return;
        }

        showLegend = value;
        NotifyPropertyChanged(StrShowLegendPropertyName);
      }
    }

    /// <summary>
    /// Assign all options from the given layout object.
    /// </summary>
    /// <param name="options">An object to assign values from.</param>
    internal void AssignFrom(PrintDocumentLayoutOptions options)
    {
      // Goes through the setters, so only the options that differ raise change notifications, one
      // per property in this order.
      CaptionVerticalPosition = options.CaptionVerticalPosition;
      DescriptionVerticalPosition = options.DescriptionVerticalPosition;
      LegendHorizontalPosition = options.LegendHorizontalPosition;
      LegendWidth = options.LegendWidth;
      ShowCaption = options.ShowCaption;
      ShowDescription = options.ShowDescription;
      ShowLegend = options.ShowLegend;
    }

    /// <summary>
    /// These names must match the property names exactly, because listeners compare against them to
    /// tell which option changed.
    /// </summary>
    internal const string StrCaptionVerticalPositionPropertyName = "CaptionVerticalPosition";
    internal const string StrDescriptionVerticalPositionPropertyName = "DescriptionVerticalPosition";
    internal const string StrLegendHorizontalPositionPropertyName = "LegendHorizontalPosition";
    internal const string StrLegendWidthPropertyName = "LegendWidth";
    internal const string StrShowCaptionPropertyName = "ShowCaption";
    internal const string StrShowDescriptionPropertyName = "ShowDescription";
    internal const string StrShowLegendPropertyName = "ShowLegend";

    /// <summary>
    /// Used by the parameterless constructor, in the same units as LegendWidth.
    /// </summary>
    private const int Default_LegendWidth = 250;

    private LayoutVerticalPosition captionVerticalPosition;
    private LayoutVerticalPosition descriptionVerticalPosition;
    private LayoutHorizontalPosition legendHorizontalPosition;
    private int legendWidth;
    private bool showCaption;
    private bool showDescription;
    private bool showLegend;
  }
}
