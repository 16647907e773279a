// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.WinForm): the control that shows a drawing
// document fitted to its size and lets the enabled tools select, move, delete, draw and edit shapes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Nevron.GraphicsCore;

namespace Nevron.Diagram.WinForm
{
    /// <summary>
    /// Shows its <see cref="Document"/> scaled to fit the control and centred. With the selector tool
    /// a click selects the top shape under the pointer (Ctrl adds to or takes from the selection,
    /// empty space clears it), the move tool drags the selection, the keyboard tool deletes it with
    /// Delete and the in-place edit tool edits a text shape on a double-click. The line and text
    /// tools make a shape from press to release. Every mouse release raises NodeMouseUp.
    /// </summary>
    public class NDrawingView : Control
    {
        public NDrawingView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.AppWorkspace;

            Controller = new NController();
            Selection = new NSelection(this);
            // Grid and rulers only keep their Visible setting and OnPaint never draws them,
            // whereas the Nevron view draws its grid and rulers when they are visible.
            Grid = new NGrid();
            HorizontalRuler = new NRuler();
            VerticalRuler = new NRuler();
            GlobalVisibility = new NGlobalVisibility();
        }

        public NController Controller { get; private set; }

        public NDrawingDocument Document
        {
            get { return document; }
            set
            {
                if (document != null)
                {
                    document.Views.Remove(this);
                }

                document = value;
                Selection.DeselectAll();

                if (document != null)
                {
                    document.Views.Add(this);
                }

                Invalidate();
            }
        }

        public NGlobalVisibility GlobalVisibility { get; private set; }

        public NGrid Grid { get; private set; }

        public NRuler HorizontalRuler { get; private set; }

        public NSelection Selection { get; private set; }

        public bool ShowMessages { get; set; }

        public NRuler VerticalRuler { get; private set; }

        /// <summary>
        /// ViewLayout is stored but never read: this stub always scales the document to fit with
        /// its proportions kept and centres it, whereas the Nevron view lays the document out as
        /// ViewLayout says.
        /// </summary>
        public ViewLayout ViewLayout { get; set; }

