using UnityEngine;

/// <summary>
/// Marks an object drawn with an outline glow; OutlineGlowRendererSort orders them by distance.
/// </summary>
public class OutlineGlowRenderer : MonoBehaviour
{
}
