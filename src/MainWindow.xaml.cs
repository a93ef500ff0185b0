/*
 * Draws a fixed picture on the canvas defined in the window's markup as soon as the window is
 * built. The picture is a 640 by 480 white frame, a centred red rectangle, an ellipse and two
 * diagonals over the same area, and a text label. Later children draw over earlier ones.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DynamicShapes
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the canvas field that DrawShapes adds
            // to.
            DrawShapes();
        }

        public void DrawShapes()
        {
            Rectangle rect1 = new Rectangle()
            {
                Fill = Brushes.White,
                Height = 480,
                Width = 640,
                Stroke = Brushes.Black,
                StrokeThickness = 2
            };

            Rectangle rect2 = new Rectangle()
            {
                Fill = Brushes.Red,
                Height = 100,
                Width = 200,
                Stroke = Brushes.Black,
                StrokeThickness = 1
            };

            // Placing rect2 in the middle of rect1
            Canvas.SetTop(rect2, (rect1.Height - rect2.Height) / 2);
            // Centring offsets: (480 - 100) / 2 = 190 from the top and (640 - 200) / 2 = 220 from
            // the left.
            Canvas.SetLeft(rect2, (rect1.Width - rect2.Width) / 2);

            canvas.Children.Add(rect1);
            // Added after rect1 so the red rectangle paints above the white frame.
            canvas.Children.Add(rect2);

            // With no position set, it sits at the canvas origin at the frame's size, so it
            // touches each of the frame's edges. The transparent fill keeps the rectangles
            // visible.
            Ellipse ellipse = new Ellipse()
            {
                Fill = Brushes.Transparent,
                Height = 480,
                Width = 640,
                Stroke = Brushes.Black,
                StrokeThickness = 1
            };
            canvas.Children.Add(ellipse);

            Line line1 = new Line()
            {
                X1 = 0,
                Y1 = 0,
                X2 = 640,
                Y2 = 480,
                Stroke = Brushes.Blue,
                StrokeThickness = 1
            };
            Line line2 = new Line()
            {
                X1 = 0,
                Y1 = 480,
                X2 = 640,
                Y2 = 0,
                Stroke = Brushes.Blue,
                StrokeThickness = 1
            };
            // The diagonals cross at (320, 240), which is the frame's centre and the red
            // rectangle's centre.
            canvas.Children.Add(line1);
            canvas.Children.Add(line2);

            // Adding text displaying "Hello, World!"
            TextBlock textBlock = new TextBlock();
            textBlock.Text = "Hello, World!";
            textBlock.Foreground = new SolidColorBrush(Colors.Yellow);
            textBlock.Background = new SolidColorBrush(Colors.Black);
            textBlock.FontSize = 50;
            Canvas.SetLeft(textBlock, 100);
            Canvas.SetTop(textBlock, 100);
            // Added last, so the label draws over every other shape.
            canvas.Children.Add(textBlock);
        }
    }
}
