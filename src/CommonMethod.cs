using UnityEngine;

public class CommonMethod
{
    // The bounds enclosing every Renderer on the transform and its children.
    public static Bounds CalculatSize(Transform transform)
    {
        Renderer[] renderers = transform.GetComponentsInChildren<Renderer>();
        Bounds bounds = renderers.Length > 0 ? renderers[0].bounds : new Bounds(transform.position, new Vector3(0f, 0f, 0f));
        foreach (Renderer renderer in renderers)
            bounds.Encapsulate(renderer.bounds);
        return bounds;
    }
}
