/*
 * Draws debug wireframes (arrows, rectangles, fans, circles and lines) through Unity's
 * Debug.DrawRay and Debug.DrawLine. The shorter overloads fill in defaults and pass everything to
 * the full-parameter versions. The skill helpers lay shapes flat on the world up plane, draw them
 * for one frame (duration 0) and use depth testing. Each shape method rotates local +Y onto the
 * given normal and then spins about that axis by offsetAngle, so points are built in the local XZ
 * plane. The class keeps no state.
 */
using UnityEngine;

public static class DebugUtils
{
    public static void DrawArrow(Vector3 pos, Vector3 direction)
    {
        DrawArrow(pos, direction, 0.25f, 20.0f);
    }

    public static void DrawArrow(Vector3 pos, Vector3 direction, float arrowHeadLength, float arrowHeadAngle)
    {
        DrawArrow(pos, direction, Color.white, arrowHeadLength, arrowHeadAngle);
    }

    public static void DrawArrow(Vector3 pos, Vector3 direction, Color color)
    {
        DrawArrow(pos, direction, color, 0.25f, 20.0f);
    }

    public static void DrawArrow(Vector3 pos, Vector3 direction, Color color, float arrowHeadLength, float arrowHeadAngle)
    {
        Debug.DrawRay(pos, direction, color);
        Vector3 right = Vector3.zero;
        Vector3 left = Vector3.zero;
        // LookRotation needs a non-zero direction, so shorter arrows (under 0.001 long) keep zero
        // head vectors and draw only the shaft.
        if (direction.sqrMagnitude > 0.000001f)
        {
            // LookRotation turns +Z onto the direction, and a yaw of 180 plus or minus the head
            // angle turns it back toward the tail. The two head lines therefore splay backward
            // from the tip by arrowHeadAngle degrees on each side.
            right = Quaternion.LookRotation(direction) * Quaternion.Euler(0, 180 + arrowHeadAngle, 0) * new Vector3(0, 0, 1);
            left = Quaternion.LookRotation(direction) * Quaternion.Euler(0, 180 - arrowHeadAngle, 0) * new Vector3(0, 0, 1);
        }

        Debug.DrawRay(pos + direction, right * arrowHeadLength, color);
        Debug.DrawRay(pos + direction, left * arrowHeadLength, color);
    }

    public static void DrawSkillCircle(Vector3 pos, float radius, Color c)
    {
        DrawCircle(pos, new Vector3(0, 1, 0), radius, 100, true, 0, c, 0, true);
    }

    public static void DrawSkillRect(Vector3 pos, Vector2 size, float offsetAngle, Color c)
    {
        DrawRect(pos, new Vector3(0, 1, 0), size, true, offsetAngle, c, 0, true);
    }

    public static void DrawSkillFan(Vector3 pos, float radius, float fanAngle, float offsetAngle, Color c)
    {
        // Uses one segment per 5 degrees. For example, 90 gives 18 segments, and 3 floors to 0,
        // which is raised to 1 so that DrawFan never divides by zero.
        int segments = Mathf.FloorToInt(fanAngle / 5);
        segments = Mathf.Max(1, segments);
        DrawFan(pos, new Vector3(0, 1, 0), radius, offsetAngle, fanAngle, segments, true, c, 0, true);
    }

    public static void DrawRect(Vector3 center, Vector3 normal, Vector2 size, bool drawDiagonal, float offsetAngle, Color c, float duration, bool depthTest)
    {
        Quaternion quat = Quaternion.FromToRotation(new Vector3(0, 1, 0), normal.normalized);
        quat *= Quaternion.AngleAxis(offsetAngle, new Vector3(0, 1, 0));
        // These are the half extents along local X and Z. For size (4, 2), the corners sit at (±2,
        // 0, ±1) before rotation and the offset from center.
        Vector3 dirX = new Vector3(size.x / 2, 0, 0);
        Vector3 dirY = new Vector3(0, 0, size.y / 2);
        Vector3 topLeft = center + quat * (dirX + dirY);
        Vector3 topRight = center + quat * (dirX - dirY);
        Vector3 bottomLeft = center + quat * (-dirX + dirY);
        Vector3 bottomRight = center + quat * (-dirX - dirY);
        Debug.DrawLine(topLeft, topRight, c, duration, depthTest);
        Debug.DrawLine(topRight, bottomRight, c, duration, depthTest);
        Debug.DrawLine(bottomRight, bottomLeft, c, duration, depthTest);
        Debug.DrawLine(bottomLeft, topLeft, c, duration, depthTest);
        if (drawDiagonal)
        {
            Debug.DrawLine(bottomRight, topLeft, c, duration, depthTest);
            Debug.DrawLine(bottomLeft, topRight, c, duration, depthTest);
        }
    }

