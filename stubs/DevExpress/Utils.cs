// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.LookAndFeel): image strips, super tooltips,
// layout text locations and look-and-feel settings, on plain Windows Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Where a layout item shows its text.</summary>
    public enum Locations
    {
        Default,
        Left,
        Right
    }

    /// <summary>Format of a look-up column; only stored.</summary>
    public enum FormatType
    {
        None
    }

    /// <summary>Horizontal alignment of a look-up column; only stored.</summary>
    public enum HorzAlignment
    {
        Default
    }

    /// <summary>
    /// A list of images of one size. AddImageStrip cuts a strip, left to right, into images of ImageSize.
    /// </summary>
    public class ImageCollection
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollection()
        {
            ImageSize = new Size(16, 16);
        }

        public Size ImageSize { get; set; }

        internal List<Image> Images
        {
            get { return images; }
        }

        public void AddImageStrip(Image strip)
        {
            for (int x = 0; x + ImageSize.Width <= strip.Width; x += ImageSize.Width)
            {
                Bitmap image = new Bitmap(ImageSize.Width, ImageSize.Height);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.DrawImage(strip, new Rectangle(Point.Empty, ImageSize),
                                new Rectangle(x, 0, ImageSize.Width, ImageSize.Height), GraphicsUnit.Pixel);
                }
                images.Add(image);
            }
        }
    }

    /// <summary>One text part (title, contents or footer) of a super tooltip.</summary>
    public class ToolTipItemText
    {
        public string Text { get; set; }
    }

    /// <summary>The parts that SuperToolTip.Setup takes over.</summary>
    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs()
        {
            Title = new ToolTipItemText();
            Contents = new ToolTipItemText();
            Footer = new ToolTipItemText();
        }

        public ToolTipItemText Title { get; private set; }
        public ToolTipItemText Contents { get; private set; }
        public ToolTipItemText Footer { get; private set; }
    }

    /// <summary>A tooltip of a title, contents and footer, shown as plain tooltip text.</summary>
    public class SuperToolTip
    {
        public string Title { get; private set; }
        public string Contents { get; private set; }
        public string Footer { get; private set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Title = args.Title.Text;
            Contents = args.Contents.Text;
            Footer = args.Footer.Text;
        }

        /// <summary>The non-empty parts, one a line.</summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (string part in new[] { Title, Contents, Footer })
            {
                if (!string.IsNullOrEmpty(part))
                {
                    lines.Add(part);
                }
            }
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a form or bar controller; only stored.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
