/*
 * Draws a movement path with two LineRenderers: body traces the path and stops about 0.2 short of
 * its end point, and header spans the final stretch. Paths of four points or fewer clear both
 * lines. Non-standard input is treated as 2D and mapped so x and y become z and x on a plane at
 * height 0.2.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 绘制显示路径
/// </summary>
public class PathTrackUtility : MonoBehaviour
{
    public bool ShowPath;

    LineRenderer header;
    LineRenderer body;
    void Awake()
    {
        header = transform.Find("header").GetComponent<LineRenderer>();
        body = transform.Find("body").GetComponent<LineRenderer>();
    }

    public void Clear()
    {
        header.SetVertexCount(0);
        body.SetVertexCount(0);
    }
    void draw(List<Vector3> source, bool standard = true)
    {
        var len = source.Count;
        if (len > 4)
        {
            var path = source;

            if (!standard)
            {
                path = new List<Vector3>();
                for (int i = 0; i < source.Count; i++)
                {
                    // A 2D point (x, y) becomes (y, 0.2, x).
                    path.Add(new Vector3(source[i].y, 0.2f, source[i].x));
                }
            }
            var tempend = path[len - 1];
            var dis = Vector3.Distance(tempend, path[len - 2]);


            // The branch is chosen by the length of the last segment: over 0.3, between 0.2 and
            // 0.3, or under 0.2.
            if (dis > 0.3f)
            {
                body.SetVertexCount(len);
                var endPos = len - 1;
                int n = 0, m = 0;
                while (n < endPos)
                {
                    body.SetPosition(m, path[n++]);
                    m++;
                }
                // Pulls the final vertex back along the last segment so the body ends 0.2 short of
                // the end point, e.g. a 1.0-long segment ends 0.8 along it.
                var temppos = Vector3.MoveTowards(path[endPos - 1], path[endPos], (dis - 0.2f));
                body.SetPosition(endPos, temppos);
            }
            else if (dis < 0.2f)
            {
                // For a last segment shorter than 0.2, the body is cut at the last point more than
                // 0.2 from the end; if that point is over 0.3 away, the final vertex is pulled
                // back 0.2 from the end.
                var index = findHeaderPos(path, 0.2f);
                dis = Vector3.Distance(path[index], tempend);
                if (dis > 0.3f)
                {

                    body.SetVertexCount(index + 1);
                    int n = 0, m = 0;
                    while (n < index)
                    {
                        body.SetPosition(m, path[n++]);
                        m++;
                    }
                    var temppos = Vector3.MoveTowards(path[index], tempend, (dis - 0.2f));
                    body.SetPosition(index, temppos);
                }
                else
                {
                    drawLine(path, body, 0, index + 1);
                }

            }
            else
            {
                // For a last segment between 0.2 and 0.3, the body simply omits the end point.
                drawLine(path, body, 0, len - 1);
            }
            // The header runs from the last point more than 0.5 from the end to the end, so it
            // always has two vertices.
            int dir = findHeaderPos(path, 0.5f);
            List<Vector3> end = new List<Vector3>();
            end.Add(path[dir]);
            end.Add(tempend);
            drawLine(end, header);
        }
        else
        {
            header.SetVertexCount(0);
            body.SetVertexCount(0);
        }

    }
    public void DrawTrack(List<Vector3> source, bool standard = true, bool always = true)
    {
        // When always is true, the path is drawn regardless of ShowPath.
        if (!always && !ShowPath)
            return;
        draw(source, standard);
    }

    void drawLine(List<Vector3> path, LineRenderer line, int s = 0, int e = 0)
    {
        // With e at 0, the whole list is drawn; otherwise the indices from s up to e-1 are drawn,
        // e.g. s 0 and e 3 draws three vertices.
        var loop = e == 0 ? path.Count : e - s;
        var endPos = e == 0 ? path.Count : e;
        line.SetVertexCount(loop);
        int i = s, n = 0;
        while (i < endPos)
        {
            line.SetPosition(n, path[i]);
            i++;
            n++;
        }
    }
    int findHeaderPos(List<Vector3> path, float dis)
    {
        // Scans backward from the second-to-last point and returns the first index farther than
        // dis from the last point, or 0 if none is.
        for (int i = path.Count - 2; i >= 0; i--)
        {
            if (Vector3.Distance(path[path.Count - 1], path[i]) > dis)
                return i;
        }
        return 0;
    }
}