    public static void DrawFan(Vector3 beginPos, Vector3 normal, float radius, float offsetAngle, float fanAngle, int segments, bool drawRadius, Color c, float duration, bool depthTest)
    {
        Quaternion quat = Quaternion.FromToRotation(new Vector3(0, 1, 0), normal.normalized);
        quat *= Quaternion.AngleAxis(offsetAngle, new Vector3(0, 1, 0));
        // Angles are in radians and the fan is centred on local +X. With fanAngle 90 and 18
        // segments, each step is 5 degrees, sweeping from -45 to +45.
        float segmentAngle = fanAngle / segments * Mathf.PI / 180;
        float beginAngle = -fanAngle / 2 * Mathf.PI / 180;
        for (int i = 0; i < segments; i++)
        {
            float curAngle = i * segmentAngle + beginAngle;
            float nextAngle = (i + 1) * segmentAngle + beginAngle;
            Vector3 dir = new Vector3(Mathf.Cos(curAngle), 0, Mathf.Sin(curAngle));
            Vector3 nextDir = new Vector3(Mathf.Cos(nextAngle), 0, Mathf.Sin(nextAngle));
            dir = quat * dir;
            nextDir = quat * nextDir;
            Vector3 pos = beginPos + dir * radius;
            Vector3 nextPos = beginPos + nextDir * radius;
            Debug.DrawLine(pos, nextPos, c, duration, depthTest);
            if (drawRadius)
            {
                Debug.DrawLine(pos, beginPos, c, duration, depthTest);
                // The loop draws a spoke only from each segment's start point, so the far edge of
                // the fan is closed here.
                if (i == segments - 1)
                    Debug.DrawLine(nextPos, beginPos, c, duration, depthTest);
            }
        }
    }

    public static void DrawCircle(Vector3 center, Vector3 normal, float radius, int segments, bool drawRadius, float offsetAngle, Color c, float duration, bool depthTest)
    {
        Quaternion quat = Quaternion.FromToRotation(new Vector3(0, 1, 0), normal.normalized);
        // This holds the starting offset in radians, not the angle per segment.
        float segmentAngle = offsetAngle * Mathf.PI / 180;
        for (int i = 0; i < segments; i++)
        {
            float curAngle = (i * 1.0f / segments) * Mathf.PI * 2 + segmentAngle;
            // On the last segment this reaches 2π plus the offset, which lands back on the first
            // point and closes the ring.
            float nextAngle = ((i + 1) * 1.0f / segments) * Mathf.PI * 2 + segmentAngle;
            Vector3 dir = new Vector3(Mathf.Cos(curAngle), 0, Mathf.Sin(curAngle));
            Vector3 nextDir = new Vector3(Mathf.Cos(nextAngle), 0, Mathf.Sin(nextAngle));
            dir = quat * dir;
            nextDir = quat * nextDir;
            Vector3 pos = center + dir * radius;
            Vector3 nextPos = center + nextDir * radius;
            Debug.DrawLine(pos, nextPos, c, duration, depthTest);
            if (drawRadius)
            {
                // Draws a spoke to the centre from every vertex, which is 100 spokes for
                // DrawSkillCircle.
                Debug.DrawLine(pos, center, c, duration, depthTest);
            }
        }
    }

    public static void DrawLine(Vector3 startPos, Vector3 endPos, Color c, float duration, bool depthTest)
    {
        Debug.DrawLine(startPos, endPos, c, duration, depthTest);
    }
}
