// Stand-in for RCC_Camera, the camera of a bought car-controller asset that cannot be had here: no member of it is called.
using UnityEngine;

public class RCC_Camera : MonoBehaviour {
}
