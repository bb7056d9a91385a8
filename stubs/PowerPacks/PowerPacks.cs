// Small stand-in for the Visual Basic PowerPacks shapes library, written from the program's callers
// (the form designers): a ShapeContainer control that draws its lines and rectangles as the designers set them.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>A transparent control that draws the shapes it holds.</summary>
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes)
            {
                using (Pen pen = new Pen(s.BorderColor, s.BorderWidth) { DashStyle = s.BorderStyle })
                {
                    s.Draw(e.Graphics, pen);
                }
            }
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer m_owner;

        internal ShapeCollection(ShapeContainer owner) { m_owner = owner; }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes) Add(s);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = m_owner;
            m_owner.Invalidate();
        }
    }

    public abstract class Shape
    {
        private Color m_borderColor = SystemColors.WindowText;
        private int m_borderWidth = 1;
        private DashStyle m_borderStyle = DashStyle.Solid;

        public string Name { get; set; }
        public ShapeContainer Parent { get; internal set; }
        public Color BorderColor { get { return m_borderColor; } set { m_borderColor = value; Changed(); } }
        public int BorderWidth { get { return m_borderWidth; } set { m_borderWidth = value; Changed(); } }
        public DashStyle BorderStyle { get { return m_borderStyle; } set { m_borderStyle = value; Changed(); } }

        internal abstract void Draw(Graphics g, Pen pen);

        protected void Changed()
        {
            if (Parent != null) Parent.Invalidate();
        }
    }

    public abstract class SimpleShape : Shape
    {
        private Rectangle m_bounds;

        public Point Location { get { return m_bounds.Location; } set { m_bounds.Location = value; Changed(); } }
        public Size Size { get { return m_bounds.Size; } set { m_bounds.Size = value; Changed(); } }
        public int Width { get { return m_bounds.Width; } set { m_bounds.Width = value; Changed(); } }

        protected Rectangle Bounds { get { return m_bounds; } }
    }

    public class RectangleShape : SimpleShape
    {
        /// <summary>
        /// Draws only the outline, because this stub has no fill or back color, unlike the
        /// library's RectangleShape, which can fill its interior.
        /// </summary>
        internal override void Draw(Graphics g, Pen pen)
        {
            g.DrawRectangle(pen, Bounds);
        }
    }

    public class LineShape : Shape
    {
        private int m_x1, m_x2, m_y1, m_y2;

        public int X1 { get { return m_x1; } set { m_x1 = value; Changed(); } }
        public int X2 { get { return m_x2; } set { m_x2 = value; Changed(); } }
        public int Y1 { get { return m_y1; } set { m_y1 = value; Changed(); } }
        public int Y2 { get { return m_y2; } set { m_y2 = value; Changed(); } }

        internal override void Draw(Graphics g, Pen pen)
        {
            g.DrawLine(pen, m_x1, m_y1, m_x2, m_y2);
        }
    }
}
