/*
 * Checks that constructing the main window fills its canvas with the expected children, including
 * the white background, the red rectangle's position and the greeting text. The window is built on
 * its own single-threaded-apartment thread, and any exception raised there is rethrown on the test
 * thread after Join.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Xunit;

namespace DynamicShapes.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ConstructorDrawsShapesOnCanvas()
        {
            Exception failure = null;
            // WPF controls must be created on an STA thread, so the window is built here instead
            // of on the test thread.
            Thread thread = new Thread(() =>
            {
                try
                {
                    MainWindow window = new MainWindow();
                    Canvas canvas = (Canvas)window.Content;

                    Assert.Equal(6, canvas.Children.Count);

                    Rectangle background = Assert.IsType<Rectangle>(canvas.Children[0]);
                    Assert.Equal(Colors.White, ((SolidColorBrush)background.Fill).Color);
                    Assert.Equal(640, background.Width);
                    Assert.Equal(480, background.Height);

                    Rectangle centre = Assert.IsType<Rectangle>(canvas.Children[1]);
                    Assert.Equal(Colors.Red, ((SolidColorBrush)centre.Fill).Color);
                    Assert.Equal(220, Canvas.GetLeft(centre));
                    Assert.Equal(190, Canvas.GetTop(centre));

                    TextBlock text = Assert.IsType<TextBlock>(canvas.Children[5]);
                    Assert.Equal("Hello, World!", text.Text);

                    window.Close();
                }
                catch (Exception e)
                {
                    // An assertion failure on this thread would otherwise never reach xUnit, so it
                    // is stored for the test thread.
                    failure = e;
                }
            });
            // The apartment state can only be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();

            if (failure != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so the
                // report points at the failing assertion.
                ExceptionDispatchInfo.Throw(failure);
            }
        }
    }
}
