/*
 * Orders OutlineGlowRenderer objects by distance from Camera.current, farthest first, so sorting
 * with this comparer yields back-to-front order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class OutlineGlowRendererSort : IComparer<OutlineGlowRenderer>
{
    public int Compare(OutlineGlowRenderer x, OutlineGlowRenderer y)
    {
        Vector3 currentCameraPosition;
        // When Camera.current is null, the property access throws and the pair compares as equal.
        try
        {
            currentCameraPosition = Camera.current.transform.position;
        }
        catch
        {
            Debug.Log("Couldn't find current camera!");
            return 0;
        }

        float dist1 = (x.transform.position - currentCameraPosition).magnitude;
        float dist2 = (y.transform.position - currentCameraPosition).magnitude;

        // The sign is reversed: with x at 10 units and y at 5, the result is -1, which places x
        // first.
        if (dist1 > dist2) return -1;
        else if (dist1 < dist2) return 1;
        else return 0;
    }
}
