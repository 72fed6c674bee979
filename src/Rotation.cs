/*
 * Empty component whose enabled flag each status line prints.
 */
using UnityEngine;

public class Rotation : MonoBehaviour {
}
