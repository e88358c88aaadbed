/*
 * Declares an empty MonoBehaviour that Engine.Frame gives nothing to run.
 */
using UnityEngine;

public class TopBarUI : MonoBehaviour {
}
