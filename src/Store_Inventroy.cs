/*
 * Declares a MonoBehaviour without members, so each frame skips it.
 */
using UnityEngine;

public class Store_Inventroy : MonoBehaviour {
}
