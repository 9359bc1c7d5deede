/*
 * Runs the program's entry point with a one-shot Application.Idle handler that records the open
 * window's title, client size and each control's text, position and colour name. The handler also
 * paints the window into a bitmap and closes it, so the _Main call below can return. The test then
 * checks those values, and pixels sampled from the bitmap, against expected ones and the image
 * files.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class LanguageSelectionTests
{
    [Fact]
    public void MainShowsTheLanguageSelectionScreenUntilItsWindowIsClosed()
    {
        string title = null;
        Size size = Size.Empty;
        string[] texts = null;
        var screen = new Bitmap(800, 550);
        EventHandler readWindow = null;
        readWindow = (sender, e) =>
        {
            // Unsubscribes first so the handler runs only once, at the first idle moment after the
            // window appears.
            Application.Idle -= readWindow;
            Form window = Application.OpenForms[0];
            title = window.Text;
            size = window.ClientSize;
            texts = window.Controls.Cast<Control>()
                .Select(text => text.Text + " " + text.Left + "," + text.Top + " " + text.ForeColor.Name)
                .ToArray();
            window.DrawToBitmap(screen, new Rectangle(Point.Empty, screen.Size));
            window.Close();
        };
        Application.Idle += readWindow;

        _SmallBasicProgram._Main();

        Assert.Equal("Language Selection 0.2", title);
        Assert.Equal(new Size(800, 550), size);
        Assert.Equal(
            new[] { "Small Quest 280,50 DarkOrange", "LANGUAGE SELECTION 285,110 DeepSkyBlue", "ENGLISH 360,180 White", "PORTUGÊS 360,215 White", "日本語 360,250 White" },
            texts);
        Color background = new Bitmap("image/FundoTelaCarregamento.png").GetPixel(0, 0);
        Assert.Equal(Color.DodgerBlue.ToArgb(), screen.GetPixel(5, 5).ToArgb());
        Assert.Equal(Color.White.ToArgb(), screen.GetPixel(12, 12).ToArgb());
        Assert.Equal(background.ToArgb(), screen.GetPixel(100, 100).ToArgb());
        Color panel = screen.GetPixel(310, 400);
        // The panel's blue channel must lie within 2 of one fifth of the background's blue.
        Assert.InRange(panel.B, background.B / 5 - 2, background.B / 5 + 2);
        Assert.Equal(new Bitmap("image/EstadosUnidos.png").GetPixel(0, 0).ToArgb(), screen.GetPixel(320, 184).ToArgb());
        // The pixel just above the sampled flag pixel must match the panel colour.
        Assert.Equal(panel.ToArgb(), screen.GetPixel(320, 183).ToArgb());
    }
}
