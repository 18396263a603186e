/*
 * Copies a slice of an array into a new array, shortening the length to what remains after the
 * start.
 */
using System;
using UnityEngine;

public static class Extensions {

	public static T[] SubArray<T>( this T[] source, int startIndex, int length = -1) {
		if (startIndex < 0 || startIndex > source.Length) {
			throw new System.ArgumentOutOfRangeException();
		}
		// A negative or too-long length takes the rest of the array: with 5 items and start 3, it
		// gives 2.
		if (length < 0 || startIndex + length > source.Length) {
			length = source.Length - startIndex;
		}
		T[] ret = new T[length];
		System.Array.Copy(source, startIndex, ret, 0, length);
		return ret;
	}
}
