using System.Collections.Generic;

/// <summary>
/// Wraps a property list so that JsonUtility, which cannot serialize a bare list, saves it.
/// </summary>
[System.Serializable]
public class PropWrapper {
	public List<Property> array = new List<Property> ();

	public static PropWrapper Create (List<Property> list) {
		PropWrapper wrapper = new PropWrapper ();
		wrapper.array = list;
		return wrapper;
	}
}
