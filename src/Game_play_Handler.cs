/*
 * An empty MonoBehaviour, so Engine.Frame finds nothing to call on it.
 */
using UnityEngine;

public class Game_play_Handler : MonoBehaviour {
}
