using UnityEngine;

/// <summary>
/// Marks one attachment cell of a mail.
/// </summary>
public class AttachmentItem : MonoBehaviour
{
}
