/*
 * Declares a MonoBehaviour with no members and no per-frame work.
 */
using UnityEngine;

public class UI_Theme : MonoBehaviour {
}
