using UnityEngine;

/// <summary>
/// One property of an item: its type, its effect value and its localised name (empty for the base
/// props that are never shown by name). Serializable so it is saved with the item.
/// </summary>
[System.Serializable]
public class Property {
	public PropType propType;
	public int propEffect;
	public string propName = string.Empty;

	public Property () {}

	public Property (PropType type, int effect) {
		propType = type;
		propEffect = effect;
	}

	public Property Clone () {
		return (Property)this.MemberwiseClone ();
	}
}
