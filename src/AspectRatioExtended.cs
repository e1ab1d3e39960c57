/*
 * Serializable enum of aspect-ratio kinds; NAN, value zero, is the default.
 */
using UnityEngine;

[System.Serializable]
public enum AspectRatioExtended
{
	NAN,
	iPhone,
	iPad,
}
