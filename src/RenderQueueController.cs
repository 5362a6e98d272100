using UnityEngine;

/// <summary>
/// Marks a model shown inside the UI so that it draws in the UI's render order.
/// </summary>
public class RenderQueueController : MonoBehaviour
{
}
