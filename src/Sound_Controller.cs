using UnityEngine;

/// <summary>
/// Declares no members, so attaching it to a GameObject adds no behaviour.
/// </summary>
public class Sound_Controller : MonoBehaviour {
}
