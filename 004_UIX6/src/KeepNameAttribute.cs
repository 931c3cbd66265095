/*
 * Marker attribute with no data; applying it only tags the target.
 */
using System;

public class KeepNameAttribute : Attribute
{
	public KeepNameAttribute()
	{
	}
}
