/// <summary>
/// Draws a static language-selection screen in the Small Basic graphics window. It paints a framed
/// backdrop, draws a background image and a translucent panel, and adds two heading texts plus
/// three language labels, each paired with a flag image from the program's image folder. Each
/// static field keeps a text-shape name or image handle created in _Main. BeginProgram must run
/// before any drawing, and EndProgram must run last.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// ImageList handle of the background picture, drawn at 15,15 so its top-left corner meets the
    /// inner corner of the black frame.
    /// </summary>
    static Microsoft.SmallBasic.Library.Primitive imagem;

    /// <summary>
    /// Shape name returned by Shapes.AddText; Shapes.Move needs it to place the title after
    /// creation.
    /// </summary>
    static Microsoft.SmallBasic.Library.Primitive namegame;

    static Microsoft.SmallBasic.Library.Primitive menuname;

    /// <summary>
    /// Each langN text field pairs with the flag image field declared after it: the label sits at x
    /// 360 and its flag at x 320 on the same row.
    /// </summary>
    static Microsoft.SmallBasic.Library.Primitive lang1;

    static Microsoft.SmallBasic.Library.Primitive estadosunidos;

    static Microsoft.SmallBasic.Library.Primitive lang2;

    static Microsoft.SmallBasic.Library.Primitive brasil;

    static Microsoft.SmallBasic.Library.Primitive lang3;

    static Microsoft.SmallBasic.Library.Primitive japam;

    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
        Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"Language Selection 0.2";
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)"550";
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)"800";
        Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)"DodgerBlue";
        // The white 780x530 rectangle at 10,10 reaches 790,540, and the black 770x520 one at 15,15
        // reaches 785,535, which leaves a 5-pixel white border on every side inside the 800x550
        // window.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetColorFromRGB((Microsoft.SmallBasic.Library.Primitive)255d, (Microsoft.SmallBasic.Library.Primitive)255d, (Microsoft.SmallBasic.Library.Primitive)255d);
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)780d, (Microsoft.SmallBasic.Library.Primitive)530d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = Microsoft.SmallBasic.Library.GraphicsWindow.GetColorFromRGB((Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)0d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)770d, (Microsoft.SmallBasic.Library.Primitive)520d);
        // The Primitive + here joins strings because neither operand is numeric, giving the
        // program's folder followed by the relative image path.
        imagem = Microsoft.SmallBasic.Library.ImageList.LoadImage(Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"/image/FundoTelaCarregamento.png");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(imagem, (Microsoft.SmallBasic.Library.Primitive)15d, (Microsoft.SmallBasic.Library.Primitive)15d);
        // Colour in #AARRGGBB form, so the panel is black but partly transparent over the
        // background. The 200-wide panel at x 300 leaves 300 pixels on each side of the 800-wide
        // window, and it spans y 160 to 420, enclosing the label rows at 180, 215 and 250.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"#CC000000";
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle((Microsoft.SmallBasic.Library.Primitive)300d, (Microsoft.SmallBasic.Library.Primitive)160d, (Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)260d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"DarkOrange";
        // Text shapes take the brush colour and font size current when AddText runs, so both are
        // set before each AddText call.
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"40";
        namegame = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"Small Quest");
        Microsoft.SmallBasic.Library.Shapes.Move(namegame, (Microsoft.SmallBasic.Library.Primitive)280d, (Microsoft.SmallBasic.Library.Primitive)50d);
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"DeepSkyBlue";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)"20";
        menuname = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"LANGUAGE SELECTION");
        Microsoft.SmallBasic.Library.Shapes.Move(menuname, (Microsoft.SmallBasic.Library.Primitive)285d, (Microsoft.SmallBasic.Library.Primitive)110d);
        // White and size 20 stay in effect for all three language labels below, since nothing
        // changes them again.
        Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"White";
        lang1 = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"ENGLISH");
        Microsoft.SmallBasic.Library.Shapes.Move(lang1, (Microsoft.SmallBasic.Library.Primitive)360d, (Microsoft.SmallBasic.Library.Primitive)180d);
        estadosunidos = Microsoft.SmallBasic.Library.ImageList.LoadImage(Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"/image/EstadosUnidos.png");
        // The flag's top is 180 + 4 = 184, four pixels below its label's top, and it shares the
        // label's row with 40 pixels between their left edges.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(estadosunidos, (Microsoft.SmallBasic.Library.Primitive)320d, (Microsoft.SmallBasic.Library.Primitive)180d + (Microsoft.SmallBasic.Library.Primitive)4d);
        lang2 = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"PORTUGÊS");
        Microsoft.SmallBasic.Library.Shapes.Move(lang2, (Microsoft.SmallBasic.Library.Primitive)360d, (Microsoft.SmallBasic.Library.Primitive)215d);
        brasil = Microsoft.SmallBasic.Library.ImageList.LoadImage(Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"/image/Brasil.png");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(brasil, (Microsoft.SmallBasic.Library.Primitive)320d, (Microsoft.SmallBasic.Library.Primitive)215d + (Microsoft.SmallBasic.Library.Primitive)4d);
        lang3 = Microsoft.SmallBasic.Library.Shapes.AddText((Microsoft.SmallBasic.Library.Primitive)"日本語");
        Microsoft.SmallBasic.Library.Shapes.Move(lang3, (Microsoft.SmallBasic.Library.Primitive)360d, (Microsoft.SmallBasic.Library.Primitive)250d);
        japam = Microsoft.SmallBasic.Library.ImageList.LoadImage(Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)"/image/Japam.png");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(japam, (Microsoft.SmallBasic.Library.Primitive)320d, (Microsoft.SmallBasic.Library.Primitive)250d + (Microsoft.SmallBasic.Library.Primitive)4d);
        // Pauses only when the text window is visible; no call in _Main shows it.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
