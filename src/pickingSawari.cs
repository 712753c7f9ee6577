using UnityEngine;

/// <summary>
/// Empty component.
/// </summary>
public class pickingSawari : MonoBehaviour
{
}
