/*
 * Declares an empty MonoBehaviour; adding it to an object changes no behavior.
 */
using UnityEngine;

public class MainMenuUI : MonoBehaviour {
}
