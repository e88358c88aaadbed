/*
 * An empty MonoBehaviour that holds no state and runs no per-frame code.
 */
using UnityEngine;

public class Level_SelectionUI : MonoBehaviour {
}
