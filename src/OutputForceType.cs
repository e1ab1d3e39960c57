/*
 * Serializable enum of three output force types; Linear, value zero, is default.
 */
using UnityEngine;

[System.Serializable]
public enum OutputForceType
{
	Linear,
	Cubic,
	Exponential,
}
