/*
 * Declares a MonoBehaviour with no members; it does nothing each frame.
 */
using UnityEngine;

public class Language_Handler : MonoBehaviour {
}
