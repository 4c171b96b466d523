/*
 * Builds a small scene of four script components from command-line values and runs it without a
 * renderer, printing what they produce. Scene sets the text on both text scripts and places the
 * follow target and four curve points, and the tests reuse it. Main calls Start on the text and
 * follower scripts, ticks the follower and curve for 120 frames, then prints the text and some
 * line vertices.
 */
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
    public static (Fix3dTextJS, FixGUITextJS, SmoothFollow2D, mCubicBezier) Scene(string[] args) {
        // Slots hold the text, the target x, then x and z for anchor1, control1, control2 and
        // anchor2. CopyTo overwrites slots from index 0, so any slot not passed keeps its default,
        // and more than ten args make CopyTo throw.
        var a = new[] { "سَلام 12", "10", "0", "0", "0", "10", "10", "10", "10", "0" };
        args.CopyTo(a, 0);
        // Invariant culture, so "0.9" parses the same under any locale.
        float F(int i) => float.Parse(a[i], CultureInfo.InvariantCulture);
        Transform Point(float x, float z) {
            var point = new GameObject().transform;
            point.position = new Vector3(x, 0, z);
            return point;
        }

        var fix3d = new GameObject().AddComponent<Fix3dTextJS>();
        fix3d.gameObject.AddComponent<TextMesh>();
        var fixGui = new GameObject().AddComponent<FixGUITextJS>();
        fixGui.gameObject.AddComponent<GUIText>();
        fix3d.text = fixGui.text = a[0];
        fixGui.tashkeel = fixGui.hinduNumbers = false;
        var follower = new GameObject().AddComponent<SmoothFollow2D>();
        follower.target = Point(F(1), 0);
        var bezier = new GameObject().AddComponent<mCubicBezier>();
        bezier.anchor1 = Point(F(2), F(3));
        bezier.control1 = Point(F(4), F(5));
        bezier.control2 = Point(F(6), F(7));
        bezier.anchor2 = Point(F(8), F(9));
        return (fix3d, fixGui, follower, bezier);
    }

    public static void Main(string[] args) {
        var (fix3d, fixGui, follower, bezier) = Scene(args);
        fix3d.Start();
        fixGui.Start();
        follower.Start();
        for (int frame = 1; frame <= 120; frame++) {
            follower.Update();
            bezier.Update();
            if (frame % 30 == 0) Console.WriteLine($"frame {frame}: follower x {follower.transform.position.x}");
        }
        var line = bezier.gameObject.GetComponent<LineRenderer>();
        Console.WriteLine($"TextMesh: {fix3d.gameObject.GetComponent<TextMesh>().text}\nGUIText: {fixGui.gameObject.GetComponent<GUIText>().text}\nLineRenderer: {line.positions.Length} vertices");
        for (int i = 0; i < line.positions.Length; i += 25) {
            var v = line.positions[i];
            Console.WriteLine($"  {i}: ({v.x}, {v.y}, {v.z})");
        }
    }
}