        /// <summary>
        /// Puts a text box over the text shape; what is typed is written to the shape as it is typed,
        /// and the box closes on Enter or when it is left.
        /// </summary>
        public void BeginInplaceEdit(NShape shape)
        {
            var textShape = shape as NTextShape;
            if (textShape == null || document == null)
            {
                return;
            }

            EndInplaceEdit();

            NTextStyle textStyle = textShape.GetStyle(document, textShape.StyleSheetName, x => x.TextStyle);
            Font font = textStyle != null ? textStyle.Font : Font;

            editedShape = textShape;
            editBox = new TextBox
                {
                    Multiline = true,
                    Text = textShape.Text,
                    Bounds = Rectangle.Round(ToView(textShape.Bounds.ToRectangleF())),
                    Font = new Font(font.FontFamily, Math.Max(1, font.Size * ViewScale), font.Style, font.Unit)
                };
            editBox.TextChanged += (sender, e) => textShape.Text = ((TextBox)sender).Text;
            editBox.KeyDown += EditBox_KeyDown;
            editBox.Leave += EditBox_Leave;

            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        internal void OnNodeRemoved(NShape shape)
        {
            Selection.Deselect(shape);

            if (shape == editedShape)
            {
                EndInplaceEdit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (document == null || e.KeyCode != Keys.Delete || !Controller.Tools.IsEnabled(NDWFR.ToolKeyboard))
            {
                return;
            }

            foreach (NShape shape in Selection.Shapes.ToList())
            {
                if ((shape.Protection & NAbilities.Delete) == 0 && shape.Layer != null)
                {
                    shape.Layer.RemoveChild(shape);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();

            if (document == null || e.Button != MouseButtons.Left)
            {
                return;
            }

            NToolCollection tools = Controller.Tools;
            pressPoint = ToDocument(e.Location);
            lastPoint = pressPoint;

            if (tools.IsEnabled(NDWFR.ToolCreateLine) || tools.IsEnabled(NDWFR.ToolCreateText))
            {
                creating = true;
                return;
            }

            if (!tools.IsEnabled(NDWFR.ToolSelector))
            {
                return;
            }

            NShape shape = ShapeAt(pressPoint, NAbilities.Select);
            bool adding = (ModifierKeys & Keys.Control) == Keys.Control;

            if (shape == null)
            {
                if (!adding)
                {
                    Selection.DeselectAll();
                }

                return;
            }

            if (adding)
            {
                if (Selection.Contains(shape))
                {
                    Selection.Deselect(shape);
                    return;
                }

                Selection.MultiSelect(shape);
            }
            else if (!Selection.Contains(shape))
            {
                Selection.SingleSelect(shape);
            }

            if (e.Clicks == 2 && tools.IsEnabled(NDWFR.ToolInplaceEdit) && (shape.Protection & NAbilities.InplaceEdit) == 0)
            {
                BeginInplaceEdit(shape);
                return;
            }

            moving = tools.IsEnabled(NDWFR.ToolMove);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (document == null || (!moving && !creating))
            {
                return;
            }

            PointF point = ToDocument(e.Location);

            if (moving)
            {
                List<NShape> moved = Selection.Shapes.Where(x => (x.Protection & NAbilities.Move) == 0).ToList();
                foreach (NShape shape in moved)
                {
                    shape.Translate(point.X - lastPoint.X, point.Y - lastPoint.Y);
                }

                // A line that is not moved itself keeps its ends on the moved shapes they are connected to.
                foreach (NLineShape line in document.Layers.SelectMany(x => x).OfType<NLineShape>().Where(x => !moved.Contains(x)))
                {
                    line.MovePlugsOn(moved, point.X - lastPoint.X, point.Y - lastPoint.Y);
                }
            }

            lastPoint = point;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (document == null)
            {
                return;
            }

            PointF point = ToDocument(e.Location);
            moving = false;

            if (creating && e.Button == MouseButtons.Left)
            {
                creating = false;
                Invalidate();
                CreateShape(pressPoint, point);
            }

            document.EventSinkService.OnNodeMouseUp(new NNodeMouseEventArgs(ShapeAt(point, NAbilities.None), e.Button, e.Location));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.Clear(BackColor);

            if (document == null || document.IsInitializing)
            {
                return;
            }

            GraphicsState state = graphics.Save();
            PointF offset = Offset;
            graphics.TranslateTransform(offset.X, offset.Y);
            graphics.ScaleTransform(ViewScale, ViewScale);
            document.Paint(graphics);
            graphics.Restore(state);

            using (var pen = new Pen(SystemColors.Highlight, 1) { DashStyle = DashStyle.Dash })
            {
                foreach (NShape shape in Selection.Shapes)
                {
                    RectangleF frame = ToView(shape.Bounds.ToRectangleF());
                    frame.Inflate(3, 3);
                    graphics.DrawRectangle(pen, frame.X, frame.Y, frame.Width, frame.Height);
                }

                if (creating)
                {
                    PointF start = ToView(pressPoint);
                    PointF end = ToView(lastPoint);

                    if (Controller.Tools.IsEnabled(NDWFR.ToolCreateLine))
                    {
                        graphics.DrawLine(pen, start, end);
                    }
                    else
                    {
                        RectangleF area = RectangleF.FromLTRB(Math.Min(start.X, end.X), Math.Min(start.Y, end.Y), Math.Max(start.X, end.X), Math.Max(start.Y, end.Y));
                        graphics.DrawRectangle(pen, area.X, area.Y, area.Width, area.Height);
                    }
                }
            }
        }

        /// <summary>
        /// The line tool adds a line and connects each end to the shape with a port under it; the
        /// text tool adds an empty text shape over the dragged rectangle. Nothing is made on a
        /// plain click.
        /// </summary>
        private void CreateShape(PointF start, PointF end)
        {
            if (start == end)
            {
                return;
            }

            if (Controller.Tools.IsEnabled(NDWFR.ToolCreateLine))
            {
                var line = new NLineShape(new NPointF(start.X, start.Y), new NPointF(end.X, end.Y));
                document.ActiveLayer.AddChild(line);

                ConnectTo(line.StartPlug, start);
                ConnectTo(line.EndPlug, end);
            }
            else if (start.X != end.X && start.Y != end.Y)
            {
                document.ActiveLayer.AddChild(new NTextShape(string.Empty, new NPointF(start.X, start.Y), new NPointF(end.X, end.Y)));
            }
        }

        private void ConnectTo(NPlug plug, PointF point)
        {
            NShape target = document.ActiveLayer.Reverse().FirstOrDefault(x => x != plug.Shape && x.Ports.Count > 0 && x.HitTest(point, 0));

            if (target != null)
            {
                plug.Connect(target.Ports[0]);
            }
        }

        private void EditBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                EndInplaceEdit();
            }
        }

        private void EditBox_Leave(object sender, EventArgs e)
        {
            EndInplaceEdit();
        }

        private void EndInplaceEdit()
        {
            if (editBox == null)
            {
                return;
            }

            // The shape already holds the text: the box writes it as it is typed.
            TextBox box = editBox;
            editBox = null;
            editedShape = null;

            Controls.Remove(box);
            box.Font.Dispose();
            box.Dispose();
            Invalidate();
        }

        /// <summary>
        /// The top shape of the active layer under the point whose protection does not include the
        /// given ability, or null.
        /// </summary>
        private NShape ShapeAt(PointF point, NAbilities ability)
        {
            float tolerance = 3 / ViewScale;

            return document.ActiveLayer.Reverse().FirstOrDefault(x => (x.Protection & ability) == 0 && x.HitTest(point, tolerance));
        }

        private PointF ToDocument(Point point)
        {
            PointF offset = Offset;
            return new PointF((point.X - offset.X) / ViewScale, (point.Y - offset.Y) / ViewScale);
        }

        private PointF ToView(PointF point)
        {
            PointF offset = Offset;
            return new PointF(offset.X + point.X * ViewScale, offset.Y + point.Y * ViewScale);
        }

        private RectangleF ToView(RectangleF rectangle)
        {
            PointF location = ToView(rectangle.Location);
            return new RectangleF(location.X, location.Y, rectangle.Width * ViewScale, rectangle.Height * ViewScale);
        }

        /// <summary>
        /// Document units to pixels: the document fitted within the control.
        /// </summary>
        private float ViewScale
        {
            get
            {
                if (document == null || document.Width <= 0 || document.Height <= 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                {
                    return 1;
                }

                return Math.Min(ClientSize.Width / document.Width, ClientSize.Height / document.Height);
            }
        }

        private PointF Offset
        {
            get
            {
                if (document == null)
                {
                    return PointF.Empty;
                }

                return new PointF((ClientSize.Width - document.Width * ViewScale) / 2, (ClientSize.Height - document.Height * ViewScale) / 2);
            }
        }

        private bool creating;
        private NDrawingDocument document;
        private TextBox editBox;
        private NTextShape editedShape;
        private PointF lastPoint;
        private bool moving;
        private PointF pressPoint;
    }
}
