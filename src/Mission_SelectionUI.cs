/*
 * Holds ref_total_missions, one object per mission, assigned from outside; no methods.
 */
using UnityEngine;

public class Mission_SelectionUI : MonoBehaviour {
	public GameObject[] ref_total_missions;
}
