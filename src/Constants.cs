/*
 * Declares an empty MonoBehaviour with no fields, Start or Update.
 */
using UnityEngine;

public class Constants : MonoBehaviour {
}
