/*
 * Serializable enum of scale modes; NAN, value zero, is the default.
 */
using UnityEngine;

[System.Serializable]
public enum ScaleModeExtended
{
	NAN,
	ScaleToFit,
	ScaleToFill,
}
