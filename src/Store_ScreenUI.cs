/*
 * An empty MonoBehaviour; it keeps no state and defines no methods.
 */
using UnityEngine;

public class Store_ScreenUI : MonoBehaviour {
}
