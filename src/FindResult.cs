/*
 * Bundles a 2D raycast hit with a range type into one result.
 */
using UnityEngine;

public class FindResult{

	public RaycastHit2D hit;
	public RangeType rangeType;
}
