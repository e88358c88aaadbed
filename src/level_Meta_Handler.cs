/*
 * An empty MonoBehaviour; it adds no fields, Start or Update.
 */
using UnityEngine;

public class level_Meta_Handler : MonoBehaviour {
}
