/*
 * Builds a rounded rectangle tile with a caption label from static settings and returns it as one
 * Windows Forms control. Callers set the public properties first and then call CreateRectangle,
 * which copies the current values into a new ShapeContainer, a RectangleShape and a Label. The
 * settings are shared static fields, so each value stays in force for every later call until it is
 * changed. Default sizes are scaled from a 1024 by 768 layout to the primary screen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.PowerPacks;


namespace SmartHotel
{
    public static class clsRectangle
    {
        #region parameters

        static string name;
        static int x = 0;
        static int y = 0;

        /// <summary>
        /// Both ratios are read once, from the primary screen at type initialization; a
        /// 1280-pixel-wide screen gives 1.25.
        /// </summary>
        static double widthScale = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 1024.0;
        static double heightScale = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 768.0;

        /// <summary>
        /// Defaults are 90 layout pixels scaled and truncated, so at 1.25 the width becomes
        /// (int)112.5 = 112.
        /// </summary>
        static int width = (int)(widthScale * 90);
        static int height = (int)(heightScale * 90);
        static int cornerRadius = 10;
        static FillStyle fillStyle = FillStyle.Solid;
        static FillGradientStyle fillGradientStyle = FillGradientStyle.BackwardDiagonal;
        static Color fillColor = Color.White;
        static Color fillGradientColor = Color.Black;
        /// <summary>
        /// The caption font size is truncated to a whole number: 8 at 768 pixels high, 10 at 1024.
        /// </summary>
        static float fontSize = (int)(8 * heightScale);
        static Color fontColor = Color.White;


        /// <summary>
        /// Every property writes the shared field directly, with no range check.
        /// </summary>
        public static int X
        {
            get { return x; }
            set { x = value; }
        }

        public static int Y
        {
            get { return y; }
            set { y = value; }
        }

        public static double WidthScale
        {
            get { return widthScale; }
        }
        public static double HeightScale
        {
            get { return heightScale; }
        }
        public static int Width
        {
            get { return width; }
            set { width = value; }
        }
        public static int Height
        {
            get { return height; }
            set { height = value; }
        }
        public static int CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; }
        }
        public static FillStyle FillStyle
        {
            get { return fillStyle; }
            set { fillStyle = value; }
        }
        public static FillGradientStyle FillGradientStyle
        {
            get { return fillGradientStyle; }
            set { fillGradientStyle = value; }
        }
        public static Color FillColor
        {
            get { return fillColor; }
            set { fillColor = value; }
        }
        public static Color FillGradientColor
        {
            get { return fillGradientColor; }
            set { fillGradientColor = value; }
        }

        public static string Name
        {
            get { return name; }
            set { name = value; }
        }

        public static float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public static Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; }
        }

        #endregion

        #region CreateRectangle
        public static Control CreateRectangle()
        {
            try
            {
                //用于保存shape的画布
                ShapeContainer sc = new ShapeContainer();
                // The returned control is the ShapeContainer; the shape and label join it through
                // their Parent property.
                RectangleShape rect = new RectangleShape();

                //建立文本提示信息
                Label lb = new Label();
                // The container, label and shape all get the same Name.
                sc.Name = name;
                lb.Parent = sc;
                // The caption sits 60 scaled pixels below the tile's top and is 20 scaled pixels
                // tall; at 768 pixels high it spans y+60 to y+80, inside the 90-pixel tile.
                lb.Location = new System.Drawing.Point(x, y + (int)(60 * heightScale));
                lb.Size = new Size(width, (int)(20 * HeightScale));
                lb.Name = name;
                lb.Font = new Font("Arial", fontSize);
                lb.ForeColor = fontColor;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Visible = true;


                //规定rect的画布
                rect.Parent = sc;
                rect.Location = new System.Drawing.Point(x, y);
                rect.Size = new Size(width, height);

                //设定rect的属性 
                rect.CornerRadius = cornerRadius;//圆角程度
                rect.FillStyle = fillStyle;//充色样式
                rect.FillGradientStyle = fillGradientStyle;//渐变充色样式
                rect.FillColor = fillColor;//初始化颜色
                rect.FillGradientColor = fillGradientColor;//渐变颜色

                rect.Name = name;//对象名称
                // Tag holds the position as text, e.g. X 30 and Y 40 give "30,40".
                rect.Tag = x.ToString() + "," + y.ToString();//保存对象中的数据
                rect.Visible = true;//是否显示在界面中

                return sc;
            }
            catch (Exception ex)
            {
                // Any failure shows an error dialog and returns null, so callers must check for
                // null.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion
    }
}
