// Stand-in for the Small Basic library: only the members that the program calls, drawing with
// Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The value of every call: kept as text and read as a number where one is needed.
    /// </summary>
    public struct Primitive
    {
        readonly string text;

        Primitive(string text)
        {
            this.text = text;
        }

        public static implicit operator Primitive(string text)
        {
            return new Primitive(text);
        }

        public static implicit operator Primitive(double number)
        {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator string(Primitive value)
        {
            return value.text ?? "";
        }

        public static implicit operator double(Primitive value)
        {
            return double.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds two numbers, and joins anything else as text.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right)
        {
            double leftNumber, rightNumber;
            if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out leftNumber)
                && double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out rightNumber))
            {
                return leftNumber + rightNumber;
            }
            return (string)left + (string)right;
        }
    }

    public static class Program
    {
        public static Primitive Directory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
        }
    }

    public static class ImageList
    {
        internal static readonly Dictionary<string, Image> Images = new Dictionary<string, Image>();

        public static Primitive LoadImage(Primitive path)
        {
            string name = "ImageList" + (Images.Count + 1);
            Images[name] = Image.FromFile(path);
            return name;
        }
    }

    /// <summary>
    /// One window; its client area shows a canvas bitmap, with text shapes as labels over it.
    /// </summary>
    public static class GraphicsWindow
    {
        static Form window;

        internal static Color Brush = Color.Black;

        internal static Font Font = new Font(FontFamily.GenericSansSerif, 12, GraphicsUnit.Pixel);

        internal static Form Window
        {
            get
            {
                if (window == null)
                {
                    window = new Form { BackgroundImageLayout = ImageLayout.None };
                    Resize(window.ClientSize);
                }
                return window;
            }
        }

        internal static bool Shown
        {
            get { return window != null && window.Visible; }
        }

        public static Primitive Title
        {
            set { Window.Text = value; }
        }

        public static Primitive Width
        {
            set { Resize(new Size((int)value, Window.ClientSize.Height)); }
        }

        public static Primitive Height
        {
            set { Resize(new Size(Window.ClientSize.Width, (int)value)); }
        }

        public static Primitive BackgroundColor
        {
            set { Window.BackColor = ToColor(value); }
        }

        /// <summary>
        /// A colour name, "#RRGGBB", or "#AARRGGBB" with alpha.
        /// </summary>
        public static Primitive BrushColor
        {
            set { Brush = ToColor(value); }
        }

        public static Primitive FontSize
        {
            set { Font = new Font(FontFamily.GenericSansSerif, (float)value, GraphicsUnit.Pixel); }
        }

        public static void Show()
        {
            Window.Show();
        }

        public static void Hide()
        {
            Window.Hide();
        }

        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", (int)red, (int)green, (int)blue);
        }

        public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            using (var brush = new SolidBrush(Brush))
            {
                Draw(graphics => graphics.FillRectangle(brush, (float)x, (float)y, (float)width, (float)height));
            }
        }

        public static void DrawImage(Primitive imageName, Primitive x, Primitive y)
        {
            Image image = ImageList.Images[imageName];
            Draw(graphics => graphics.DrawImage(image, (float)x, (float)y, image.Width, image.Height));
        }

        static void Draw(Action<Graphics> paint)
        {
            using (var graphics = Graphics.FromImage(Window.BackgroundImage))
            {
                paint(graphics);
            }
            Window.Invalidate();
        }

        /// <summary>
        /// Sets the client size; the canvas follows and keeps what is drawn on it.
        /// </summary>
        static void Resize(Size size)
        {
            var canvas = new Bitmap(size.Width, size.Height);
            if (Window.BackgroundImage != null)
            {
                using (var graphics = Graphics.FromImage(canvas))
                {
                    graphics.DrawImageUnscaled(Window.BackgroundImage, 0, 0);
                }
            }
            Window.ClientSize = size;
            Window.BackgroundImage = canvas;
        }

        static Color ToColor(string color)
        {
            if (!color.StartsWith("#"))
            {
                return Color.FromName(color);
            }
            int argb = int.Parse(color.Substring(1), NumberStyles.HexNumber);
            return Color.FromArgb(color.Length == 7 ? argb | unchecked((int)0xFF000000) : argb);
        }
    }

    public static class Shapes
    {
        /// <summary>
        /// Adds a text in the brush colour and font size of the moment, over the drawings.
        /// </summary>
        public static Primitive AddText(Primitive text)
        {
            var label = new Label
            {
                Name = "Text" + (GraphicsWindow.Window.Controls.Count + 1),
                Text = text,
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = GraphicsWindow.Brush,
                Font = GraphicsWindow.Font,
            };
            GraphicsWindow.Window.Controls.Add(label);
            return label.Name;
        }

        public static void Move(Primitive shapeName, Primitive x, Primitive y)
        {
            GraphicsWindow.Window.Controls[shapeName].Location = new Point((int)x, (int)y);
        }
    }

    public static class TextWindow
    {
        /// <summary>
        /// Nothing here shows the text window, so there is never anything to wait for.
        /// </summary>
        public static void PauseIfVisible()
        {
        }
    }

    namespace Internal
    {
        public static class SmallBasicApplication
        {
            /// <summary>
            /// The graphics window is made when it is first used, so nothing is set up here.
            /// </summary>
            public static void BeginProgram()
            {
            }

            /// <summary>
            /// Runs until the user closes the graphics window, if it is shown.
            /// </summary>
            public static void EndProgram()
            {
                if (GraphicsWindow.Shown)
                {
                    Application.Run(GraphicsWindow.Window);
                }
            }
        }
    }
}
