// Stand-in for the shape library Microsoft.VisualBasic.PowerPacks, which no registry here serves.
// It holds only the members that Form5 calls. A ShapeContainer is a hidden control: it neither
// covers the form nor catches its mouse, and it draws its shapes on its parent, the containers
// in the parent's z-order and the shapes with the first in front, as with Controls.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public enum BackStyle { Transparent, Opaque }

    /// <summary>
    /// Only two fill styles, where the PowerPacks FillStyle also has hatch patterns.
    /// </summary>
    public enum FillStyle { Transparent, Solid }

    public class ShapeCollection : List<Shape>
    {
        ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<Shape> shapes)
        {
            foreach (Shape shape in shapes)
            {
                shape.Parent = owner;
            }
        }
    }

    public class ShapeContainer : Control
    {
        Control paintedParent;

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            Visible = false;
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnParentChanged(System.EventArgs e)
        {
            if (paintedParent != null)
            {
                paintedParent.Paint -= PaintParent;
            }
            paintedParent = Parent;
            if (paintedParent != null)
            {
                paintedParent.Paint += PaintParent;
            }
            base.OnParentChanged(e);
        }

        void PaintParent(object sender, PaintEventArgs e)
        {
            // The bottom container paints them all, from the back to the front.
            List<ShapeContainer> containers = paintedParent.Controls.OfType<ShapeContainer>().Reverse().ToList();
            if (containers[0] != this)
            {
                return;
            }
            foreach (ShapeContainer container in containers)
            {
                e.Graphics.TranslateTransform(container.Left, container.Top);
                for (int i = container.Shapes.Count - 1; i >= 0; i--)
                {
                    if (container.Shapes[i].Visible)
                    {
                        container.Shapes[i].Draw(e.Graphics);
                    }
                }
                e.Graphics.ResetTransform();
            }
        }
    }

    public abstract class Shape
    {
        ShapeContainer parent;
        Point location;
        Size size;
        bool visible = true;

        public string Name { get; set; }
        public BackStyle BackStyle { get; set; }
        public FillStyle FillStyle { get; set; }
        public Color BackColor { get; set; } = SystemColors.Control;
        /// <summary>
        /// Setting BackColor, FillColor, BorderWidth, BackStyle or FillStyle does not repaint the
        /// parent here, since they are plain auto-properties; PowerPacks shapes redraw when these
        /// change.
        /// </summary>
        public Color FillColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;

        public ShapeContainer Parent
        {
            get { return parent; }
            set
            {
                Invalidate();
                if (parent != null)
                {
                    parent.Shapes.Remove(this);
                }
                parent = value;
                if (parent != null)
                {
                    parent.Shapes.Add(this);
                }
                Invalidate();
            }
        }

        public Point Location
        {
            get { return location; }
            set
            {
                Invalidate();
                location = value;
                Invalidate();
            }
        }

        public Size Size
        {
            get { return size; }
            set
            {
                Invalidate();
                size = value;
                Invalidate();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Invalidate();
            }
        }

        public int Left
        {
            get { return location.X; }
            set { Location = new Point(value, location.Y); }
        }

        public int Top
        {
            get { return location.Y; }
            set { Location = new Point(location.X, value); }
        }

        public int Right
        {
            get { return location.X + size.Width; }
        }

        public Rectangle Bounds
        {
            get { return new Rectangle(location, size); }
        }

        public void Show()
        {
            Visible = true;
        }

        public void Hide()
        {
            Visible = false;
        }

        protected abstract void AddOutline(GraphicsPath path, Rectangle outline);

        internal void Draw(Graphics graphics)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                AddOutline(path, new Rectangle(location.X, location.Y, size.Width - 1, size.Height - 1));
                if (BackStyle == BackStyle.Opaque)
                {
                    using (Brush brush = new SolidBrush(BackColor))
                    {
                        graphics.FillPath(brush, path);
                    }
                }
                if (FillStyle == FillStyle.Solid)
                {
                    using (Brush brush = new SolidBrush(FillColor))
                    {
                        graphics.FillPath(brush, path);
                    }
                }
                // The border is always black at BorderWidth, since this stub has no BorderColor,
                // unlike PowerPacks shapes.
                using (Pen pen = new Pen(Color.Black, BorderWidth))
                {
                    graphics.DrawPath(pen, path);
                }
            }
        }

        void Invalidate()
        {
            if (parent != null && parent.Parent != null)
            {
                Rectangle area = Bounds;
                area.Offset(parent.Location);
                area.Inflate(BorderWidth + 1, BorderWidth + 1);
                parent.Parent.Invalidate(area);
            }
        }
    }

    public class OvalShape : Shape
    {
        protected override void AddOutline(GraphicsPath path, Rectangle outline)
        {
            path.AddEllipse(outline);
        }
    }

    public class RectangleShape : Shape
    {
        protected override void AddOutline(GraphicsPath path, Rectangle outline)
        {
            path.AddRectangle(outline);
        }
    }
}
