using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// A row of seven-segment digits (frequency and clock displays). Value is shown right-aligned over
    /// ArrayCount elements; a '.' lights the point of the digit before it; the digits after the point
    /// take ColorLightDecimal. A click tells which element was hit.
    /// </summary>
    public class ucSevenSegmentArray : Control
    {
        public delegate void SegmentClickHandler(object sender, int element, MouseEventArgs e);

        public event SegmentClickHandler SegmentClickEvent;

        // Segments a..g as bits 0..6: a top, b upper right, c lower right, d bottom, e lower left, f upper left, g middle.
        private static readonly Dictionary<char, int> Patterns = new Dictionary<char, int>
        {
            ['0'] = 0x3F, ['1'] = 0x06, ['2'] = 0x5B, ['3'] = 0x4F, ['4'] = 0x66, ['5'] = 0x6D, ['6'] = 0x7D,
            ['7'] = 0x07, ['8'] = 0x7F, ['9'] = 0x6F, ['-'] = 0x40, ['_'] = 0x08, ['A'] = 0x77, ['b'] = 0x7C,
            ['C'] = 0x39, ['d'] = 0x5E, ['E'] = 0x79, ['F'] = 0x71, ['H'] = 0x76, ['L'] = 0x38, ['P'] = 0x73,
            ['U'] = 0x3E, ['o'] = 0x5C, ['r'] = 0x50, ['t'] = 0x78, ['n'] = 0x54,
        };

        private string _value = string.Empty;
        private int _arrayCount = 6;

        public ucSevenSegmentArray()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public string Value
        {
            get => _value;
            set { _value = value ?? string.Empty; Invalidate(); }
        }

        public int ArrayCount
        {
            get => _arrayCount;
            set { _arrayCount = Math.Max(1, value); Invalidate(); }
        }

        public Color ColorBackground { get; set; } = Color.DarkGray;
        public Color ColorDark { get; set; } = Color.DimGray;
        public Color ColorLight { get; set; } = Color.Red;
        public Color ColorLightDecimal { get; set; } = Color.Red;
        public int DecimalPlaces { get; set; }
        public bool DecimalShow { get; set; } = true;
        public int ElementWidth { get; set; } = 10;
        public float ItalicFactor { get; set; }
        public Padding ElementPadding { get; set; } = new Padding(4);

        private struct Cell
        {
            public char Char;
            public bool Point;
            public bool Decimal;
        }

        private Cell[] Cells()
        {
            List<Cell> cells = new List<Cell>();
            foreach (char c in _value)
            {
                if (c == '.' || c == ',')
                {
                    if (cells.Count == 0) cells.Add(new Cell { Char = ' ' });
                    Cell last = cells[cells.Count - 1];
                    last.Point = DecimalShow;
                    cells[cells.Count - 1] = last;
                }
                else
                    cells.Add(new Cell { Char = c });
            }
            int point = cells.FindLastIndex(x => x.Point);
            for (int i = point + 1; point >= 0 && i < cells.Count && i <= point + DecimalPlaces; i++)
            {
                Cell cell = cells[i];
                cell.Decimal = true;
                cells[i] = cell;
            }
            while (cells.Count < _arrayCount) cells.Insert(0, new Cell { Char = ' ' });
            if (cells.Count > _arrayCount) cells.RemoveRange(0, cells.Count - _arrayCount);
            return cells.ToArray();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ColorBackground);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Cell[] cells = Cells();
            float cellWidth = (float)Width / _arrayCount;
            for (int i = 0; i < cells.Length; i++)
            {
                RectangleF r = new RectangleF(i * cellWidth + ElementPadding.Left, ElementPadding.Top,
                    cellWidth - ElementPadding.Horizontal, Height - ElementPadding.Vertical);
                if (r.Width <= 2 || r.Height <= 2) continue;
                Color light = cells[i].Decimal ? ColorLightDecimal : ColorLight;
                DrawElement(e.Graphics, r, cells[i], light);
            }
            base.OnPaint(e);
        }

        private void DrawElement(Graphics g, RectangleF r, Cell cell, Color light)
        {
            float t = Math.Max(1f, Math.Min(r.Width / 5f, ElementWidth * r.Height / 100f));
            float w = r.Width - t * 1.5f, h = r.Height, mid = r.Top + h / 2f;
            float x = r.Left, y = r.Top;
            if (cell.Char == ':')
            {
                using (Brush b = new SolidBrush(light))
                {
                    g.FillEllipse(b, x + w / 2f - t / 2f, y + h / 3f - t / 2f, t, t);
                    g.FillEllipse(b, x + w / 2f - t / 2f, y + 2 * h / 3f - t / 2f, t, t);
                }
                return;
            }
            int pattern = Patterns.TryGetValue(cell.Char, out int p) ? p
                : Patterns.TryGetValue(char.ToUpperInvariant(cell.Char), out p) ? p : 0;
            RectangleF[] segments =
            {
                new RectangleF(x + t, y, w - 2 * t, t),
                new RectangleF(x + w - t, y + t, t, h / 2f - 1.5f * t),
                new RectangleF(x + w - t, mid + t / 2f, t, h / 2f - 1.5f * t),
                new RectangleF(x + t, y + h - t, w - 2 * t, t),
                new RectangleF(x, mid + t / 2f, t, h / 2f - 1.5f * t),
                new RectangleF(x, y + t, t, h / 2f - 1.5f * t),
                new RectangleF(x + t, mid - t / 2f, w - 2 * t, t),
            };
            using (Brush on = new SolidBrush(light))
            using (Brush off = new SolidBrush(ColorDark))
            using (Matrix skew = new Matrix(1, 0, -ItalicFactor, 1, ItalicFactor * (y + h), 0))
            {
                GraphicsState state = g.Save();
                g.MultiplyTransform(skew);
                for (int s = 0; s < 7; s++)
                    g.FillRectangle((pattern & (1 << s)) != 0 ? on : off, segments[s]);
                g.FillEllipse(cell.Point ? on : off, x + w + t * 0.25f, y + h - t, t, t);
                g.Restore(state);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int element = Math.Min(_arrayCount - 1, Math.Max(0, (int)(e.X / ((float)Width / _arrayCount))));
            SegmentClickEvent?.Invoke(this, element, e);
        }
    }
}
