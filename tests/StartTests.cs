/*
 * Runs the whole application in the Windows Forms host that Program.Main uses, driving it with a
 * UI-thread timer. At tick 15 it records the button bounds, the open-new-VL setting and the toggle
 * label, then sends a synthetic click to the toggle. At tick 25 it reads the setting and label
 * again and closes the window. After 200 ticks it exits the message loop as a fallback. Once
 * host.Run returns, the assertions check the window, the layout and that the click flipped the
 * setting.
 */
using System.Reflection;
using System.Windows.Forms;
using _MergeVLDocs_.Main;
using Stride.Core.Mathematics;
using VL.App.WindowsForms;
using Xunit;

/// <summary>
/// Shares a collection with the other tests that start copies of the program, so xUnit does not run
/// them in parallel.
/// </summary>
[Collection("copies of the program")]
public class StartTests
{
    /// <summary>
    /// The mouse handlers of Control are not public, so they are invoked by reflection; the click
    /// count is 1, the wheel delta is 0, and the position is truncated to whole pixels.
    /// </summary>
    static void Send(Control window, string handler, MouseButtons button, Vector2 position)
        => typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(window, new object[] { new MouseEventArgs(button, 1, (int)position.X, (int)position.Y, 0) });

    static string DisplayText(MainUI_VAFmnhqspXqQGKF3kCLCuj ui)
        => (string)ui.Toggle_DdiA3C1VAt0Lx1GlOQ4m0W.Toggle__Spectral__GpM3kmKJPEAMmvvkjZbUyg.Attributable__Spectral__BHS3eSPSJMdLYhwpKG6MUZ.Attributes["DisplayText"];

    [Fact]
    public void TheProgramOpensItsWindowLaidOutAtTheCodesSizesTakesAClickAndEndsWithTheWindow()
    {
        Form window = null;
        RectangleF mergeButton = default, baseButton = default, localButton = default;
        string labelBefore = null, labelAfter = null;
        bool newVLBefore = false, newVLAfter = false;
        // Counted outside the handler, so the assertion after Run can tell whether closing the
        // window ended the loop before the fallback.
        int ticks = 0;
        // As Program.Main runs it: the host creates the application once and updates it every frame.
        using (var host = new WindowsFormsAppHost<MergeVLDocsApplication_M2TWL70PibSOjAOlBUpeSy>(
            c => MergeVLDocsApplication_M2TWL70PibSOjAOlBUpeSy.Create(c), s => s.Update()))
        using (var timer = new Timer { Interval = 50 })
        {
            // A Windows Forms timer ticks on the UI thread, so the UI can be read and events sent
            // without marshalling.
            timer.Tick += (s, e) =>
            {
                // Application can still be null in early ticks before the host has created it.
                var ui = host.Application?.MainUI_Sxg7e0CbaRAOM8C5xZ6gho;
                if (++ticks == 15)
                {
                    window = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                    mergeButton = ui.Bang_DmO0yiJBLaIPwmepRrH6A1.Bang__Spectral__EfJFeqhPITxOCXdWNYBCFa.LayoutableLeaf_LjNl1QUePlLM8zlzbktfos.Global_Bounds;
                    baseButton = ui.Bang_AErym97zsr7NfjvyoCXJVw.Bang__Spectral__EfJFeqhPITxOCXdWNYBCFa.LayoutableLeaf_LjNl1QUePlLM8zlzbktfos.Global_Bounds;
                    localButton = ui.Bang_DXl93RvPqhROt2fu25jIaB.Bang__Spectral__EfJFeqhPITxOCXdWNYBCFa.LayoutableLeaf_LjNl1QUePlLM8zlzbktfos.Global_Bounds;
                    host.Application.Config.OpenNewVL(out newVLBefore);
                    labelBefore = DisplayText(ui);
                    // A click in the middle of the "Open new VL per File" toggle; the space is DIPTopLeft, 100 pixels a unit.
                    var toggle = ui.Toggle_DdiA3C1VAt0Lx1GlOQ4m0W.Toggle__Spectral__GpM3kmKJPEAMmvvkjZbUyg.LayoutableLeaf_L5iIkmz7n2AOF0O55bT3dV.Global_Bounds;
                    // Bounds are in units, so multiplying by 100 gives pixels; a center of (0.5,
                    // 0.3) becomes (50, 30).
                    var center = toggle.Center * 100f;
                    // Move, down and up are sent in the order a real click would produce them.
                    Send(window, "OnMouseMove", MouseButtons.None, center);
                    Send(window, "OnMouseDown", MouseButtons.Left, center);
                    Send(window, "OnMouseUp", MouseButtons.Left, center);
                }
                else if (ticks == 25)
                {
                    // Ten ticks, about 500 ms, after the click, which gives the app frames to
                    // process it.
                    host.Application.Config.OpenNewVL(out newVLAfter);
                    labelAfter = DisplayText(ui);
                    window.Close();
                }
                else if (ticks > 200)
                    Application.ExitThread();
            };
            timer.Start();
            host.Run();
        }

        // 200 ticks at 50 ms is about 10 seconds.
        Assert.True(ticks < 200, "closing the window did not end the program");
        // A copy of the program that already runs on this machine (holding its lock in the temp folder) ends this one.
        Assert.IsType<VL.Skia.SkiaRenderer>(window);
        Assert.Equal("merge", window.Text);
        // The merge button is expected at exactly 1.03 by 0.25 units.
        Assert.Equal((1.03f, 0.25f), (mergeButton.Width, mergeButton.Height));
        // LOCAL sits to the right of BASE on the same row.
        Assert.True(localButton.Left >= baseButton.Right && localButton.Top == baseButton.Top, $"BASE {baseButton}, LOCAL {localButton}");
        Assert.NotEqual(newVLBefore, newVLAfter);
        // The toggle's label must match the state it shows, both before and after the click.
        Assert.Equal(newVLBefore ? "Open new VL per File" : "Open in running VL", labelBefore);
        Assert.Equal(newVLAfter ? "Open new VL per File" : "Open in running VL", labelAfter);
    }
}
