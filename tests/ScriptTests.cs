/*
 * xUnit checks that build the example scene through Program.Scene, where any value not passed
 * keeps its default, and inspect what each script writes after Start or Update. Near compares x
 * and z within 0.001 and requires y to be exactly 0.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    static void Near(float x, float z, Vector3 v) {
        Assert.Equal(x, v.x, 0.001f);
        Assert.Equal(0, v.y);
        Assert.Equal(z, v.z, 0.001f);
    }

    [Fact]
    public void Fix3dTextPutsFixedTextOnTextMesh() {
        var (fix3d, _, _, _) = Program.Scene(new[] { "سَلام 12" });
        fix3d.Start();
        // Expected text is reversed with the digit run kept in order, digits mapped to
        // Arabic-Indic and the mark kept, unlike the GUI case below, which turns both options off.
        Assert.Equal("١٢ مالسَ", fix3d.gameObject.GetComponent<TextMesh>().text);
    }

    [Fact]
    public void FixGUITextPutsFixedTextOnGUIText() {
        var (_, fixGui, _, _) = Program.Scene(new[] { "سَلام 12" });
        fixGui.Start();
        Assert.Equal("12 مالس", fixGui.gameObject.GetComponent<GUIText>().text);
    }

    [Fact]
    public void SmoothFollow2DSettlesPomerajLeftOfTarget() {
        var (_, _, follower, _) = Program.Scene(new[] { "", "10" });
        follower.Start();
        float last = 0;
        for (int frame = 0; frame < 120; frame++) {
            follower.Update();
            float x = follower.transform.position.x;
            // Each frame x must rise strictly and never pass 8; at the end it must be within 0.001
            // of 8, two units short of the target at 10.
            Assert.True(x > last && x <= 8);
            last = x;
        }
        Assert.Equal(8, last, 0.001f);
    }

    [Fact]
    public void mCubicBezierDrawsCurveIntoOneLineRenderer() {
        var (_, _, _, bezier) = Program.Scene(new[] { "", "10", "0.9", "0", "0", "10", "10", "10", "10", "0" });
        bezier.Update();
        var line = bezier.gameObject.GetComponent<LineRenderer>();
        // 101 vertices at the default step count; once InterpolationSteps is 10, the same
        // LineRenderer is reused and vertex 10 is the end anchor.
        Assert.Equal(101, line.positions.Length);
        Near(0, 0, line.positions[0]);
        Near(5, 7.5f, line.positions[50]);
        Near(10, 0, line.positions[100]);
        bezier.InterpolationSteps = 10;
        bezier.Update();
        Assert.Same(line, bezier.gameObject.GetComponent<LineRenderer>());
        Near(10, 0, line.positions[10]);
    }
}
