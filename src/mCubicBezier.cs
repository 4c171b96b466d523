/*
 * Each frame redraws a cubic Bézier curve in the XZ plane with a LineRenderer on this object,
 * running from anchor1 to anchor2 and shaped by control1 and control2.
 */
using UnityEngine;
[System.Serializable]
public class mCubicBezier : MonoBehaviour {
    public Transform anchor1;
    public Transform  anchor2;
    public Transform  control1;
    public Transform  control2;
    public float InterpolationSteps = 100;

    public virtual void Update () {
        cubicbezier(anchor1.position,anchor2.position,control1.position,control2.position,InterpolationSteps);

    }

    public virtual void cubicbezier (Vector3 a1, Vector3 a2, Vector3 c1, Vector3 c2, float steps) {
        // Casting truncates toward zero, so 2.7 becomes 2 and -1.5 becomes -1, and y is dropped.
        int p1x = (int)(c1.x);
        int p1y = (int)(c1.z);
        int p2x = (int)(c2.x);
        int p2y = (int)(c2.z);
        int p3x = (int)(a1.x);
        int p3y = (int)(a1.z);
        int p4x = (int)(a2.x);
        int p4y = (int)(a2.z);
        int i = 0;
        if (GetComponent<LineRenderer>() == null) {
            gameObject.AddComponent<LineRenderer>();
        }
        var line = GetComponent<LineRenderer>();
        // A steps value of 100 gives 101 points, with t rising by 0.01.
        line.SetVertexCount((int)(steps + 1));
        line.SetWidth(0.5f,0.5f);
        // The loop counts with i rather than t, so the vertex count still matches when t drifts in
        // floating point.
        for (var t = 0f; i <= steps; t += 1 / steps) {
            // This is the curve's polynomial form, giving a1 at t=0 and a2 at t=1.
            var coordx = Mathf.Pow(t,3) * (p4x + 3 * (p1x - p2x) - p3x) + 3 * Mathf.Pow(t,2) * (p3x - 2 * p1x + p2x) + 3 * t * (p1x - p3x) + p3x;
            var coordy = Mathf.Pow(t,3) * (p4y + 3 * (p1y - p2y) - p3y) + 3 * Mathf.Pow(t,2) * (p3y - 2 * p1y + p2y) + 3 * t * (p1y - p3y) + p3y;
            line.SetPosition(i,new Vector3(coordx,0,coordy));
            i++;
        }
    }

    public virtual void Main () {

    }
}
